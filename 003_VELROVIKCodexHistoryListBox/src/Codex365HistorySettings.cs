/*
 * Icon glyphs of the history list (Segoe UI Symbol code points): a clock for a dated version and
 * a document for the current one. The list measures IconHistoryCharacter for the icon column.
 */
namespace VELROVIK.Codex.HistoryListBox
{
    public static class Codex365HistorySettings
    {
        public static readonly string IconHistoryCharacter = ((char)0xE121).ToString();
        public static readonly string IconCurrentCharacter = ((char)0xE130).ToString();
    }
}
