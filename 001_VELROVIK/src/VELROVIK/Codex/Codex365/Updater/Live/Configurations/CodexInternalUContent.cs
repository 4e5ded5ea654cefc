/*
 * Default display and layout settings: keyboard layout, dock path, document-list limit, zoom
 * levels, splitter positions, update flag and the CUF directory.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Configurations
{
    public class CodexInternalUContent
    {

        public int KeyboardLayout { get; set; }
        public bool IsCodexKeyboardLayout { get; set; } = true;
        public int DockSettingsPath { get; set; }
        public int MaximumDocList { get; set; } = 1200;
        public int DocumentDefaultZoom { get; set; } = -20;
        public float Spliter_List_Horizontal { get; set; } = 0.5f;
        public float Spliter_List_Vertical { get; set; } = 0.5f;
        public int DocumentPreviewZoom { get; set; } = 2;
        public string CodexCUFDirectory { get; set; }
        public bool UpdateSettings { get; set; } = true;

        /// <summary>
        /// Reads the directory from DirectoryConfiguration's singleton at construction, so that
        /// instance must be ready first. The value is copied then, so later directory changes do
        /// not reach existing objects.
        /// </summary>
        public CodexInternalUContent()
        {
            CodexCUFDirectory = DirectoryConfiguration.Instance.CodexDocumentDir;
        }
    }
}
