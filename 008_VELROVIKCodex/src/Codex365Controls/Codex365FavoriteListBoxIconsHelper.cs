/*
 * Maps an application number and a screen DPI to one of the shared bitmaps in
 * Codex365FavoriteListBoxIcons. GetAppIcon dispatches on the CodexApplicationEnum constants to one
 * per-application method, and each method picks a size from DPI ranges tested in order, so the
 * first matching branch wins. Results are the shared static bitmaps, not copies.
 */
using System.Drawing;
using VELROVIK.Codex.Codex365Controls;

namespace VELROVIK.Codex.Codex365Controls
{

    internal class Codex365FavoriteListBoxIconsHelper
    {

        /// <summary>
        /// DPI 96–125 gives the 32 set, 126–149 gives 48, 150–200 gives 64 (the earlier branch has
        /// already taken 126–149), and 201 and above gives 96. Anything below 96 falls to 48.
        /// Example: 144 returns IC_Codex_48 and 192 returns IC_Codex_64.
        /// </summary>
        public static Bitmap GetCodexIcon(int DeviceDpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_32;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_48;
            }
            else if (DeviceDpi > 125 && DeviceDpi <= 200)
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_64;
            }
            else if (DeviceDpi > 200 && DeviceDpi <= 250)
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_96;
            }
            else if (DeviceDpi >= 250)
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_96;
            }
            else
            {
                return Codex365FavoriteListBoxIcons.IC_Codex_48;
            }
        }

        /// <summary>
        /// DPI 96–125 gives 32, 126–149 gives 48 and 150 or more gives 64; below 96 gives 48.
        /// </summary>
        public static Bitmap GetCGLIcon(int DeviceDpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Codex365FavoriteListBoxIcons.IC_CGL_32;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return Codex365FavoriteListBoxIcons.IC_CGL_48;
            }
            else if (DeviceDpi >= 150)
            {
                return Codex365FavoriteListBoxIcons.IC_CGL_64;
            }
            else
            {
                return Codex365FavoriteListBoxIcons.IC_CGL_48;
            }
        }

        /// <summary>
        /// Same ranges as GetCGLIcon, applied to the ICG bitmaps.
        /// </summary>
        public static Bitmap GetICGIcon(int DeviceDpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Codex365FavoriteListBoxIcons.IC_ICG_32;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return Codex365FavoriteListBoxIcons.IC_ICG_48;
            }
            else if (DeviceDpi >= 150)
            {
                return Codex365FavoriteListBoxIcons.IC_ICG_64;
            }
            else
            {
                return Codex365FavoriteListBoxIcons.IC_ICG_48;
            }
        }


        /// <summary>
        /// Any app value other than the three constants, for example 5, falls back to the Codex
        /// icon.
        /// </summary>
        public static Bitmap GetAppIcon(int app, int DeviceDpi = 96)
        {
            if (app == CodexApplicationEnum.APP_CODEX)
                return GetCodexIcon(DeviceDpi);
            else if (app == CodexApplicationEnum.APP_CGL)
                return GetCGLIcon(DeviceDpi);
            else if (app == CodexApplicationEnum.APP_ICG)
                return GetICGIcon(DeviceDpi);

            return GetCodexIcon(DeviceDpi);
        }



    }
}
