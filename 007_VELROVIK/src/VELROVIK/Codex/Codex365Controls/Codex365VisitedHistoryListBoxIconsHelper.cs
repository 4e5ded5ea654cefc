/*
 * Picks the embedded bitmap to draw for an application id and a screen DPI. GetAppIcon dispatches
 * on the CodexApplicationEnum constants to one per-application method. That method picks the 24,
 * 32 or 48 pixel size by DPI range and returns the shared static instance, not a copy.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{

    
    class Codex365VisitedHistoryListBoxIconsHelper
    {


        /// <summary>
        /// DPI 96 to 125 gives 24 px and 126 to 149 gives 32 px. Every other value gives 48 px,
        /// including 150 and up and anything under 96 such as 72. For example, 144 yields 32 px,
        /// and the two sibling methods use the same ranges.
        /// </summary>
        public static Bitmap GetCodexIcon(int DeviceDpi = 96)
        {

            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_Codex_24;

            }

            if (DeviceDpi > 125 && DeviceDpi < 150)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_Codex_32;

            }
            else
            {
                return Codex365VisitedHistoryListBoxIcons.IC_Codex_48;
            }

        }

        public static Bitmap GetCGLIcon(int DeviceDpi = 96)
        {

            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_CGL_24;
                

            }

            if (DeviceDpi > 125 && DeviceDpi < 150)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_CGL_32;

            }
            else
            {
               
                return Codex365VisitedHistoryListBoxIcons.IC_CGL_48;

            }


        }


        public static Bitmap GetICGIcon(int DeviceDpi = 96)
        {

            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_ICG_24;

            }

            if (DeviceDpi > 125 && DeviceDpi < 150)
            {

                return Codex365VisitedHistoryListBoxIcons.IC_ICG_32;

            }
            else
            {
                
                return Codex365VisitedHistoryListBoxIcons.IC_ICG_48;

            }

        }


        /// <summary>
        /// Any id outside the three constants falls back to the Codex icon, so 5 gives the same
        /// bitmap as 2.
        /// </summary>
        public static Bitmap GetAppIcon(int app, int DeviceDpi = 96)
        {


            if (app == CodexApplicationEnum.APP_CODEX)
            {
                return GetCodexIcon(DeviceDpi);

            }
            if (app == CodexApplicationEnum.APP_CGL)
            {
                return GetCGLIcon(DeviceDpi);

            }
            if (app == CodexApplicationEnum.APP_ICG)
            {
                  
                return GetICGIcon(DeviceDpi);
            }

            return GetCodexIcon(DeviceDpi);


           
        }


    }


  

}
