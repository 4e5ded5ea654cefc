/*
 * Captions of the history list: the top row stands for the document's current text.
 */
namespace VELROVIK.Codex.HistoryListBox
{
    public static class HistoryListBoxStringResources
    {
        public const string STR_CURRENTDOCUMENT = "მიმდინარე რედაქცია";
    }
}
