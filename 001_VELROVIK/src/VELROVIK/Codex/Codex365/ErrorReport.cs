/*
 * The crash report that Program's two crash handlers show: the error with its stack, the product
 * and version, and the support address; the user copies the report or opens a mail to support, and
 * chooses whether the program restarts or exits (WhenCrash: 0 exit, otherwise restart; it starts
 * from the run-time policy's value). The error is also written to the diagnostics log.
 */
using System.Diagnostics;
using VELROVIK.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public class ErrorReport : Form
    {
        public int WhenCrash;
        private readonly string _report;
        private readonly string _supportMail;

        public ErrorReport(Exception exception, int whenCrash, string supportMail, string product, string version)
        {
            WhenCrash = whenCrash;
            _supportMail = supportMail;
            _report = product + " " + version + Environment.NewLine + DateTime.Now.ToString("s") + Environment.NewLine +
                      Environment.OSVersion.VersionString + Environment.NewLine + Environment.NewLine + exception;
            Serilog.Log.Error(exception, "Crash report: {Product} {Version}", product, version);

            Text = product + " - შეცდომა";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = true;
            ClientSize = new Size(LogicalToDeviceUnits(560), LogicalToDeviceUnits(380));

            var header = new Label
            {
                Text = "პროგრამაში მოხდა შეცდომა. გთხოვთ გამოგზავნოთ ეს ანგარიში მისამართზე " + supportMail,
                Location = new Point(LogicalToDeviceUnits(12), LogicalToDeviceUnits(10)),
                Size = new Size(LogicalToDeviceUnits(536), LogicalToDeviceUnits(36)),
            };
            var details = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = _report,
                Location = new Point(LogicalToDeviceUnits(12), LogicalToDeviceUnits(50)),
                Size = new Size(LogicalToDeviceUnits(536), LogicalToDeviceUnits(240)),
            };
            var restart = new RadioButton { Text = "პროგრამის ხელახლა გაშვება", AutoSize = true, Checked = whenCrash != 0, Location = new Point(LogicalToDeviceUnits(12), LogicalToDeviceUnits(298)) };
            var exit = new RadioButton { Text = "პროგრამის დახურვა", AutoSize = true, Checked = whenCrash == 0, Location = new Point(LogicalToDeviceUnits(280), LogicalToDeviceUnits(298)) };
            restart.CheckedChanged += (s, e) => WhenCrash = restart.Checked ? 1 : 0;
            var copy = new Button { Text = "კოპირება", Location = new Point(LogicalToDeviceUnits(12), LogicalToDeviceUnits(336)), Size = new Size(LogicalToDeviceUnits(120), LogicalToDeviceUnits(30)) };
            var mail = new Button { Text = "ელ-ფოსტა", Location = new Point(LogicalToDeviceUnits(140), LogicalToDeviceUnits(336)), Size = new Size(LogicalToDeviceUnits(120), LogicalToDeviceUnits(30)) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(LogicalToDeviceUnits(428), LogicalToDeviceUnits(336)), Size = new Size(LogicalToDeviceUnits(120), LogicalToDeviceUnits(30)) };
            copy.Click += (s, e) => Clipboard.SetText(_report);
            mail.Click += (s, e) => SendMail();
            AcceptButton = ok;
            Controls.AddRange(new Control[] { header, details, restart, exit, copy, mail, ok });
        }

        private void SendMail()
        {
            try
            {
#if MONO
                // Mono's shell start runs executables only: the desktop's opener gets the address
                Process.Start("xdg-open", "\"mailto:" + _supportMail + "?subject=" + Uri.EscapeDataString(Text) + "&body=" + Uri.EscapeDataString(_report) + "\"");
#else
                Process.Start("mailto:" + _supportMail + "?subject=" + Uri.EscapeDataString(Text) + "&body=" + Uri.EscapeDataString(_report));
#endif
            }
            catch (Exception ex)
            {
                VELROVIKMessageBox.Show(this, ex.Message);
            }
        }
    }
}
