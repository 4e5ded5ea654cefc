/*
 * Picks a folder bitmap size from the screen DPI, in either closed or open form, out of
 * Codex365FavoriteFolderListBoxIcons. The branches are tested in order and return the shared
 * static bitmaps. The list control calls the two size methods once in its constructor.
 */
using System.Drawing;
using VELROVIK.Codex.Codex365Controls;

namespace VELROVIK.Codex.Codex365Controls
{
    internal class Codex365FavoriteFolderListBoxIconsHelper
    {
        /// <summary>
        /// DPI 96–125 gives 24, 126–149 gives 32, 150–199 gives 48 and 200 or more gives 64; below
        /// 96 falls back to 32. Example: 144 returns IC_Folder_32.
        /// </summary>
        public static Bitmap GetFolderIcon(int DeviceDpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_Folder_24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_Folder_32;
            }
            else if (DeviceDpi >= 150 && DeviceDpi < 200)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_Folder_48;
            }
            else if (DeviceDpi >= 200)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_Folder_64;
            }
            else
            {
                return Codex365FavoriteFolderListBoxIcons.IC_Folder_32;
            }
        }


        /// <summary>
        /// Uses the same DPI ranges as GetFolderIcon, so the open and closed icons chosen for one
        /// DPI always have the same nominal size.
        /// </summary>
        public static Bitmap GetFolderOpenIcon(int DeviceDpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_FolderOpen_24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_FolderOpen_32;
            }
            else if (DeviceDpi >= 150 && DeviceDpi < 200)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_FolderOpen_48;
            }
            else if (DeviceDpi >= 200)
            {
                return Codex365FavoriteFolderListBoxIcons.IC_FolderOpen_64;
            }
            else
            {
                return Codex365FavoriteFolderListBoxIcons.IC_FolderOpen_32;
            }
        }


        /// <summary>
        /// Chooses between the two methods above by Open, passing the DPI through unchanged.
        /// </summary>
        public static Bitmap GetAppIcon(bool Open, int DeviceDpi = 96)
        {
            if (Open == true)
                return GetFolderOpenIcon(DeviceDpi);
            else
                return GetFolderIcon(DeviceDpi);
        }



    }
}
