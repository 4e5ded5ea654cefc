/*
 * Runs the client's start-up in a fixed order. Main sets UI defaults and the culture, reads
 * optional single-document arguments, checks the primary screen size and finds which license kind
 * the license file matches. It then configures logging, the splash screen, the service connections
 * and UI settings. Outside single-document mode, the activation state can stop start-up,
 * revalidate the key online through CallAutoValidation, or open the activation wizard. Only after
 * these checks pass does it take the named mutex and run Form1. Singletons (the run-time policy,
 * app.state, the activation state) carry values between steps, so reordering calls changes what
 * later steps read.
 */
using VELROVIK.Windows.Forms;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Text.Json;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Serilog;
using VELROVIK.Codex.Codex365.License;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.Configurations.Serials;
namespace VELROVIK.Codex.Codex365
{
    static class Program
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SetProcessDPIAware();

        /// <summary>
        /// Static so the named mutex created before Application.Run stays referenced for the whole
        /// run; every instance in the session opens the same name.
        /// </summary>
        private static Mutex s_Mutex1;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // These defaults must come before the first window exists, because
            // SetCompatibleTextRenderingDefault throws once a window has been created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // net48 form of SetHighDpiMode(SystemAware): the process is made DPI aware (Windows only).
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) { SetProcessDPIAware(); }
            // net48 has no SetDefaultFont; its default font is already Microsoft Sans Serif 8.25.
            // Crashes go to the report dialog of the two handlers at the end of this class.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_UnhandledExecptionCatcher;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledExecptionCatcher;
          
            if (Application.CurrentCulture.LCID != 1033) //1033- en, 2057 -sc,  1049 - ruc,  1068-az, 1055 - turkey, 1088 kirgyz,  1079 - georgia
            {
                // The thread culture is forced to en-US whenever the machine culture differs, so
                // formatting and parsing later in the run do not vary with the machine's regional
                // settings.
                Application.CurrentCulture = new System.Globalization.CultureInfo(1033);
            }
           
            String v1 = System.Environment.CurrentDirectory;

            // Normal mode is the default; only a well-formed argument list below switches
            // single-document mode on.
            app.state.IsSingleDocumentMode = false;
            // The run-time policy is read before the resolution check, which reads
            // CheckDisplayResolution from it.
            Codex365ClientRunTimePolicy.Instance.ReadConfiguraiton();
            global::VELROVIK.Codex.Codex365.License.Codex365LicenseValidator a3;
            String LicenseFileURI;
            int licenseType;
            {

                    // Single-document mode needs exactly three arguments: the flag (any case,
                    // trimmed), a module number and a document id. For example
                    // "-singledocumentmode 1 42" sets SingleDocument_App = 1 and SingleDocument_Id
                    // = 42. Any other argument shape leaves normal mode.
                    if (args.Length >0 )
                    {
                        if (args.Length == 3 && args[0].Trim().ToLower() == "-singledocumentmode")
                        {
                            String v_Module = args[1].Trim().ToLower();
                            String v_Id = args[2].Trim().ToLower();
                            int v_Module_I = -1;

                            if (int.TryParse(v_Module, out v_Module_I))
                            {
                                // A numeric module outside 0..2 ends the program at once with no
                                // message; "-singledocumentmode 3 42" starts nothing.
                                if (v_Module_I < 0 || v_Module_I > 2) { return; }
                                app.state.IsSingleDocumentMode = true;
                                app.state.SingleDocument_App = v_Module_I;


                                int v_Id_I = -1;
                                if (int.TryParse(v_Id, out v_Id_I))
                                {
                                    // A negative numeric id also ends the program silently. A
                                    // non-numeric id turns the mode back off, but
                                    // SingleDocument_App keeps the module already stored.
                                    if (v_Id_I < 0) { return; }
                                    app.state.SingleDocument_Id = v_Id_I;
                                }
                                else
                                {
                                    app.state.IsSingleDocumentMode = false;
                                }

                            }
                            else
                            {
                                app.state.IsSingleDocumentMode = false;
                            }


                        }
                    }
                
                // Primary-screen bounds are compared against 989x720. For example 1024x768 and
                // 1280x720 pass, while 800x600 fails on both width and height.
                if (Codex365ClientRunTimePolicy.Instance.content.CheckDisplayResolution == true)
                {
                    int v_WidthRec = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    int v_HeightRec = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

                    if (v_WidthRec < 989 || v_HeightRec < 720)
                    {
                        // A smaller screen is allowed only when "-HIDPI" (any case) is the only
                        // argument. Otherwise the message reports the measured width and height
                        // and start-up ends before logging or the splash exist.
                        if (!(args.Length == 1 
                            && args[0].ToString().ToUpper() == "-HIDPI")
                            )
                        {
                            VELROVIKMessageBox.Show(null, "კოდექს R4 ის გასაშვებად ეკრანზე წერტილების \nრაოდენობა უნდა იყოს მინიმუმ1024x768 ან 1280x720 ზე \n თქვენ ეკრანზე  არის " + v_WidthRec.ToString() + "x" + v_HeightRec.ToString());
                            return;
                        }
                    }
                }


                String xx1 = DirectoryConfiguration.Instance.CodexCurrentDirectory;

                // Creates the history storage when it is absent, before any later step can need
                // it.
                VELROVIK.Codex.Codex365.CodexTelemetry.CodexHistoryManager.instance.CreateEmptyStorageIfNotExists();


                a3 = new VELROVIK.Codex.Codex365.License.Codex365LicenseValidator();
                // The file is looked up in the process's working directory, not the executable's
                // folder, so the directory a shortcut starts in decides which file is found.
                LicenseFileURI = System.Environment.CurrentDirectory + "\\365.CodexLicense";

                if (File.Exists(LicenseFileURI) == false)
                {
                    VELROVIKMessageBox.Show(null, "ERROR: არ მოიძებნა კოდექს 365 ის ლიცენზიის ფაილი '365.CodexLicense' ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // These start as "no license"; the region below resets them again and lets each
                // matching kind overwrite them.
                licenseType = 0;
                bool lic_valid = false;
                bool isInternal = false;
                bool isWorkstation = false;
                string LicenseExperssionType = ".";

                if (File.Exists(LicenseFileURI))
                {
                    bool isClient = false;

                    #region "Obtaining LicenseType"
                            isInternal = false;
                            isWorkstation = false;
                            isClient = false;
                            lic_valid = false;
                            LicenseExperssionType = ".";
                            licenseType = 0;


                    // Every kind is tried against the same file in this order: Internal (32),
                    // Workstation (1), Client (2), ClientAdvanced (4), Server (128). Each match
                    // overwrites the values, so the last match wins, and a flag the later block
                    // does not assign keeps its earlier value. For example, if both Workstation
                    // and Client validate, the result is licenseType 2 and "Client" with
                    // isWorkstation false, but isClient stays true from the Workstation block.
                    Codex365InternalLicense lic_request_internal = new Codex365InternalLicense();
                    bool is_Valid_Int = a3.ValidateLicense(LicenseFileURI, lic_request_internal);
                    if (is_Valid_Int == true)
                    {
                        isInternal = true;
                        isWorkstation = true;
                        lic_valid = true;
                        LicenseExperssionType = "Internal";
                        licenseType = 32;
                    }




                    Codex365WorkstationLicense lic_request1 = new Codex365WorkstationLicense();
                    bool is_Valid1 = a3.ValidateLicense(LicenseFileURI, lic_request1);
                    if (is_Valid1 == true)
                    {
                        isClient = true;
                        isWorkstation = true;
                        lic_valid = true;
                        LicenseExperssionType = "Workstation";
                        licenseType = 1;
                    }

                    Codex365ClientLicense lic_request2 = new Codex365ClientLicense();
                    bool is_Valid2 = a3.ValidateLicense(LicenseFileURI, lic_request2);
                    if (is_Valid2 == true)
                    {
                        isWorkstation = false;
                        lic_valid = true;
                        LicenseExperssionType = "Client";
                        licenseType = 2;
                    }


                    Codex365ClientAdvancedLicense lic_request3 = new Codex365ClientAdvancedLicense();
                    bool is_Valid3 = a3.ValidateLicense(LicenseFileURI, lic_request3);
                    if (is_Valid3 == true)
                    {
                        isWorkstation = false;
                        lic_valid = true;
                        LicenseExperssionType = "Client";
                        licenseType = 4;
                    }

                    Codex365ServerLicense lic_request4 = new Codex365ServerLicense();
                    bool is_Valid4 = a3.ValidateLicense(LicenseFileURI, lic_request4);
                    if (is_Valid4 == true)
                    {
                        isClient = false;
                        isWorkstation = true;
                        lic_valid = true;
                        LicenseExperssionType = "Server";
                        licenseType = 128;
                    }



                    #endregion

                    // When no kind validated, start-up stops here with an error box.
                    if (lic_valid == false)
                    {
                        VELROVIKMessageBox.Show(null, "ERROR: კოდექს 365 ის ლიცენზიის ფაილი '365.CodexLicense' არ არის ვალიდური !", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The resolved flags go to CodexRuntimePolicy. Its isInternal is later copied
                    // into app.state.InternalMode, and SplashScreen reads it to choose its bitmap,
                    // so this call must come before the splash is created.
                    CodexRuntimePolicy.License(isWorkstation, isClient, isInternal, LicenseExperssionType, licenseType);
                }


            }
            // Logging depends on DirectoryConfiguration's logs folder. The exits above happen
            // before any Serilog logger is configured.
            ConfigureLogger();

            // The splash is created in every mode but shown only in normal mode. Refresh paints it
            // at once because no message loop is running yet.
            Form1.sp = new Codex365.SplashScreen();

            if (false == app.state.IsSingleDocumentMode)
            {
                Form1.sp.Show();
                Form1.sp.Refresh();
            }

            #region "Inform and Validate License:"

            Codex365LicenseFileManager licensefileMan = new Codex365LicenseFileManager();
            // Creates the license file when absent, before the activation state is read from it
            // further down.
            licensefileMan.CreateIfNotExists();

            #endregion


            #region "Set configuration about appication mode : internal/External "

            // Second read of the run-time policy; the UI preference copied at 261 overrides one of
            // its values in memory.
            Codex365ClientRunTimePolicy.Instance.ReadConfiguraiton(); ; 

            app.state.InternalMode = CodexRuntimePolicy.isInternal;
            #endregion



            #region "Configuring Serrvices"


            // The service address file is read first. The data and external callers are then pointed
            // at CodexDataServiceUri, the local update caller at CodexLocalUpdateServiceUri, over REST.
            CodexServiceAddressConfiguration.Instance.ReadConfiguraiton();
            global::Codex.Codex365.Caller.CodexServiceCaller.instance.InitializeConnectionToService(CodexServiceAddressConfiguration.Instance.content.CodexDataServiceUri, global::Codex.Codex365.Caller.CodexServiceConnectionType.REST);
            global::Codex.Codex365.Caller.CodexServiceExternalCaller.instance.InitializeConnectionToService(CodexServiceAddressConfiguration.Instance.content.CodexDataServiceUri, global::Codex.Codex365.Caller.CodexServiceConnectionType.REST);
            global::Codex.Codex365.Caller.CodexLocalUpdateServiceCaller.instance.InitializeConnectionToService(CodexServiceAddressConfiguration.Instance.content.CodexLocalUpdateServiceUri, global::Codex.Codex365.Caller.CodexServiceConnectionType.REST); 
            #endregion




            #region "Configuration"


            Codex365UIConfiguration.Instance.ReadConfiguraiton();
            
            // The user's transitional-links preference replaces the policy's value for the rest of
            // the run.
            Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks = Codex365UIConfiguration.Instance.usercontent.UseUseTranitionalLinks;

            app.state.InternalMode = CodexRuntimePolicy.isInternal;


            #endregion

            #region "Activation Wizard - ... " 
            // Fills the activation flags and messages that every check below reads.
            Codex365ActivationLicenseState.state.ReadLicenseInformaiton();

            // The whole activation block is skipped in single-document mode, so that mode goes
            // straight to the mutex and Form1.
            if (false == app.state.IsSingleDocumentMode)
            {

                // On an integrity failure the splash is hidden and the message names the license
                // directory and file to delete. The next start then asks for a key, and this run
                // ends.
                if (Codex365ActivationLicenseState.state.Status_License_Integrity == false)
                {
                    Codex365LicenseFileManager damagedFileMan = new Codex365LicenseFileManager();

                    Form1.sp.Hide();
                    VELROVIKMessageBox.Show(null,
                        "კოდექსი 365 ის ლიცენზიის ფაილი არ არის ამ კომპიუტერის ან დაზიანებულია  !! " + Environment.NewLine +
                        "თუ თქვენ გაქვთ მოქმედი ვალიდური გასაღები !" + Environment.NewLine +
                        "1) შედით შემდეგ დირექტორიაში " + Environment.NewLine +
                        damagedFileMan.Get_LicenseDirectory() + Environment.NewLine +
                        "2) დახურეთ კოდექსის პროგრამა " + Environment.NewLine +
                        "3) წაშალეთ ფაილი: " + damagedFileMan.Get_LicenseFilename() + Environment.NewLine +
                        Environment.NewLine + "სისტემის ახალი გაშვებისას სისტემა მოითხოვს გასაღების შეყვანას." + Environment.NewLine +
                        "თუ თქვენ ხართ კორპორატიულ გარემოში შეიძლება დაგჭირდეთ IT პერსონალის დახმარება.",
                        "ლიცენზიის ფაილი დაზიანებულია", MessageBoxButtons.OK, MessageBoxIcon.Warning
                        );
                    return;
                }



                if (Codex365ActivationLicenseState.state.Is_Key_Enetered == true)
                {
                    // A non-zero result from OnRunDamagedRecord is a second damage check. It shows
                    // the same instructions, marked "#2", and ends the run.
                    int v_Code = Codex365ActivationLicenseState.state.OnRunDamagedRecord();
                    if (v_Code != 0)
                    {
                        Codex365LicenseFileManager damagedFileMan = new Codex365LicenseFileManager();

                        Form1.sp.Hide();
                        VELROVIKMessageBox.Show(null,
                            "კოდექსი 365 ის ლიცენზიის ფაილი არ არის ამ კომპიუტერის ან დაზიანებულია #2 !! " + Environment.NewLine +
                            "თუ თქვენ გაქვთ მოქმედი ვალიდური გასაღები !" + Environment.NewLine +
                            "1) შედით შემდეგ დირექტორიაში " + Environment.NewLine +
                            damagedFileMan.Get_LicenseDirectory() + Environment.NewLine +
                            "2) დახურეთ კოდექსის პროგრამა " + Environment.NewLine +
                            "3) წაშალეთ ფაილი: " + damagedFileMan.Get_LicenseFilename() + Environment.NewLine +
                            Environment.NewLine + "სისტემის ახალი გაშვებისას სისტემა მოითხოვს გასაღების შეყვანას." + Environment.NewLine +
                            "თუ თქვენ ხართ კორპორატიულ გარემოში შეიძლება დაგჭირდეთ IT პერსონალის დახმარება.",
                            "ლიცენზიის ფაილი დაზიანებულია", MessageBoxButtons.OK, MessageBoxIcon.Warning
                            );
                        return;
                    }
                    else
                    {
                        if (Codex365ActivationLicenseState.state.Should_Run() == false)
                        {
                            // When Should_Run is false, the LicenseExpired dialog opens in mode 0
                            // with the key message. Appending "" turns a null message into an
                            // empty string. The run ends after the dialog closes.
                            LicenseExpired f_lce = new LicenseExpired(0, "თქვენი ლიცენზია გაუქმებულია/შეჩერებულია", " ", Codex365ActivationLicenseState.state.Message_For_Key + "");
                            Form1.sp.Hide();
                            f_lce.ShowInTaskbar = true;
                            f_lce.ShowDialog();
                            return;

                        }
                        else
                        {
                            int v_NeedValidation = Codex365ActivationLicenseState.state.OnRunNeedToValidate();
                            // A result below 7 triggers online revalidation; the state is then
                            // re-read and the value recomputed. For example, 3 leads to
                            // CallAutoValidation: if the server update makes it 30, start-up goes
                            // on; values from 0 to 6 also continue.
                            if (v_NeedValidation < 7)
                            {
                                CallAutoValidation();
                                Codex365ActivationLicenseState.state.ReadLicenseInformaiton();
                                v_NeedValidation = Codex365ActivationLicenseState.state.OnRunNeedToValidate();
                            }



                            // A value still below 0 after any revalidation shows LicenseExpired in
                            // mode 1 and ends the run, whether or not the online call succeeded.
                            if (v_NeedValidation < 0)
                            {
                                LicenseExpired f_lce = new LicenseExpired(1, "თქვენი ლიცენზია საჭიროებს ვალიდაციას", "ამისთვის საჭიროა ლიცენზიის სერვერთან კავშირი", "");
                                Form1.sp.Hide();
                                f_lce.ShowInTaskbar = true;
                                f_lce.ShowDialog();
                                return;
                            }
                        }
                    }
                }


                // With no key entered, the wizard runs modally and the program always exits
                // afterwards. If a key was entered, the user is told to restart so the next launch
                // reads the new activation state from the start.
                if (Codex365ActivationLicenseState.state.Is_Key_Enetered == false)
                {
                    Form1.sp.Hide();
                    CodexActivationWizard wizard = new CodexActivationWizard(0);
                    wizard.ShowInTaskbar = true;
                    wizard.ShowDialog();

                    if (Codex365ActivationLicenseState.state.Is_Key_Enetered == true)
                    {
                        String MessageEst20 = "კოდექსი 365 ის ლიცენზიის გასაქტიურებლად," + Environment.NewLine +
                            "ხელახლა გაუშვით კოდექსის პროგრამა";

                        VELROVIKMessageBox.Show(null,
                            MessageEst20,
                            "ლიცენზიის აქტივაცია", MessageBoxButtons.OK, MessageBoxIcon.Warning
                            );
                    }

                    return;

                }

            }


            #endregion


            #region "Run Main Window: Single Instance ?" 
            bool v_ApplicationIsAlreadyRunning = false;

            // The mutex is created initially owned. If another process already holds it, this
            // process does not get ownership and WaitOne(0) returns false. The first instance owns
            // it, so its WaitOne(0) returns true. Both branches run Form1; only the flag passed to
            // it differs.
            s_Mutex1 = new Mutex(true, "Codex365");

            if (s_Mutex1.WaitOne(0, false) == false)
            {
                v_ApplicationIsAlreadyRunning = true;

                Application.Run(new Form1(v_ApplicationIsAlreadyRunning));


            }
            else
            {
                Application.Run(new Form1(v_ApplicationIsAlreadyRunning));
            }

            #endregion


        }



        /// <summary>
        /// Chooses the license server: by default the first ActivationURI from the static data
        /// configuration. This is replaced by codexLicenseServiceUri only when that is non-empty
        /// and localIsDefault is true. The app-config source is used when IsAppConfigExists is
        /// true, otherwise the default configuration. Exceptions while reading the configuration
        /// are thrown before the try block and reach Main.
        /// </summary>
        private static void CallAutoValidation()
        {

            String lic_server = Codex365.Configurations.CodexStaticDataConfiguration.Instance.content.ActivationURI[0];

            if (Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.IsAppConfigExists() == true)
            {
                Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.ReadAppConfiguraiton();
                if (Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.content != null)
                {
                    if (Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.codexLicenseServiceUri.Trim() != "")
                    {
                        if (Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.localIsDefault == true)
                        {
                            // there is a dynamic setting
                            lic_server = Codex365.Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.codexLicenseServiceUri;

                            // Removes one trailing backslash, so "abc\" becomes "abc".
                            if (lic_server.EndsWith(@"\"))
                            {
                                lic_server = lic_server.Substring(0, lic_server.Length - 1);
                            }

                        }
                    }
                }
            }
            else
            {
                Configurations.CodexLicenseServiceAddressConfiguration.Instance.ReadConfiguraiton();

                if (Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.codexLicenseServiceUri != "")
                {
                    if (Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.localIsDefault == true)
                    {
                        // there is a dynamic setting
                        lic_server = Configurations.CodexLicenseServiceAddressConfiguration.Instance.content.codexLicenseServiceUri;

                        if (lic_server.EndsWith(@"\"))
                        {
                            lic_server = lic_server.Substring(0, lic_server.Length - 1);
                        }

                    }
                }


            }

            try
            {
                // This trim also covers the default ActivationURI, which the branches above never
                // trim. Each check removes only one backslash.
                if (lic_server.EndsWith(@"\"))
                {
                    lic_server = lic_server.Substring(0, lic_server.Length - 1);
                }

                // The async update runs on the thread pool and Main blocks on Wait. The awaits
                // inside then never need the UI thread, which holds a Windows Forms
                // synchronization context once the splash exists. Failures arrive wrapped in an
                // AggregateException.
                Task.Run(async () =>
                {
                    await AutoValidation.AutoUpdateKeyStatus(lic_server);
                    Codex365ActivationLicenseState.state.ReadLicenseInformaiton();
                }).Wait();
            }
            catch (Exception ex)
            {
                // The error is only logged with a timestamp. Main re-reads the state afterwards
                // and decides from the stored values.
                VELROVIK.Codex.Codex365.CodexLicense.Logger.LicenseActivitiyLogger.Logger.LogString($"{DateTime.Now} Auto Validation Error:" + ex.Message);
            }

        }

        private static void ConfigureLogger()
        {
            // Writes JSON events to CodexDiagnostics.txt in the logs folder. Sources under
            // "Microsoft" are kept from Warning up, "System" from Error up, and everything else
            // from Information up. The sink's Verbose restriction does not lower these levels. The
            // file size is capped at 1 GiB (1024*1024*1024 bytes).
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Override("Microsoft", Serilog.Events.LogEventLevel.Warning)
                .MinimumLevel.Override("System", Serilog.Events.LogEventLevel.Error)
                .MinimumLevel.Information()
                .WriteTo.File(
                    new Serilog.Formatting.Json.JsonFormatter(),
                    path: Path.Combine(DirectoryConfiguration.Instance.Codex365LogsDir, "CodexDiagnostics.txt"),
                    retainedFileCountLimit: 31,
                    restrictedToMinimumLevel: Serilog.Events.LogEventLevel.Verbose,
                    fileSizeLimitBytes: 1024 * 1024 * 1024)
                .CreateLogger();

        }

        /// <summary>
        /// Handles the UnhandledExecptionCatcher event of the Application control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="s">The <see cref="System.Threading.ThreadExceptionEventArgs"/> instance containing the event data.</param>
        private static void Application_UnhandledExecptionCatcher(Object sender, ThreadExceptionEventArgs s)
        {
            try
            {
                // The report receives the exception and the policy's WhenCrash value. After the
                // dialog closes, the report's own WhenCrash chooses between Exit (0) and Restart
                // (any other value).
                ErrorReport f = new ErrorReport(s.Exception,
                        Codex365ClientRunTimePolicy.Instance.content.WhenCrash,
                        ("support" + (char)(64) + "helpdesk.example").ToString().Trim(),
                        "Codex 365 (" + Application.ProductName.ToString() + ")",
                        "Version (" + Application.ProductVersion.ToString() + ")");

                // Every open form is hidden first so only the report dialog stays in view.
                if (Application.OpenForms.Count > 0)
                {
                    for (int i = 0; i < Application.OpenForms.Count; i++)
                    {
                        Application.OpenForms[i].Hide();
                    }
                }
                f.Cursor = Cursors.Default;
                f.ShowDialog();

                if (f.WhenCrash == 0) 
                {
                    Application.Exit();
                }
                else
                {
                    Application.Restart();
                }
                return;


            }
            catch (Exception)
            {
                // If building or showing the report throws, a plain message box is the fallback.
                MessageBox.Show("Fattal Error");
            }

            // Reached only when the report could not be shown: the policy's WhenCrash then decides
            // between exit and restart.
            if (Codex365ClientRunTimePolicy.Instance.content.WhenCrash == 0)
            {
                Application.Exit();
            }
            else
            {
                Application.Restart();
            }
        }



        /// <summary>
        /// Handles the UnhandledExecptionCatcher event of the CurrentDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.UnhandledExceptionEventArgs"/> instance containing the event data.</param>
        private static void CurrentDomain_UnhandledExecptionCatcher(Object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The cast throws InvalidCastException when the thrown object is not an Exception.
                // The bare catch below then shows the fallback box.
                ErrorReport f = new ErrorReport((Exception)e.ExceptionObject,
                        Codex365ClientRunTimePolicy.Instance.content.WhenCrash,
                        ("support" + (char)(64) + "helpdesk.example").ToString().Trim(),
                        "Codex 365 (" + Application.ProductName.ToString() + ")",
                        "Version (" + Application.ProductVersion.ToString() + ")");

                if (Application.OpenForms.Count > 0)
                {
                    for (int i = 0; i < Application.OpenForms.Count; i++)
                    {
                        Application.OpenForms[i].Hide();
                    }
                }
                f.Cursor = Cursors.Default;
                f.ShowDialog();
                if (f.WhenCrash == 0)
                {
                    Application.Exit();
                }
                else
                {
                    Application.Restart();
                }
                return;
            }
            catch
            {
                MessageBox.Show("Fattal Error");
            }

            // As in the thread handler, the policy's WhenCrash is applied only when the report
            // could not be shown.
            if (Codex365ClientRunTimePolicy.Instance.content.WhenCrash == 0)
            {
                Application.Exit();
            }
            else
            {
                Application.Restart();
            }
        }
    }
}
