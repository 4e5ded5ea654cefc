/*
 * The About page of the main window's app tab (app 1024, page 1): the product name, the build
 * number of the running assembly and the copyright line. Built once and kept by the main window.
 */

namespace VELROVIK.Codex.Codex365.CodexPages.CodexAbout
{
    public partial class CodexAboutPage : Form
    {
        public CodexAboutPage()
        {
            InitializeComponent();

            LargeIcon.Text = "\uE946";
            BuldLabel.Text = "Build: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
