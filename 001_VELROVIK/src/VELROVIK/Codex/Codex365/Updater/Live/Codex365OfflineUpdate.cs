/*
 * Runs a dialog that applies an offline update package to the local document database and records
 * whether that succeeded. On load it fills in the document count and date from the shared app
 * state, then asks the local update service for its status; it hides the update button if the
 * service cannot be reached or reports a busy state. The update button checks the package path and
 * the shared license state in a fixed order, then passes the path plus either the offline right or
 * the typed key to the service. The returned integer code picks the message that is shown, and
 * only code 0 sets UPDATED and closes the form. Two file pickers can fill the key box from a
 * package's JSON description.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexLicense;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.Updater.Live.Configurations;
using VELROVIK.Windows.Forms;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.Updater.Live
{
    public partial class Codex365OfflineUpdate : Form
    {
        /// <summary>
        /// Starts false and becomes true only after the service returns 0, just before the form
        /// closes, so a caller can read it once the dialog is gone; closing any other way leaves it
        /// false.
        /// </summary>
        public bool UPDATED = false;
        /// <summary>
        /// Shape of the package JSON description. System.Text.Json matches property names
        /// case-sensitively by default, so these names must match the JSON keys exactly. Only
        /// updateKey is read in this file; the other properties are filled in but not used here.
        /// </summary>
        private class Codex365UpdatePackageJsonData
        {
            public string updateId { get; set; }
            public int applicationId { get; set; }
            public string applicationName { get; set; }
            public string updateDescription { get; set; }
            public DateTime updateDate { get; set; }
            public string updateFileName { get; set; }
            public long updateFileSize { get; set; }
            public string sha256 { get; set; }
            public string sha512 { get; set; }
            public int begin { get; set; }
            public int end { get; set; }
            public string uri_azure_us1 { get; set; }
            public string uri_azure_us2 { get; set; }
            public string uri_azure_us3 { get; set; }
            public string uri_azure_eu1 { get; set; }
            public string uri_azure_eu2 { get; set; }
            public string uri_azure_eu3 { get; set; }
            public string uri_ge1 { get; set; }
            public string uri_ge2 { get; set; }
            public string uri_ge3 { get; set; }
            public string? updateKey { get; set; }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates every control touched below.
        /// AdjustDPI runs before the internal-policy check and may make the key box visible when
        /// app.state.InternalMode is set; the check that follows then hides it again whenever
        /// CodexRuntimePolicy.isInternal is false, so that check wins.
        /// </summary>
        public Codex365OfflineUpdate()
        {
            InitializeComponent();

 
            TopIcon.Text = '\uE774'.ToString();
            LocalIcon.Text = '\uE81A'.ToString();

            AdjustDPI();

       


            if (CodexRuntimePolicy.isInternal == false)
            {
                codexWinUIEditBoxPassword.Enabled = false;
                codexWinUIEditBoxPassword.Visible = false;
            }

            LogLabel.Visible = false;
            LogLabel.Enabled = false;
            // The log link stays hidden and disabled unless the configuration mode is one of these
            // three values.
            if(CodexRuntimePolicy.ConfigurationMode == 1 || CodexRuntimePolicy.ConfigurationMode == 128 || CodexRuntimePolicy.ConfigurationMode == 32)
            {
                LogLabel.Visible = true;
                LogLabel.Enabled = true;
            }
        }

        /// <summary>
        /// Turns any exception from the service call into null, so callers see null rather than an
        /// exception when the service cannot be reached. The load handler treats null as a failed
        /// connection.
        /// </summary>
        private async Task<int?> GetUpdateProcessStatus()
        {
            int? result = null;
            try
            {
                int status = await CodexLocalUpdateServiceCaller.instance.GetCurrentStatus();
                result = status;
            }
            catch (Exception Ex)
            {
            }

            return result;
        }

        #region DPI Adjustment
        /// <summary>
        /// LogicalToDeviceUnits scales a 96-DPI value to the form's current DPI; at 144 DPI a
        /// margin of 8 becomes 12.
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            Padding padding = new Padding(this.LogicalToDeviceUnits(left), this.LogicalToDeviceUnits(top), this.LogicalToDeviceUnits(right), this.LogicalToDeviceUnits(bottom));
            return padding;
        }
        private Padding CodexDPIPading(Padding padding)
        {
            Padding p = new Padding(this.LogicalToDeviceUnits(padding.Left), this.LogicalToDeviceUnits(padding.Top), this.LogicalToDeviceUnits(padding.Right), this.LogicalToDeviceUnits(padding.Bottom));
            return p;
        }

        private Size CodexDPISize(int width, int height)
        {
            return new Size(this.LogicalToDeviceUnits(width), this.LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            return new Size(this.LogicalToDeviceUnits(size.Width), this.LogicalToDeviceUnits(size.Height));
        }

        /// <summary>
        /// Chooses the spinner bitmap from DeviceDpi alone. 96–125 gives the 200 image, 126–150 the
        /// 250, 151–200 the 400, and above 200 the 500. Anything below 96 matches no band and gets
        /// the 200 image from the final return.
        /// </summary>
        public Bitmap GetCodexSppinerLogo(int dpi = 96)
        {
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
            {
                return Properties.Resources.Rolling2_200;
            }
            else if (this.DeviceDpi > 125 && this.DeviceDpi <= 150)
            {
                return Properties.Resources.Rolling2_250;
            }
            else if (this.DeviceDpi > 150 && this.DeviceDpi <= 200)
            {
                return Properties.Resources.Rolling2_400;
            }
            else if (this.DeviceDpi > 200)
            {
                return Properties.Resources.Rolling2_500;
            }

            return Properties.Resources.Rolling2_200;
        }


        ///DPI AREA
        public void AdjustDPI()
        {
            // Layout is suspended so all the margin and size changes are applied in one pass when
            // ResumeLayout and PerformLayout run at the end. The values are the designer's 96-DPI
            // sizes passed through the scaling helpers; for example, the 200×200 spinner becomes
            // 300×300 at 144 DPI.
            this.SuspendLayout();

            Codex_Spinner_Label.Padding = this.CodexDPIPading(6, 6, 6, 6); 
            Codex_Spinner.Image = GetCodexSppinerLogo(this.DeviceDpi);
            Codex_Spinner.Size = CodexDPISize(200, 200);
          


            TopCaptionLabel.Margin = this.CodexDPIPading(19, 18, 3, 3);

            LocalIcon.Margin = this.CodexDPIPading(8, 8, 8, 8);

            codexWinUIEditBoxDBLocal.Margin = this.CodexDPIPading(8, 5, 8, 5);
            codexWinUIEditBoxLocalDate.Margin = this.CodexDPIPading(8, 5, 8, 5);

            Update_FileEditBox.Margin = this.CodexDPIPading(12, 12, 12, 12);


            codexWinUIEditBoxPassword.Margin = this.CodexDPIPading(8, 5, 12, 5);
            codexWinUIEditBoxPassword.Size = this.CodexDPISize(462, 31);


            UpdateButton.Margin = this.CodexDPIPading(9, 12, 12, 16);
            UpdateButton.Size = this.CodexDPISize(120, 28);

            CloseButton.Margin = this.CodexDPIPading(9, 12, 12, 16);
            CloseButton.Size = this.CodexDPISize(120, 28);
            // The key box is cleared on every DPI adjustment, so any key already shown is lost
            // when this runs.
            this.codexWinUIEditBoxPassword.Text = "";
            if (app.state.InternalMode)
            {
                this.codexWinUIEditBoxPassword.Visible = app.state.InternalMode;
                this.codexWinUIEditBoxPassword.Enabled = app.state.InternalMode;
            }

            // Resets the client area to the designer's 681×558 at the current DPI, so the form
            // grows with the scaled controls inside it.
            this.ClientSize = this.CodexDPISize(681, 558);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion DPI

        /// <summary>
        /// Reads the count and date from the shared app.state, so the values reflect whatever that
        /// state holds at the time of the call. It also hides the spinner and its label, so calling
        /// it after a result message clears that message from the form.
        /// </summary>
        private void GetLocalData()
        {
            this.codexWinUIEditBoxDBLocal.Text = app.state.Codex.Document_Count_MainDB.ToString();
            this.codexWinUIEditBoxLocalDate.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(VELROVIK.Codex.Codex365.AppStateManagement.app.state.Codex.DataBaseState);

            this.Codex_Spinner.Visible = false;
            this.Codex_Spinner_Label.Visible = false;
        }

        /// <summary>
        /// The local values are filled in before the await, so they appear even while the service
        /// is still being queried.
        /// </summary>
        private async void Codex365OfflineUpdate_Load(object sender, EventArgs e)
        {
            GetLocalData();

            var update_status = await GetUpdateProcessStatus();
            // A document count of zero is treated the same as an unreachable service: the update
            // button is removed and the label shows the error in dark red.
            if (app.state.Codex.Document_Count_MainDB == 0 || update_status == null)
            {
             
                VELROVIKMessageBox.Show(this, "ბაზასთან კავშირი არ მყარდება", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.UpdateButton.Visible = false;
                this.UpdateButton.Enabled = false;
                Codex_Spinner_Label.Visible = true;
                Codex_Spinner_Label.Text = "ბაზასთან კავშირი არ მყარდება";
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.DarkRed;
            }

            // Comparing a null int? with > gives false, so a null status triggers only the branch
            // above. If the count is 0 and the status is, say, 2, both branches run: two message
            // boxes appear and this label text replaces the first.
            if (update_status > 0)
            {
                VELROVIKMessageBox.Show(this, "პარალელურად მიმდინარეობს სხვა განახლების პროცესი," + Environment.NewLine +  "გთხოვთ მოიცადოთ და სცადოთ ახლიდან", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.UpdateButton.Visible = false;
                this.UpdateButton.Enabled = false;
                Codex_Spinner_Label.Visible = true;
                Codex_Spinner_Label.Text = "შეტყობინება";
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.DarkRed;
            }
        }
        /// <summary>
        /// The status argument picks the look: 1 shows the spinner with black text, -1 shows
        /// dark-red text with no spinner, 2 shows dark-green text with no spinner, and 0 hides
        /// everything. Any other value changes nothing.
        /// </summary>
        private void ShowSpinner(int status, string withtext)
        {
            if (status == 1)//Visibe
            {
                Codex_Spinner_Label.Visible = true;
                Codex_Spinner_Label.Text = withtext;
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.Black;
                Codex_Spinner.Visible = true;
            }
            else if (status == -1)//error
            {
                Codex_Spinner_Label.Visible = true;
                Codex_Spinner_Label.Text = withtext;
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.DarkRed;
                Codex_Spinner.Visible = false;
            }
            else if (status == 2)//success
            {
                Codex_Spinner_Label.Visible = true;
                Codex_Spinner_Label.Text = withtext;
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.DarkGreen;
                Codex_Spinner.Visible = false;
            }
            else if (status == 0)
            {
                Codex_Spinner_Label.Visible = false;
                Codex_Spinner_Label.Text = "";
                Codex_Spinner_Label.ForeColor = System.Drawing.Color.Black;
                Codex_Spinner.Visible = false;
            }
        }
        private async void ApplyButton_Click(object sender, EventArgs e)
        {
            // The checks run in this order, and each failing one returns before the service is
            // called: empty path, missing file, no key entered, then the two blocking key
            // statuses.
            if (Update_FileEditBox.Text.Trim() == "")
            {
                VELROVIKMessageBox.Show(this, "მიუთითეთ *.codex365update ფაილი");
                return;
            }
            if (System.IO.File.Exists(Update_FileEditBox.Text.Trim()) == false)
            {
                VELROVIKMessageBox.Show(this, "ფაილი " + Environment.NewLine + Path.GetFileName(Update_FileEditBox.Text.Trim()) + Environment.NewLine +  "არ არსებობს");

                return;
            }
            if (Codex365ActivationLicenseState.state.Is_Key_Enetered == false)
            {
                VELROVIKMessageBox.Show(this, "ჯერ გასაღები უნდა შეიყვანოთ");

                return;
            }
            // Message_For_Key is trimmed without a null check, so it must be non-null whenever
            // this handler runs. When it is not blank, its text is added on a new line after the
            // fixed message.
            if (Codex365ActivationLicenseState.state.KeyStatus == -500)
            {
                string msg = "თქვენი ლიცენზია ვადაგასულია/გაუქმებულია ";
                if (Codex365ActivationLicenseState.state.Message_For_Key.Trim() != "")
                {
                    msg = msg + Environment.NewLine + Codex365ActivationLicenseState.state.Message_For_Key.Trim();
                }
                VELROVIKMessageBox.Show(this, msg, "ლიცენზია", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            if (Codex365ActivationLicenseState.state.KeyStatus == -600)
            {
                string msg = "თქვენი ლიცენზია შეჩერებულია ან პროგრამა რომელითაც მის მომხარებას ცდილობთ მოძველებულია ";
                if (Codex365ActivationLicenseState.state.Message_For_Key.Trim() != "")
                {
                    msg = msg + Environment.NewLine + Codex365ActivationLicenseState.state.Message_For_Key.Trim();
                }
                VELROVIKMessageBox.Show(this, msg, "ლიცენზია", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // For any other key status, a non-blank key message is only a warning; the update
            // still goes ahead after it is shown.
            if (Codex365ActivationLicenseState.state.Message_For_Key.Trim() != "")
            {
                string msg = "შეტყობინება : " + Codex365ActivationLicenseState.state.Message_For_Key.Trim();
                VELROVIKMessageBox.Show(this, msg, "ლიცენზია", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            try
            {
                // Both branches below assign code, so this starting value never reaches
                // ShowResultMessageBoxe; a failure before assignment goes to the catch instead.
                int code = -255;
                this.ShowSpinner(1, "განახლების პროცესი");

                // Refreshes the license information so that OfflineRight, tested next, reflects
                // the current license rather than the state left from earlier.
                Codex365ActivationLicenseState.state.ReadLicenseInformaiton();

                // With the offline right and an empty key box, the service is called with mode 1
                // and an empty key. In every other case, including an entered key with the offline
                // right, it is called with mode 0 and the trimmed key.
                if (Codex365ActivationLicenseState.state.OfflineRight && this.codexWinUIEditBoxPassword.Text.Trim() == "")
                {
                    Codex365.Configurations.Codex365LicenseFileManager fileManager = new Codex365.Configurations.Codex365LicenseFileManager();
                    fileManager.ReadInformation();
                    code = await CodexLocalUpdateServiceCaller.instance.ProcessManual(Update_FileEditBox.Text.Trim(), 1, "");

                }
                else
                {

                    code = await CodexLocalUpdateServiceCaller.instance.ProcessManual(Update_FileEditBox.Text.Trim(), 0, codexWinUIEditBoxPassword.Text.Trim());

                }
                ShowResultMessageBoxe(code);

                // Only code 0 refreshes the local values, sets UPDATED and closes the form. Every
                // other code leaves the dialog open with its error text, so the user can pick
                // another file or key and try again.
                if (code == 0)
                {
                    this.GetLocalData();

                    UPDATED = true;

                    this.Close();
                }
            }

            catch (Exception com)
            {
                // Exceptions from the license read or the service call end up here and are shown
                // both in the label and in a message box with the exception text.
                ShowSpinner(-1, "შეცდომა განახლების პროცესში");
                VELROVIKMessageBox.Show(this, "შეცდომა განახლების პროცესში" + Environment.NewLine + com.Message);
            }
        }
        /// <summary>
        /// Maps the service code to a message. Several codes share one branch, every branch except
        /// 0 uses the red error style, and 0 alone uses the green style and an information icon. An
        /// unlisted code such as 42 falls to the final branch, which shows the number itself, "code
        /// 42".
        /// </summary>
        private void ShowResultMessageBoxe(int code)
        {

            if (code == -1000 || code == -1001)
            {
                string msg = "ეს არ არის codex365update ფაილი ან ფაილი დაზიანებულია";
                ShowSpinner(-1,msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            }
            else if (code == 8001 || code == 8002 || code == 8000)
            {
                string msg = "ეს განახლებაა უკვე განხორციელებულია";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == 9000)
            {
                string msg = "არასწორი პაროლი ან codex365update ფაილი დაზიანებულია";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == 6601 || code == 6002 || code == 6004)
            {
                string msg = "განახლების მიმდევრობა არ არის დაცული";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == -5000)
            {
                string msg = "თქვენი გასაღები გაუქმებულია";
                if (!Codex365ActivationLicenseState.state.OfflineRight)
                {
                    msg = "თქვენ არ გაქვთ მიუთითეთ განახლების პაროლი";
                }
                if (CodexRuntimePolicy.ConfigurationMode == 32)
                {
                    msg = "მიუთითეთ განახლების პაროლი";
                }
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == -4001)
            {
                string msg = "თქვენი გასაღები გაუქმებულია";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == 1)
            {
                string msg = "ეს განახლება უკვე განხორციელებულია";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if (code == 0)
            {
                string msg = "განახლება წამრმატებულად განხორციელდა";
                ShowSpinner(2, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                string msg = $"შეცდომა განახლების პროცესში : code {code}";
                ShowSpinner(-1, msg);
                VELROVIKMessageBox.Show(this, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The configuration is read again on each call, so the dialog opens in whatever folder is
        /// configured at that moment. Malformed JSON, an unreadable file, or a file holding only
        /// null (which makes Deserialize return null) all throw inside the try and are reported in
        /// a message box. Only updateKey is copied into the key box.
        /// </summary>
        private void PickJson()
        {
            CodexInternalUConfigurationReadOnly.Instance.ReadConfiguraiton();
            string CodexCUFDirectory = CodexInternalUConfigurationReadOnly.Instance.content.CodexCUFDirectory;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = CodexCUFDirectory;
            openFileDialog.Filter = "Codex Update json File (*.codex365update.json)|*.codex365update.json";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Pick a Codex 365 Update Package json File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Codex365UpdatePackageJsonData package = new Codex365UpdatePackageJsonData();
                    package = System.Text.Json.JsonSerializer.Deserialize<Codex365UpdatePackageJsonData>(System.IO.File.ReadAllText(openFileDialog.FileName));
                    this.codexWinUIEditBoxPassword.Text = package.updateKey;
                }
                catch (Exception Ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება ფაილის წაკითხვა " + Environment.NewLine + Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The chosen path always goes into the file box. A description file is then looked for at
        /// that path with ".json" added, so "pkg.codex365update" pairs with
        /// "pkg.codex365update.json". If that file exists, its key fills the key box.
        /// </summary>
        private void Pickcodex365update()
        {
            CodexInternalUConfigurationReadOnly.Instance.ReadConfiguraiton();
            string CodexCUFDirectory = CodexInternalUConfigurationReadOnly.Instance.content.CodexCUFDirectory;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = CodexCUFDirectory;
            openFileDialog.Filter = "Codex 365 Update File (*.codex365update)|*.codex365update";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Pick a Codex 365 Update Package File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.Update_FileEditBox.Text = openFileDialog.FileName;
                string file_name_json = openFileDialog.FileName + ".json";
                if (System.IO.File.Exists(file_name_json))
                {
                    // Any failure to read or parse the description file is ignored, so the path
                    // stays set and the key box keeps its current text.
                    try
                    {
                        Codex365UpdatePackageJsonData package = new Codex365UpdatePackageJsonData();
                        package = System.Text.Json.JsonSerializer.Deserialize<Codex365UpdatePackageJsonData>(System.IO.File.ReadAllText(file_name_json));
                        this.codexWinUIEditBoxPassword.Text = package.updateKey;
                    }

                    catch (Exception com)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Builds names of the form Log_Update_ followed by the current tick count and .txt in the
        /// temporary directory, and keeps trying until it finds one that does not exist yet. This
        /// matters because File.Copy fails when the target file already exists.
        /// </summary>
        private string GenerateUnicFileName()
        {
            string fileName = "";
            do
            {
                fileName = Path.Combine(DirectoryConfiguration.Instance.CodexTemporaryDirectory, "Log_Update_" + DateTime.Now.Ticks.ToString() + ".txt");

            } while (System.IO.File.Exists(fileName));

            return fileName;
        }
        /// <summary>
        /// Does nothing when the updater log is missing. Otherwise it copies the log under a new
        /// temporary name and opens the copy, not the live log, through the shell, which hands it
        /// to whatever program is associated with .txt files.
        /// </summary>
        private void LogLable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string logName = $"codex365updaterfull.log";
            string full = Path.Combine(DirectoryConfiguration.Instance.Codex365LogsDir, logName);
            if (System.IO.File.Exists(full))
            {
                string file = GenerateUnicFileName();
                System.IO.File.Copy(full, file);

                var Startup = new System.Diagnostics.ProcessStartInfo();
                Startup.FileName = file;
                Startup.UseShellExecute = true;
                System.Diagnostics.Process.Start(Startup);
            }
        }

        /// <summary>
        /// This is the handler the designer connects to the close button; closing here leaves
        /// UPDATED false.
        /// </summary>
        private void CloseButton_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the package picker, which can also fill in the key from the package's description
        /// file.
        /// </summary>
        private void Update_FileEditBox_AdressBarButtonClicked(object sender, VELROVIK.Codex.Windows.Forms.CodexAddressBarButtonEventArgs e)
        {
            Pickcodex365update();
        }

        /// <summary>
        /// Opens the picker for a package description file and fills the key box from its
        /// updateKey.
        /// </summary>
        private void codexWinUIEditBoxPassword_AdressBarButtonClicked(object sender, VELROVIK.Codex.Windows.Forms.CodexAddressBarButtonEventArgs e)
        {
            PickJson();
        }

        /// <summary>
        /// Ctrl+V and Ctrl+C are passed to the edit box's own clipboard methods; all other keys are
        /// ignored here.
        /// </summary>
        private void codexWinUIEditBoxPassword_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                this.codexWinUIEditBoxPassword.CodexTextBox_PasteFromClipboard();
                return;
            }

            else if (e.Control && e.KeyCode == Keys.C)
            {
                this.codexWinUIEditBoxPassword.CodexTextBox_CopyToClipboard();
                return;
            }
        }

        private void codexWinUIEditBoxPassword_Load(object sender, EventArgs e)
        {

        }

        private void Update_FileEditBox_Load(object sender, EventArgs e)
        {

        }
    }
}
