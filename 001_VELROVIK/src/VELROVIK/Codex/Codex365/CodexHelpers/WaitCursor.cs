/*
 * Shows the wait cursor for the life of a using block and restores the cursor that was there before.
 */
namespace VELROVIK.Codex.Codex365
{
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor _previous;

        public WaitCursor()
        {
            _previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = _previous;
        }
    }
}
