/*
 * The activation screen opened by Main (no key entered yet), the licence menu of Form1, the find
 * pages' licence warnings and LicenseExpired. It shows the licence state and takes a key.
 * Online activation checks the key's form, reaches the licence server (the address that
 * codex365liceselocalservice.json sets, else the first ActivationURI), checks the server's
 * footprint, sends the request made by ActivationManager and accepts only a reply whose signature
 * verifies; the PIN chosen in SerialProtectionEnter is stored with the activation record.
 * Offline activation shows the request code in CodexOfflineActivation and takes the reply code
 * pasted there. With a key entered, "validate" renews the validation record (online through
 * AutoValidation, or offline by code). ValidationProcced is true once an activation or validation
 * was stored.
 */
using System.Text.Json;
using Codex.Codex365.ActivationCaller;
using Codex365Keys.Generation;
using VELROVIK.Codex.Codex365.CodexGlobalServer.Configuration;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.CodexLicense.Cryptography;
using VELROVIK.Codex.Codex365.CodexLicense.Logger;
using VELROVIK.Codex.Codex365.CodexLicense.Protocol;
using VELROVIK.Windows.Forms;

namespace VELROVIK.Codex.Codex365.Configurations.Serials
{
    public class CodexActivationWizard : Form
    {
        public bool ValidationProcced = false;
        private readonly int _mode;
        private readonly Label StateLabel = new Label();
        private readonly TextBox KeyTextBox = new TextBox();
        private readonly Button OnlineButton = new Button();
        private readonly Button OfflineButton = new Button();
        private readonly Button ValidateButton = new Button();
        private readonly Button CloseButton = new Button();

        public CodexActivationWizard(int mode)
        {
            _mode = mode;
            Text = "ლიცენზიის აქტივაცია";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(LogicalToDeviceUnits(520), LogicalToDeviceUnits(210));

            StateLabel.SetBounds(LogicalToDeviceUnits(16), LogicalToDeviceUnits(12), LogicalToDeviceUnits(488), LogicalToDeviceUnits(60));
            var keyLabel = new Label { Text = "ლიცენზიის გასაღები:", AutoSize = true, Location = new Point(LogicalToDeviceUnits(16), LogicalToDeviceUnits(82)) };
            KeyTextBox.SetBounds(LogicalToDeviceUnits(16), LogicalToDeviceUnits(102), LogicalToDeviceUnits(488), LogicalToDeviceUnits(24));
            KeyTextBox.CharacterCasing = CharacterCasing.Upper;
            int x = LogicalToDeviceUnits(16);
            foreach (var (b, text) in new[] { (OnlineButton, "ონლაინ აქტივაცია"), (OfflineButton, "ოფლაინ აქტივაცია"), (ValidateButton, "ვალიდაცია"), (CloseButton, "დახურვა") })
            {
                b.Text = text;
                b.SetBounds(x, LogicalToDeviceUnits(160), LogicalToDeviceUnits(116), LogicalToDeviceUnits(30));
                x += LogicalToDeviceUnits(124);
            }
            OnlineButton.Click += async (s, e) => ShowResult(await ActivateOnline(KeyTextBox.Text));
            OfflineButton.Click += (s, e) => ShowResult(ActivateOffline(KeyTextBox.Text));
            ValidateButton.Click += async (s, e) => ShowResult(await Validate());
            CloseButton.Click += (s, e) => Close();
            CancelButton = CloseButton;
            Controls.AddRange(new Control[] { StateLabel, keyLabel, KeyTextBox, OnlineButton, OfflineButton, ValidateButton, CloseButton });
            Load += (s, e) => DisplayState();
        }

        private void DisplayState()
        {
            var st = Codex365ActivationLicenseState.state;
            st.ReadLicenseInformaiton();
            if (st.Is_Key_Enetered == true)
            {
                StateLabel.Text = "ლიცენზია გააქტიურებულია. ბოლო ვალიდაცია: " + st.LastValidationDate + Environment.NewLine + st.Message_For_Key;
            }
            else
            {
                StateLabel.Text = "ლიცენზიის გასაღები არ არის შეყვანილი." + Environment.NewLine + "შეიყვანეთ გასაღები და გააქტიურეთ.";
            }
            ValidateButton.Enabled = st.Is_Key_Enetered == true;
        }

