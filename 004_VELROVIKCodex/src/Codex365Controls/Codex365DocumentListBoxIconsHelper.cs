/*
 * Picks, for a given screen DPI, one of three prebuilt bitmaps from Codex365DocumentListBoxIcons
 * for each icon kind, so list entries scale with display settings. The methods share no state and
 * can be called in any order. Attachment and history icons come in 16, 24 and 32 pixel sizes, and
 * document icons in 32, 48 and 64.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace VELROVIK.Codex.Codex365Controls
{
    internal class Codex365DocumentListBoxIconsHelper
    {
        /// <summary>
        /// Get icon that represent the Attachment
        /// </summary>
        public static Bitmap GetAttachmentIcon(int DeviceDpi = 96)
        {
            // A DPI from 96 to 125 gives the 16 pixel bitmap and 126 to 199 gives the 24 pixel
            // one. Anything else, such as 200 or 72, falls through to the 32 pixel bitmap.
            if ((DeviceDpi >= 96) &&
                (DeviceDpi <= 125))
                return Codex365DocumentListBoxIcons.IC_Attachment16;
            else
                if (DeviceDpi > 125 && DeviceDpi < 200)
                return Codex365DocumentListBoxIcons.IC_Attachment24;
            else
                return Codex365DocumentListBoxIcons.IC_Attachment32;
        }


        /// <summary>
        /// Get icon that represent the History 
        /// </summary>
        public static Bitmap GetHistoryIcon(int DeviceDpi = 96)
        {
            // Uses the same bands as the attachment icon, so 110 gives IC_History16 and 144 gives
            // IC_History24.
            if ((DeviceDpi >= 96) &&
                (DeviceDpi <= 125))
                return Codex365DocumentListBoxIcons.IC_History16;
            else
                if (DeviceDpi > 125 && DeviceDpi < 200)
                return Codex365DocumentListBoxIcons.IC_History24;
            else
                return Codex365DocumentListBoxIcons.IC_History32;
        }


        /// <summary>
        /// Get icon that represent a topic that do not contain code example
        /// </summary>
        public static Bitmap GetDocumentIcon(int DeviceDpi = 96)
        {
            // A DPI of 125 is caught by the first test, so the second band is really 126 to 149.
            // Values of 150 and above, or below 96, get the 64 pixel bitmap.
            if ((DeviceDpi >= 96) &&
               (DeviceDpi <= 125))
                return Codex365DocumentListBoxIcons.IC_Document32;
            else
            if ((DeviceDpi >= 125) &&
               (DeviceDpi < 150))
                return Codex365DocumentListBoxIcons.IC_Document48;
            else
                return Codex365DocumentListBoxIcons.IC_Document64;
        }

        /// <summary>
        /// Get icon that represent a topic that contain source code example
        /// </summary>
        public static Bitmap GetCodeDocumentIcon(int DeviceDpi = 96)
        {
            // Uses the same bands as the plain document icon and returns the code example
            // variants.
            if ((DeviceDpi >= 96) &&
               (DeviceDpi <= 125))
                return Codex365DocumentListBoxIcons.IC_CodDocument32;
            else
            if ((DeviceDpi >= 125) &&
               (DeviceDpi < 150))
                return Codex365DocumentListBoxIcons.IC_CodDocument48;
            else
                return Codex365DocumentListBoxIcons.IC_CodDocument64;
        }


    }



}
