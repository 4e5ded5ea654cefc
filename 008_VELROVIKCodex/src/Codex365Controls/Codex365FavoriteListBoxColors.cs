/*
 * Holds fixed RGB colours as static readonly fields, so owner-drawn lists paint from one palette.
 * Of these, the folder list control reads only CL_LineGray, for the separator under each row.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
    /// <summary>
    /// Central color palette for Codex 365 Favorite List Box
    /// </summary>
    internal class Codex365FavoriteListBoxColors
    {
        // ✅ Soft gray background (Google Tasks like)
        public static readonly Color CL_BackgroundGray =
            Color.FromArgb(245, 245, 245);

        //📂 Folder row – selected grey background
        public static readonly Color CL_SelectedGrey =
            Color.FromArgb(218, 218, 218);

        // ✅ Light gray separator
        public static readonly Color CL_LineGray =
            Color.FromArgb(230, 230, 230);

        // ✅ Drag & selection highlight
        public static readonly Color CL_Highliht =
            Color.FromArgb(255, 170, 68);

        // ✅ Primary text
        public static readonly Color CL_Title =
            Color.FromArgb(44, 44, 44);

        /// <summary>
        /// Opaque black: the three-argument Color.FromArgb sets alpha to 255, as for every entry
        /// here.
        /// </summary>
        public static readonly Color CL_Caption =
            Color.FromArgb(0, 0, 0);
    }

}
