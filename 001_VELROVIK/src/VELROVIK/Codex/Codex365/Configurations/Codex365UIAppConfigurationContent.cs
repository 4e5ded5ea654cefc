/*
 * A plain settings holder for display zoom, keyboard layout and default-application options. Each
 * value sits beside an Override flag, and the constructor starts every flag off.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public class Codex365UIAppConfigurationContent
    {
        public bool OverrideDocumentDefaultZoom { get; set; }
        public int DocumentDefaultZoom { get; set; }

        public bool OverrideDocumentPreviewZoom { get; set; }
        public int DocumentPreviewZoom { get; set; }

        public bool OverrideKeyboardLayout { get; set; }
        public int KeyboardLayout{ get; set; }
        public bool IsKeyboard{ get; set; }

        public bool OverrideDefaultApplication { get; set; }
        public int DefaultApplication { get; set; }

        /// <summary>
        /// The two zoom defaults are on different scales: the document value starts at 100, while
        /// the preview value starts at 2.
        /// </summary>
        public Codex365UIAppConfigurationContent()
        {
            OverrideDocumentDefaultZoom = false;
            DocumentDefaultZoom = 100;

            OverrideDocumentPreviewZoom = false;
            DocumentPreviewZoom = 2;
            OverrideKeyboardLayout = false;
            IsKeyboard = false;
            KeyboardLayout = 0;
            OverrideDefaultApplication = false;
            DefaultApplication = 2;
        }
    }
}
