/*
 * Loads the Codex, CGL and ICG application bitmaps from the embedded resources in six sizes each.
 * They are kept in static readonly fields, which are set once when the class is first used, and
 * Codex365FavoriteListBoxIconsHelper picks among them by screen DPI.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
    internal class Codex365FavoriteListBoxIcons
    {

        /// <summary>
        /// Each field keeps the one Bitmap obtained at type initialisation, so all callers share
        /// that instance and none should dispose it. The DPI helper reads the 32, 48, 64 and 96
        /// entries of this set.
        /// </summary>
        public static readonly Bitmap IC_Codex_24 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex24;
        public static readonly Bitmap IC_Codex_32 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex32;
        public static readonly Bitmap IC_Codex_48 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex48;
        public static readonly Bitmap IC_Codex_64 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex64;            
        public static readonly Bitmap IC_Codex_96 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex96;            
        public static readonly Bitmap IC_Codex_128 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_Codex128;


        
        /// <summary>
        /// Same six sizes for CGL; the DPI helper reads only the 32, 48 and 64 entries of this set.
        /// </summary>
        public static readonly Bitmap IC_CGL_24 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL24;
        public static readonly Bitmap IC_CGL_32 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL32;
        public static readonly Bitmap IC_CGL_48 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL48;
        public static readonly Bitmap IC_CGL_64 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL64;            
        public static readonly Bitmap IC_CGL_96 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL96;            
        public static readonly Bitmap IC_CGL_128 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_CGL128;


        /// <summary>
        /// ICG set, which the helper likewise reads only at 32, 48 and 64.
        /// </summary>
        public static readonly Bitmap IC_ICG_24 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG24;
        public static readonly Bitmap IC_ICG_32 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG32;
        public static readonly Bitmap IC_ICG_48 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG48;
        public static readonly Bitmap IC_ICG_64 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG64;
        public static readonly Bitmap IC_ICG_96 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG96;
        public static readonly Bitmap IC_ICG_128 = VELROVIK.Codex.Codex365Controls.Properties.Resources.BL_ICG128;






    }
}
