/*
 * Shows a page explaining that the data service cannot be reached. The constructor builds the
 * designer controls, then sets the icon glyphs and stamps the build label with the running
 * assembly's version. It then rescales margins and sizes for the current DPI. Callers pass the
 * error details in through SetErrorText, and the link opens the service configuration dialog.
 */

namespace VELROVIK.Codex.Codex365.CodexPages.CodexAbout
{
    public partial class CodexOfflinePage : Form
    {
        public CodexOfflinePage()
        {
            InitializeComponent();
           
            LargeIcon.Text = "\uF384";
            Codex_Info_ICON1.Text = "\uF384";
            label8.Text = "\uE117";
            BuldLabel.Text = "Build: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Runs after InitializeComponent, so it replaces the logical-pixel values the designer
            // has already set.
            AdjustDPI();
        }

        /// <summary>
        /// Each side goes through LogicalToDeviceUnits, so at 200% scaling (3, 48, 3, 0) becomes
        /// (6, 96, 6, 0).
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }
        private Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }
        public void AdjustDPI()
        {

            // Layout is suspended so that all the margin changes are applied in one pass at
            // ResumeLayout.
            this.SuspendLayout();

            Codex_Top_Panel.Height = LogicalToDeviceUnits(67);

            LargeIcon.Margin = CodexDPIPading(3, 48, 3, 0);

            Codex_Info_Label1.Margin = CodexDPIPading(12, 0, 0, 0);

            AppLabel.Margin = CodexDPIPading(3, 16, 3, 0);
            AppLabel2.Margin = CodexDPIPading(3, 12, 3, 3);

            label1.Margin = CodexDPIPading(3, 32, 3, 3);

            // The bullet rows all use 3, 6, 3, 6, so one scaled Padding is shared among them.
            Padding padding = CodexDPIPading(3, 6, 3, 6);
            label7.Margin = padding;
            label3.Margin = padding;
            label4.Margin = padding;
            label5.Margin = padding;
            label6.Margin = padding;
            label8.Margin = padding;
            codexTextBox1.Size = CodexDPISize(504, 80);

            BuldLabel.Margin = CodexDPIPading(0, 0, 12, 0);

            linkLabel1.Margin = CodexDPIPading(3, 24, 3, 6);

            this.ResumeLayout();
        }

        /// <summary>
        /// The text goes into the read-only multiline box, which scrolls vertically when the text
        /// is taller than the box.
        /// </summary>
        public void SetErrorText(string ErrorText)
        {
            codexTextBox1.Text = ErrorText;
        }
        private void CodexAboutPage_Load(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void SericeConfigurationDialogCaller()
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog is modal, so this handler returns only after the dialog closes.
            using (var dialog = new CodexServiceConfigurationDialog(false, false))
                dialog.ShowDialog();
        }
    }

}
