using System.Drawing;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Central colours for the address bar; the _STR constants repeat the RGB values as text for
    /// DefaultValue attributes, so both forms must be edited together.
    /// </summary>
    class CodexWindows10Palette
    {

        public const string CDX_TextBoxBackgound_STR = "255, 255, 255";
        public const string CDX_TextColor_STR = "0, 0, 0";

        public const string CDX_BackgroundColorHover_STR = "204, 204, 204";
        /// <summary>
        /// Written without spaces, unlike the others; the colour converter accepts both.
        /// </summary>
        public const string CDX_BackgroundColorPressed_STR = "102,102,102";

        public static readonly Color CDX_TextBoxBackgound = Color.FromArgb(255, 255, 255);
        public static readonly Color CDX_TextColor = Color.FromArgb(0, 0, 0);

        public static readonly Color CDX_ActiveBorder = Color.FromArgb(0, 120, 215);
        /// <summary>
        /// Differs from CDX_ActiveBorder by one in the blue channel only.
        /// </summary>
        public static readonly Color CDX_ActiveBorderInner = Color.FromArgb(0, 120, 212);
        public static readonly Color CDX_InactiveBorder = Color.FromArgb(255, 255, 255);
        public static readonly Color CDX_InactiveBorderHover = Color.FromArgb(204, 204, 204);

        public static readonly Color CDX_InactiveBorderDark = Color.FromArgb(102, 102, 102);
        public static readonly Color CDX_InactiveBorderDarkHover = Color.FromArgb(51, 51, 51);
        public static readonly Color CDX_InactiveDarkBorder = Color.FromArgb(92, 92, 92);

        public static readonly Color CDX_BackgroundColorHover = Color.FromArgb(204, 204, 204);
        public static readonly Color CDX_BackgroundColorPressed = Color.FromArgb(102, 102, 102);
    }
}
