/*
 * Loads closed and open folder bitmaps in 24, 32, 48 and 64 sizes from the embedded resources into
 * static readonly fields. The folder list control gets them through
 * Codex365FavoriteFolderListBoxIconsHelper and copies the chosen pair.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
    internal class Codex365FavoriteFolderListBoxIcons
    {

        /// <summary>
        /// Closed-folder set. The list draws it for unselected rows and measures every row with it.
        /// </summary>
        public static readonly Bitmap IC_Folder_24 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_24;
        public static readonly Bitmap IC_Folder_32 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_32;
        public static readonly Bitmap IC_Folder_48 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_48;
        public static readonly Bitmap IC_Folder_64 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_64;

        /// <summary>
        /// Open-folder set, drawn only for the selected row.
        /// </summary>
        public static readonly Bitmap IC_FolderOpen_24 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_open_24;
        public static readonly Bitmap IC_FolderOpen_32 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_open_32;
        public static readonly Bitmap IC_FolderOpen_48 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_open_48;
        public static readonly Bitmap IC_FolderOpen_64 = VELROVIK.Codex.Codex365Controls.Properties.Resources.folder_open_64;


    }
}
