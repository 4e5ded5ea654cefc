/*
 * Integer constants that classify a file by kind, running from text, documents and spreadsheets
 * through images, PDF, data, audio and video.
 */
namespace VELROVIK.Codex.Codex365.AppStateManager.ViewModels
{
    public class ExtensionsCodes
    {
        public const Int32 EX_TEXTFILE = 0;
        public const Int32 EX_DOCUMENT = 1;
        public const Int32 EX_SPREADSHEET = 2;
        public const Int32 EX_PRESENTATION = 3;
        public const Int32 EX_IMAGE = 4;
        public const Int32 EX_PDF = 5;
        public const Int32 EX_DATA = 6;
        public const Int32 EX_AUDIO = 7;
        public const Int32 EX_VIDEO = 8;
        /// <summary>
        /// The generic file code sits far above the 0 to 8 run of specific kinds.
        /// </summary>
        public const Int32 EX_FILE = 1024;
    }
}
