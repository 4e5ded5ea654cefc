/*
 * Fonts, colours and icon glyphs of the history list. Every lookup takes the list's light/dark
 * mode (0 is the light mode, the only one the list uses; any other value gets the dark colours)
 * and the row index: row 0 is the current document and gets its own icon and colour, every other
 * row is a dated version. A version the client has no access to (Access not 0) is greyed out
 * unless the list runs in internal mode.
 */
using System.Drawing;

namespace VELROVIK.Codex.HistoryListBox
{
    public static class Codex365HistoryHelper
    {
        public static Font Get_ItemFont()
        {
            return new Font("Segoe UI", 9.25f, FontStyle.Regular);
        }

        public static Font Get_HistoryIconFont()
        {
            return new Font("Segoe UI Symbol", 10.25f, FontStyle.Regular);
        }

        public static Color Get_SelectorColor(int mode, int index)
        {
            return mode == 0 ? Color.FromArgb(218, 218, 218) : Color.FromArgb(70, 70, 70);
        }

        public static Color Get_BackgroundColor(int mode)
        {
            return mode == 0 ? Color.White : Color.FromArgb(32, 32, 32);
        }

        public static string Get_IconCharacter(int index)
        {
            return index == 0 ? Codex365HistorySettings.IconCurrentCharacter : Codex365HistorySettings.IconHistoryCharacter;
        }

        public static Color Get_IconColor(int mode, int index)
        {
            if (index == 0) return Color.FromArgb(36, 104, 76);
            return mode == 0 ? Color.FromArgb(62, 120, 179) : Color.FromArgb(120, 170, 220);
        }

        public static Color Get_TextColor(int mode, int index, bool internalMode, int access)
        {
            if (!internalMode && access != 0) return Color.Gray;
            return mode == 0 ? Color.FromArgb(12, 12, 12) : Color.FromArgb(240, 240, 240);
        }
    }
}
