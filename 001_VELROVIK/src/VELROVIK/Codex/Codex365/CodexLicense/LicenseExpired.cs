/*
 * Shows a licence warning dialog whose header text and colour depend on a mode flag and whose
 * three body lines come from the caller. The constructor builds the controls, fills them in and
 * then calls AdjustDPI, which rescales fixed margins and sizes to the monitor's DPI through the
 * CodexDPI helpers. The link opens the activation wizard modally and then asks the user to
 * restart, while the Close button just closes the form.
 */
using VELROVIK.Codex.Codex365.Configurations.Serials;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    public partial class LicenseExpired : Form
    {
        public bool closed = true;

        private int _mode = 0;
        private string _warning1;
        private string _warning2;
        private string _warning3;

        /// <summary>
        /// warning2 and warning3 default to empty strings, which leaves those labels without text.
        /// </summary>
        public LicenseExpired(int mode, string warning1, string warning2 = "", string warning3 = "")
        {
            InitializeComponent();
            this.Label_WarningIcon.Text = '\uE814'.ToString();
            this._mode=mode;
            this._warning1=warning1;
            this._warning2=warning2;
            this._warning3=warning3;
            LicenseLabelTop.Text = "Licence Expired";
            PanelTop.BackColor = Color.Maroon;
            // Mode 0 keeps the expired header on a maroon band; any other value, negative ones
            // included, switches to the validation text on an orange-brown band.
            if (mode != 0) 
            {
                LicenseLabelTop.Text = "Licence Requre Validation";
                PanelTop.BackColor = Color.FromArgb(192, 64, 0);
            }

            Warrning1.Text = warning1;
            Warrning2.Text = warning2;
            Warrning3.Text = warning3;

            // Must come after InitializeComponent, because it changes controls that method
            // creates.
            this.AdjustDPI();
        }

        /// <summary>
        /// Converts logical pixels, measured at 96 DPI, to device pixels; at 144 DPI every value is
        /// multiplied by 1.5, so 12 becomes 18.
        /// </summary>
        Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }
        Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }

        Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }
        Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }
        /// <summary>
        /// Return Image Appropriate Left logo for the form's DPI.
        /// </summary>
        public Bitmap GetCodexLeftIcon(int dpi = 96)
        {
            // The choice rests on the form's DeviceDpi: up to 125 gives the 48 image, up to 150
            // the 64 image, and anything above 150 the 96 image, while a DPI below 96 falls back
            // to 48.
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
                return Resources.CBlu48;
            if (this.DeviceDpi > 125 && this.DeviceDpi <= 150)
                return Resources.CBlu64;
            if (this.DeviceDpi > 150 && this.DeviceDpi <= 200)
                return Resources.CBlu96;
            if (this.DeviceDpi > 200)
                return Resources.CBlu96;

            return Resources.CBlu48;
        }

        /// <summary>
        /// შესაბამისი ImageSize 
        /// </summary>
        public Bitmap GetCodexTopLogo_Codex(int dpi = 96)
        {
            // Same tiers as GetCodexLeftIcon, but above 200 there is a fourth, larger image.
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
                return Resources.Codex_96;
            if (this.DeviceDpi > 125 && this.DeviceDpi <= 150)
                return Resources.Codex_144;
            if (this.DeviceDpi > 150 && this.DeviceDpi <= 200)
                return Resources.Codex_192;
            if (this.DeviceDpi > 200)
                return Resources.Codex_240;

            return Resources.Codex_96;
        }

        public void AdjustDPI()
        {
            // Layout is held until ResumeLayout, so all the changes below are laid out in one
            // pass.
            SuspendLayout();

            Label_WarningIcon.Margin = CodexDPIPading(12, 12, 12, 12);
            Label_Top1.Margin = CodexDPIPading(12, 12, 12, 12);
            LicenseLabelTop.Margin = CodexDPIPading(12, 12, 12, 12);

            Warrning1.Margin = CodexDPIPading(12, 32, 0, 0);
            Warrning2.Margin = CodexDPIPading(12, 8, 0, 0);
            Warrning3.Margin = CodexDPIPading(12, 8, 0, 0);
            ValidateLicneseLink.Margin = CodexDPIPading(12, 8, 12, 8);
            CloseButton.Margin = CodexDPIPading(9, 5, 14, 5);
            CloseButton.Size = CodexDPISize(140, 28);

            // Sets the outer window size; at 144 DPI it becomes 906 wide, and the 140 by 28 button
            // above becomes 210 by 42.
            Size = CodexDPISize(604, 353);

            ResumeLayout();
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void ValidateLicneseLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog blocks until the wizard closes, and the restart message is shown whatever
            // the wizard's outcome.
            CodexActivationWizard codx5ActivationWizard = new(mode: 0);
            codx5ActivationWizard.ShowDialog();
            VELROVIKMessageBox.Show(this, "ლიცენზის გასააქტიურებლად გთხოვთ გადატვირთოთ პროგრამა");
        }
    }
}
