using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
    /// <summary>
    /// Central color palette for Codex 365 Favorite List Box
    /// </summary>
    internal class Codex365FavoriteFolderListBoxColors
    {
        // Folder name text color (deep professional blue)
        public static readonly Color CL_FolderName =
            Color.FromArgb(21, 84, 167);
    }

}