        private void ShowResult(string message)
        {
            if (message == "")
            {
                VELROVIKMessageBox.Show(this, "ლიცენზია წარმატებით დადასტურდა", "ლიცენზიის აქტივაცია", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DisplayState();
                return;
            }
            VELROVIKMessageBox.Show(this, message, "ლიცენზიის აქტივაცია", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The licence server: the local service set in codex365liceselocalservice.json (the
        /// program folder's copy first) when it is the default, else the first ActivationURI.
        /// </summary>
        internal static string LicenseServerUri()
        {
            var cfg = CodexLicenseServiceAddressConfiguration.Instance;
            if (cfg.IsAppConfigExists()) { cfg.ReadAppConfiguraiton(); } else { cfg.ReadConfiguraiton(); }
            if (cfg.content != null && cfg.content.localIsDefault && (cfg.content.codexLicenseServiceUri ?? "").Trim() != "")
            {
                return cfg.content.codexLicenseServiceUri.Trim();
            }
            return CodexStaticDataConfiguration.Instance.content.ActivationURI[0];
        }

        /// <summary>
        /// Returns "" when the activation was stored, else the message that tells why not.
        /// </summary>
        internal async Task<string> ActivateOnline(string key)
        {
            if (Codex365SerialValidation.ValidateKey(key) < 0) { return "ლიცენზიის გასაღები არასწორია"; }
            var am = new ActivationManager();
            var server = LicenseServerUri();
            CodexActivationServiceCaller.instance.ConfigureEndPiont(server);
            if (!await CodexActivationServiceCaller.instance.CheckCoonection()) { return "ლიცენზიის სერვერთან კავშირი ვერ დამყარდა"; }
            if ((await am.CheckFootPrintOnActivationServices(server)).result != 0)
            {
                return "ლიცენზიის სერვერი არ არის ცნობილი (footprint)";
            }
            Codex365ActivationValidationResponceEnvelope reply;
            try
            {
                reply = await CodexActivationServiceCaller.instance.TryActivate(am.PrepareActivationValidationEnvelope(key));
            }
            catch (Exception ex)
            {
                LicenseActivitiyLogger.Logger.LogString($"{DateTime.Now} Activation Error:" + ex.Message);
                return "აქტივაციის მოთხოვნა ვერ შესრულდა: " + ex.Message;
            }
            if (reply == null || reply.codex365_activation_status != (int)Codex365ActivationResponceRepresentation.ResponceCodes.OK)
            {
                return "აქტივაცია უარყოფილია (" + (reply?.codex365_activation_status.ToString() ?? "-") + ")";
            }
            return StoreActivation(am, reply, key);
        }

        /// <summary>
        /// Makes the request code and shows it in CodexOfflineActivation; the reply code pasted
        /// there goes to ProcessOfflineReply.
        /// </summary>
        internal string ActivateOffline(string key)
        {
            if (Codex365SerialValidation.ValidateKey(key) < 0) { return "ლიცენზიის გასაღები არასწორია"; }
            string requestcode;
            try
            {
                requestcode = CodexCryptoStringEncoder.EncodeString(JsonSerializer.Serialize(new ActivationManager().PrepareActivationValidationEnvelope(key)));
            }
            catch (Exception ex)
            {
                LicenseActivitiyLogger.Logger.LogString($"{DateTime.Now} Offline Activation Error:" + ex.Message);
                return "აქტივაციის კოდი ვერ შეიქმნა: " + ex.Message;
            }
            var dlg = new CodexOfflineActivation(requestcode, 1);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return "აქტივაცია გაუქმდა"; }
            return ProcessOfflineReply(dlg.responcecode, key);
        }

        /// <summary>
        /// A reply code is the encoded JSON of a reply envelope; it is stored only when it opens
        /// and its signature verifies.
        /// </summary>
        internal string ProcessOfflineReply(string replycode, string key)
        {
            Codex365ActivationValidationResponceEnvelope reply = null;
            try
            {
                reply = JsonSerializer.Deserialize<Codex365ActivationValidationResponceEnvelope>(CodexCryptoStringEncoder.DecodeString(replycode ?? ""));
            }
            catch (Exception)
            {
            }
            if (reply == null) { return "პასუხის კოდი არასწორია"; }
            return StoreActivation(new ActivationManager(), reply, key);
        }

        private string StoreActivation(ActivationManager am, Codex365ActivationValidationResponceEnvelope reply, string key)
        {
            var content = am.GetResponceEnvelope(reply);
            if (content.response_status == 65535 || !am.VerifySignature(content))
            {
                return "ლიცენზიის სერვერის პასუხი არ არის ვალიდური";
            }
            if (content.codex365_key.Trim().ToUpper() != key.Trim().Replace("-", "").ToUpper())
            {
                return "ლიცენზიის სერვერის პასუხი სხვა გასაღებს ეკუთვნის";
            }
            var lm = new Codex365LicenseFileManager();
            lm.CreateIfNotExists();
            lm.ReadInformation();
            if (lm.IsPINEnetered())
            {
                var ask = new SerialProtection();
                ask.ShowDialog(this);
                if (ask.result != DialogResult.OK || !lm.VerifyPIN(ask.ePIN)) { return "PIN კოდი არასწორია"; }
            }
            var pin = new SerialProtectionEnter();
            pin.ShowDialog(this);
            if (lm.SetActivationRecord(content, pin.PIN) != 0) { return "აქტივაციის ჩანაწერი სხვა კომპიუტერს ეკუთვნის"; }
            lm.SaveInformation();
            LicenseActivitiyLogger.Logger.LogString($"{DateTime.Now} Activation: key status {content.key_status}, '{content.message_forkey}'");
            ValidationProcced = true;
            return "";
        }

        private async Task<string> Validate()
        {
            var server = LicenseServerUri();
            bool ok = await Task.Run(() => AutoValidation.AutoUpdateKeyStatus(server));
            if (!ok) { return "ლიცენზიის ვალიდაცია ვერ მოხერხდა"; }
            ValidationProcced = true;
            return "";
        }
    }
}
