/*
 * The history list's click event data: the history record id that the clicked row links to.
 */
namespace VELROVIK.Codex.HistoryListBox
{
    public class HistoryListEventArgs : EventArgs
    {
        public int _LinkTo;

        public HistoryListEventArgs(int linkTo)
        {
            _LinkTo = linkTo;
        }
    }
}
