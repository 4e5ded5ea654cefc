/*
 * Holds paging inputs as unsigned integers, so none can go negative; nothing is validated or
 * derived.
 */
namespace VELROVIK.Codex.Codex365.DocumentList
{
    internal class CodexDocumentListViewModel
    {
        public uint ResultTotalNumber { get; set; }

        public uint NumberInPage { get; set; }

        public uint CurrentPage { get; set; }

    }
}
