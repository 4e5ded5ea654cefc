/*
 * The waiting page that the main window shows (page -1) while it connects to the data service or
 * loads a document: a turning picture in the middle with a line of text under it. The main window
 * sets the text and toggles the picture's Visible to restart it each time the page is shown.
 */
namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CodexSpinner : Form
    {
        public CodexSpinner()
        {
            InitializeComponent();
        }
    }
}
