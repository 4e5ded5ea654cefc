/*
 * Main window logic for three document collections, indexed 0 (ICG), 1 (CGL) and 2 (Codex), plus
 * program 1024 for the about, history and favorites pages. Document opens from lists, links,
 * history and reloads all follow one path: show a loading page, fetch and prepare the document,
 * show the viewer or an error page, then record the navigation position. The shared state in
 * AppStateManagement.app.state (ActiveProgram, Before_ActiveProgram, ActiveCodexWebApp,
 * InternalMode) and the per-collection navigators decide which page and tab are shown. A timer
 * polls the server, and the result updates the status label and the warnings in all three find
 * panels.
 */
using Codex.Codex365.Caller;
using Codex.Codex365.DataAccess;
using Codex.Global.Enumerations;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CodexTelemetry;
using VELROVIK.Codex.Codex365.Configurations.Serials;
using VELROVIK.Codex.Codex365.DocumentNavigation;
using VELROVIK.Codex.Codex365.DocumentViewer;
using VELROVIK.Codex.Codex365.Telemetry;
using VELROVIK.Windows.Forms;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace VELROVIK.Codex.Codex365
{

    public partial class Form1 : Form
    {

        /// <summary>
        /// Reloads the CGL document already held in state, without fetching it by id. Page -1 with
        /// text serves as the loading page; on success page 2 shows the viewer, and any exception
        /// falls back to page 1 with a message box.
        /// </summary>
        private async Task ReloadCGLDocumentCall()
        {

            Show_Page(1, -1, "დოკუმენტის ჩატვირთვა ...");

            try
            {

                // A non-zero result is an error code that is shown in the page text rather than
                // thrown.
                int result = await PrepareMainDocumentLoad_TXMode(1);


                if (result == 0)
                {

                    Show_Page(1, 2, "");

                    // The notification button reflects stored notifications only in internal mode;
                    // otherwise it is always reset to off, so a state left over from an earlier
                    // document never shows.
                    if (AppStateManagement.app.state.InternalMode == true)
                    {
                        bool notification = global::CodexInternalDataAccess.Notification.NotificationManagment.Instance.repository.IsNotificationExists(AppStateManagement.app.state.ActiveProgram, CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        this.F_CGL_DOC.SetNotificationButton(notification);
                    }
                    else
                    {
                        this.F_CGL_DOC.SetNotificationButton(false);
                    }

                    this.F_CGL_DOC.Show_Page(DocumentViewerPage.PDFChromium);

                    // Display runs only after the viewer page is selected above.
                    CGLLoadAndDisplayDocument(1);
                }
                else
                {
                    Show_Page(1, -1, "დოკუმენტის ჩატვირთვა Error# " + result.ToString());
                }

                // Runs on both the success and the error-code branch, but not when an exception
                // was caught.
                AppCGLNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;

            }
            catch (Exception ex)
            {

                // When there is an inner exception, the text becomes its full ToString (type,
                // message and stack) followed by the outer message. A fixed prefix and a new line
                // are then put in front.
                string errmsg = ex.Message;

                if (ex.InnerException != null)
                {
                    errmsg = ex.InnerException?.ToString() + ex.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(1, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Error");
            }
        }

        /// <summary>
        /// List click that starts a fresh navigation trail with newdoc. The link path calls
        /// CGLListBoxDocumentClick2Async instead, which appends with adddoc.
        /// </summary>
        public async Task CGLListBoxDocumentClickAsync(int Id)
        {

            await CGLDocumentCall(Id);
            // Set again after the awaited call so the position is 2 even if that call ended in its
            // own exception handler.
            AppCGLNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            AppCGLNav.newdoc(Id);

        }


        /// <summary>
        /// async void because it is an event handler. The awaited chain handles its own exceptions
        /// in the *DocumentCall methods.
        /// </summary>
        public async void cglListBox1_DocumentClickAsync(object sender, VELROVIK.Codex.CodexListBox.CodexListEventArgs e)
        {
            await CGLListBoxDocumentClickAsync(e._ID);
        }

        /// <summary>
        /// Same as the list click, but only touches the navigation trail when append is true. With
        /// false, the document is shown and the trail is left as it was.
        /// </summary>
        public async Task CGLListBoxDocumentClick2Async(int Id, bool append)
        {

            await CGLDocumentCall(Id);
            AppCGLNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;

            if (append == true)
            {
                AppCGLNav.adddoc(Id);
            }

        }

        public async void cglListBox1_DocumentClick2(VELROVIK.Codex.CodexListBox.CodexListEventArgs e, bool append)
        {
            await CGLListBoxDocumentClick2Async(e._ID, append);
        }

        /// <summary>
        /// cgl history implementation
        /// </summary>
        /// <param name="e"></param>
        public async void cglHistoryCall(VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {

            Show_Page(1, -1, "დოკუმენტის ჩატვირთვა ...");

            try
            {

                await VELROVIK.Codex.Codex365.Document.DocumentPorcessing.CGLOpenHistoryDocumentDataAsync(e._LinkTo);

                // Must run after the history data is loaded into state above, since it prepares
                // the document from that state.
                int result = await PrepareHistoryDocumentLoad_TXMode(1);

                if (result == 0)
                {

                    Show_Page(1, 2, "");
                    this.F_CGL_DOC.Show_Page(DocumentViewerPage.PDFChromium);

                    CGLLoadAndDisplayHisotryDocument(1);
                }
                else
                {
                    Show_Page(1, -1, "დოკუმენტის ჩატვირთვა Error# " + result.ToString());
                }


            }
            catch (Exception ex)
            {

                string errmsg = ex.Message;

                if (ex.InnerException != null)
                {
                    errmsg = ex.InnerException?.ToString() + ex.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(1, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Error");
            }
        }

        /// <summary>
        /// Synchronous wrapper. cglHistoryCall is async void, so this returns before the document
        /// has loaded.
        /// </summary>
        public void cglHistoryBox_Document(VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {
            cglHistoryCall(e);
        }

        /// <summary>
        /// Opens an ICG document by id. It loads the data, logs history and telemetry, prepares the
        /// document, then shows the viewer or an error page.
        /// </summary>
        private async Task ICGDocumentCall(int Id)
        {

            Show_Page(0, -1, "დოკუმენტის ჩატვირთვა ...");

            try
            {

                await VELROVIK.Codex.Codex365.Document.DocumentPorcessing.ICGOpenDocumentDataAsync(Id);

                // History and telemetry are written only in the normal multi-document window. A
                // process started with -singledocumentmode (see ShowInNewWindows) records nothing.
                if (AppStateManagement.app.state.IsSingleDocumentMode == false)
                {

                    // The title is read from state, which ICGOpenDocumentDataAsync has just
                    // filled, so this call must stay after it.
                    CodexHistoryManager.instance.WeriteEvent(0, Id, 0, -1, -1, 1, AppStateManagement.app.state.ICG.CurrentDocument.DocumentTitle);

                    CodexTelemetryRecorder.instance.WeriteEvent(0, Id, 0, -1, -1, 1);
                }


                int result = await PrepareMainDocumentLoad_TXMode(0);


                if (result == 0)
                {

                    Show_Page(0, 2, "");

                    if (AppStateManagement.app.state.InternalMode == true)
                    {
                        bool notification = global::CodexInternalDataAccess.Notification.NotificationManagment.Instance.repository.IsNotificationExists(AppStateManagement.app.state.ActiveProgram, CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        this.F_ICG_DOC.SetNotificationButton(notification);
                    }
                    else
                    {
                        this.F_ICG_DOC.SetNotificationButton(false);
                    }


                    this.F_ICG_DOC.Show_Page(DocumentViewerPage.PDFChromium);


                    // Passes 0 here, while ReloadICGDocumentCall passes 1 for the same display
                    // call.
                    ICGLoadAndDisplayDocument(0);
                }
                else
                {
                    Show_Page(0, -1, "დოკუმენტის ჩატვირთვა Error# " + result.ToString());
                }

                AppICGNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;

            }
            catch (HttpRequestException exh)
            {
                string errmsg = exh.Message;

                if (exh.InnerException != null)
                {
                    errmsg = exh.InnerException?.ToString() + exh.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(0, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Communication Error");
            }
            catch (Exception ex)
            {

                string errmsg = ex.Message;

                if (ex.InnerException != null)
                {
                    errmsg = ex.InnerException?.ToString() + ex.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(0, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Error");
            }
        }

        /// <summary>
        /// ICG counterpart of the CGL reload. It prepares the document already in state, with no
        /// fetch by id and no history or telemetry event.
        /// </summary>
        private async Task ReloadICGDocumentCall()
        {

            Show_Page(0, -1, "დოკუმენტის ჩატვირთვა ...");

            try
            {
                int result = await PrepareMainDocumentLoad_TXMode(0);

                if (result == 0)
                {

                    Show_Page(0, 2, "");

                    if (AppStateManagement.app.state.InternalMode == true)
                    {
                        bool notification = global::CodexInternalDataAccess.Notification.NotificationManagment.Instance.repository.IsNotificationExists(AppStateManagement.app.state.ActiveProgram, CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        this.F_ICG_DOC.SetNotificationButton(notification);
                    }
                    else
                    {
                        this.F_ICG_DOC.SetNotificationButton(false);
                    }


                    this.F_ICG_DOC.Show_Page(DocumentViewerPage.PDFChromium);

                    ICGLoadAndDisplayDocument(1);

                }
                else
                {
                    Show_Page(0, -1, "დოკუმენტის ჩატვირთვა Error# " + result.ToString());
                }

                AppICGNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            }
            catch (HttpRequestException exh)
            {
                string errmsg = exh.Message;

                if (exh.InnerException != null)
                {
                    errmsg = exh.InnerException?.ToString() + exh.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(0, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Communication Error");
            }
            catch (Exception ex)
            {
                string errmsg = ex.Message;

                if (ex.InnerException != null)
                {
                    errmsg = ex.InnerException?.ToString() + ex.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(0, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Error");
            }
        }

        /// <summary>
        /// Fresh list click for ICG. The trail is reset to this document with newdoc after the load
        /// finishes.
        /// </summary>
        public async Task ICGListBoxDocumentClickAsync(int Id)
        {
            await ICGDocumentCall(Id);
            AppICGNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            AppICGNav.newdoc(Id);
        }

        public async void icgListBox1_DocumentClick(object sender, VELROVIK.Codex.CodexListBox.CodexListEventArgs e)
        {
            await ICGListBoxDocumentClickAsync(e._ID);
        }

        /// <summary>
        /// Link variant. The document is appended to the existing trail only when append is true.
        /// </summary>
        public async Task ICGListBoxDocumentClick2Async(int Id, bool append)
        {

            await ICGDocumentCall(Id);
            AppICGNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;

            if (append == true)
            {
                AppICGNav.adddoc(Id);
            }
        }

        /// <summary>
        /// icg history implementation
        /// </summary>
        /// <param name="e"></param>
        public async void icgHistoryCall(VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {

            Show_Page(0, -1, "დოკუმენტის ჩატვირთვა ...");

            try
            {

                await Document.DocumentPorcessing.ICGOpenHistoryDocumentDataAsync(e._LinkTo);

                int result = await PrepareHistoryDocumentLoad_TXMode(0);

                if (result == 0)
                {

                    Show_Page(0, 2, "");
                    this.F_ICG_DOC.Show_Page(DocumentViewerPage.PDFChromium);

                    ICGLoadAndDisplayHisotryDocument(1);
                }
                else
                {
                    Show_Page(0, -1, "დოკუმენტის ჩატვირთვა Error# " + result.ToString());
                }


            }
            catch (Exception ex)
            {

                string errmsg = ex.Message;

                if (ex.InnerException != null)
                {
                    errmsg = ex.InnerException?.ToString() + ex.Message;
                }

                errmsg = "არ ხერხდება ინფორმაციის წაკითხვა " + System.Environment.NewLine + errmsg;

                Show_Page(0, 1, "");

                VELROVIKMessageBox.Show(this, errmsg, "Error");
            }
        }
        /// <summary>
        /// Fire-and-forget wrapper; icgHistoryCall is async void.
        /// </summary>
        public void icgHistoryBox_Document(VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {
            icgHistoryCall(e);
        }

        /// <summary>
        /// Reloads the current document of the active collection. Any other ActiveProgram value,
        /// such as 1024 while an app page is open, matches no case and does nothing.
        /// </summary>
        public async Task Reload_ActiveDoc()
        {

            switch (AppStateManagement.app.state.ActiveProgram)
            {
                case 0:
                    await ReloadICGDocumentCall();
                    break;
                case 1:
                    await ReloadCGLDocumentCall();
                    break;
                case 2:
                    await ReloadCodexDocumentCall();
                    break;
            }
        }

        /// <summary>
        /// Maps a navigation position to a page index. 0 gives 0, 1 (list) gives 1, and any value
        /// of 2 or more gives 2, so 5 also gives the document page 2. Negative values give -1.
        /// </summary>
        private int GetCodexPageFromNav(int i)
        {

            if (i == 0)
                return 0;
            else if (i == 1)
                return 1;
            else if (i >= 2)
                return 2;
            else return -1;
        }

        /// <summary>
        /// Opens the configuration dialog modally and blocks until it is closed.
        /// </summary>
        private void ConfigurationCall()
        {

            VELROVIK.Codex.Codex365.ConfigurationUI configuration = new VELROVIK.Codex.Codex365.ConfigurationUI(false) { MainForm_Ref = this };
            configuration.ShowDialog();
        }

        /// <summary>
        /// Routes a link click. A link into the active collection, without a request for a new
        /// window, opens in place and is appended to that collection's trail. Any other collection
        /// id below 255 starts a separate process. Ids of 255 or more are web links that open in
        /// the browser only after the user confirms.
        /// </summary>
        public async void CodexLinkBox365_DocumentClick(object sender, VELROVIK.Codex.Codex365Controls.CodexLinkList365EventArgs e, bool OpeninNewWinwos = false)
        {
            // The switch covers ids 0 to 2. With ActiveProgram 1024 the ids never match, so links
            // go to the else branch.
            if (e.ApplicationId == AppStateManagement.app.state.ActiveProgram && OpeninNewWinwos == false)
            {
                switch (AppStateManagement.app.state.ActiveProgram)
                {
                    case 2:
                        await CodexListBoxClick2Async(e.LinkToDocumentId, true);
                        break;
                    case 1:
                        await CGLListBoxDocumentClick2Async(e.LinkToDocumentId, true);
                        break;
                    case 0:
                        await ICGListBoxDocumentClick2Async(e.LinkToDocumentId, true);
                        break;
                }
            }
            else
            {
                if (e.ApplicationId < 255)
                {
                    ShowInNewWindows(e.ApplicationId, e.LinkToDocumentId);
                }
                else
                {

                    string msgsub = "ვებ ლინკის გახსნა ბროუზერში ?";

                    // Button2 (No) is the default, so pressing Enter does not open the browser.
                    if (VELROVIKMessageBox.Show(this, msgsub, "", MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // An empty Uri falls back to the link caption as the address.
                        if (e.Uri.Trim() == "") //legacy
                        {
                            e.Uri = e.Caption;
                        }
                        // Nothing opens when the text cannot be turned into an http or https
                        // address.
                        if (TryGetWebUri(e.Uri, out Uri webUri))
                        {
#if MONO
                            // Mono's shell start runs executables only: the desktop's opener gets the address
                            Process.Start("xdg-open", "\"" + webUri.AbsoluteUri + "\"");
#else
                            Process.Start(new ProcessStartInfo(webUri.AbsoluteUri) { UseShellExecute = true });
#endif
                        }
                    }


                }
            }
        }

        private static bool TryGetWebUri(string value, out Uri uri)
        {
            string text = value?.Trim() ?? "";

            if (!Uri.TryCreate(text, UriKind.Absolute, out uri))
            {
                Uri.TryCreate("http://" + text, UriKind.Absolute, out uri);
            }

            return uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Starts another instance of the executable from the configured program directory with
        /// arguments "-singledocumentmode &lt;app&gt; &lt;documentid&gt; ". For example, app 1 and
        /// document 42 give "-singledocumentmode 1 42 ".
        /// </summary>
        public void ShowInNewWindows(int app, int documentid)
        {
            string param = "-singledocumentmode" + " " + app.ToString() + " " + documentid.ToString() + " ";

            string exePath = Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, "codex365.exe");

            ProcessStartInfo start = new ProcessStartInfo(
                  "codex365.exe", param);

            start.UseShellExecute = true;
            start.CreateNoWindow = true;
            start.WorkingDirectory = DirectoryConfiguration.Instance.CodexCurrentDirectory;
            // FileName and Arguments replace the values given to the constructor, so the full path
            // from the program directory is what runs.
            start.FileName = exePath;
            start.Arguments = param;

            // Disposing the Process object releases only the local handle; the started instance
            // keeps running.
            using (Process process = new Process())
            {
                process.StartInfo = start;
                process.Start();
            }
        }

        /// <summary>
        /// Sends a history click to the active collection's history handler with a new argument
        /// object carrying only _LinkTo. When an app page is active (1024), nothing happens.
        /// </summary>
        public void CodeHistoryBox_DocumentClick(object sender, VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {
            switch (AppStateManagement.app.state.ActiveProgram)
            {
                case 2:
                    codexHistoryBox_Document(new VELROVIK.Codex.HistoryListBox.HistoryListEventArgs(e._LinkTo));
                    break;
                case 1:
                    cglHistoryBox_Document(new VELROVIK.Codex.HistoryListBox.HistoryListEventArgs(e._LinkTo));
                    break;
                case 0:
                    icgHistoryBox_Document(new VELROVIK.Codex.HistoryListBox.HistoryListEventArgs(e._LinkTo));
                    break;
            }
        }

        /// <summary>
        /// Passes the current internal-mode flag to all three find panels so they switch together.
        /// </summary>
        private void Control_Internal_Mode()
        {

            this.F_Codex_Find.SwitchInternalMode(AppStateManagement.app.state.InternalMode);
            this.F_CGL_Find.SwitchInternalMode(AppStateManagement.app.state.InternalMode);
            this.F_ICG_Find.SwitchInternalMode(AppStateManagement.app.state.InternalMode);

        }

        /// <summary>
        /// Polls the server for the current database stage and updates the status label and all
        /// three find panels. Any exception from the call is swallowed and treated like a null
        /// result.
        /// </summary>
        private async Task GetDataFromServerCommonCallAsync()
        {

            UpdateStatusBarWebCallInfo(CodexWebCallStatus.Processing);

            string dsc = "Connecting to Codex Server ...";
            this.F_Codex_Find.DisplayServerInfo(dsc);
            this.F_CGL_Find.DisplayServerInfo(dsc);
            this.F_ICG_Find.DisplayServerInfo(dsc);
            // The flag is also set by the Processing status above; Connected and Disconnected
            // clear it.
            IsCodexServrCallProcessing = true;

            Codex365DatabaseStageViewModel data = null;

            try
            {

                data = await CodexServiceCaller.instance.GlobalCodex365CurrentDatabaseStageAsync();
            }
            catch
            {
                // This only sets the label; data stays null, so the disconnected branch below sets
                // it again and updates the panels.
                UpdateStatusBarWebCallInfo(CodexWebCallStatus.Disconnected);
            }

            if (data != null)
            {

                UpdateStatusBarWebCallInfo(CodexWebCallStatus.Connected);

                dsc = "Connected to Codex 365 Global Server";
                this.F_Codex_Find.DisplayServerInfo(dsc);
                this.F_CGL_Find.DisplayServerInfo(dsc);
                this.F_ICG_Find.DisplayServerInfo(dsc);


                // Warning 1 carries the number of server documents missing locally. For example,
                // 1200 on the server and 1150 locally give ShowWarning(1, 50). An equal or lower
                // server count gives warning 4 with 0.
                if (data.CodexDocumentQuantity > AppStateManagement.app.state.Codex.Document_Count_MainDB)
                {

                    int difference = data.CodexDocumentQuantity - AppStateManagement.app.state.Codex.Document_Count_MainDB;

                    this.F_Codex_Find.ShowWarning(1, difference);
                    this.F_CGL_Find.ShowWarning(1, difference);
                    this.F_ICG_Find.ShowWarning(1, difference);

                }
                else
                {
                    this.F_Codex_Find.ShowWarning(4, 0);
                    this.F_CGL_Find.ShowWarning(4, 0);
                    this.F_ICG_Find.ShowWarning(4, 0);
                }

            }
            else
            {
                UpdateStatusBarWebCallInfo(CodexWebCallStatus.Disconnected);

                dsc = "!! Not Connected to Codex Server !!";
                this.F_Codex_Find.DisplayServerInfo(dsc);
                this.F_CGL_Find.DisplayServerInfo(dsc);
                this.F_ICG_Find.DisplayServerInfo(dsc);
                // Warning 0 is used when the server could not be reached.
                this.F_Codex_Find.ShowWarning(0, 0);
                this.F_CGL_Find.ShowWarning(0, 0);
                this.F_ICG_Find.ShowWarning(0, 0);
            }
        

        }

        /// <summary>
        /// Sets the status label text, color and tooltip, and keeps IsCodexServrCallProcessing true
        /// only while a call is in progress.
        /// </summary>
        private void UpdateStatusBarWebCallInfo(CodexWebCallStatus Status)
        {
            switch (Status)
            {
                case CodexWebCallStatus.Connected:

                    IsCodexServrCallProcessing = false;
                    this.LabelTooltip.SetToolTip(this.UpdateServerLabel, "Connected to Codex Global Server: ");
                    this.UpdateServerLabel.Text = "Connected";
                    this.UpdateServerLabel.ForeColor = Color.Gray;

                    break;

                case CodexWebCallStatus.Disconnected:

                    IsCodexServrCallProcessing = false;
                    this.LabelTooltip.SetToolTip(this.UpdateServerLabel, "გათიშულია სერვერთან კავშირი, შეამოწმეთ ინტერნეტ კავშირი და დააკლიკეთ ");
                    this.UpdateServerLabel.Text = "Disconnected";
                    this.UpdateServerLabel.ForeColor = Color.DarkRed;


                    break;

                case CodexWebCallStatus.Processing:

                    IsCodexServrCallProcessing = true;
                    this.LabelTooltip.SetToolTip(this.UpdateServerLabel, " ");
                    this.UpdateServerLabel.Text = "Connecting ...";
                    this.UpdateServerLabel.ForeColor = Color.DarkBlue;

                    break;
            }
        }

        /// <summary>
        /// Each timer tick runs a full server check. A tick can fire while an earlier awaited check
        /// is still running.
        /// </summary>
        private async void Timer_ServiceRequestStatus_Tick(object sender, EventArgs e)
        {
            await GetDataFromServerCommonCallAsync();
        }

        private async void Codex_BackButton_Click(object sender, EventArgs e)
        {
            await DoBack();
        }

        private async void Codex_ForwardButton_Click(object sender, EventArgs e)
        {
            await DoForward();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.DoHome();
        }

        /// <summary>
        /// The menu position is the mouse location relative to the OptionMenu control.
        /// </summary>
        private void button4_MouseUp(object sender, MouseEventArgs e)
        {
           this.CodexSettingMenu.Show(this.OptionMenu, e.Location);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            F_Codex_Find.Show();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Settings_Click(object sender, EventArgs e)
        {
            ConfigurationCall();
        }

        /// <summary>
        /// Shows the sender's text whenever the fore color changes.
        /// </summary>
        private void Codex_Info_ICON2_ForeColorChanged(object sender, EventArgs e)
        {

            MessageBox.Show(sender.ToString());
        }

        /// <summary>
        /// Switches the Codex collection to its result list: position 1, list mode, page 1. The
        /// list is then filled from the stored search results, visited documents and search text,
        /// with 2 as the collection id.
        /// </summary>
        public void CallCodexListNavigation()
        {
            this.AppCodexNav.NavigationPosition = NavigationPosition.NAV_LIST;
            this.AppCodexNav.IsList = true;
            this.Show_Page(2, 1);
            this.F_Codex_List.FillData(AppStateManagement.app.state.Codex.SearchResut, AppStateManagement.app.state.Codex.VisitedDocuments, 2, AppStateManagement.app.state.Codex.SearchParameters.Search);
        }

        /// <summary>
        /// CGL counterpart, with collection id 1.
        /// </summary>
        public void CallCGLListNavigation()
        {
            this.AppCGLNav.NavigationPosition = NavigationPosition.NAV_LIST;
            this.AppCGLNav.IsList = true;
            this.Show_Page(1, 1);
            this.F_CGL_List.FillData(AppStateManagement.app.state.CGL.SearchResut, AppStateManagement.app.state.CGL.VisitedDocuments, 1, AppStateManagement.app.state.CGL.SearchParameters.Search);
        }

        /// <summary>
        /// ICG counterpart, with collection id 0.
        /// </summary>
        public void CallICGLListNaviation()
        {
            this.AppICGNav.NavigationPosition = NavigationPosition.NAV_LIST;
            this.AppICGNav.IsList = true;
            this.Show_Page(0, 1);
            this.F_ICG_List.FillData(AppStateManagement.app.state.ICG.SearchResut, AppStateManagement.app.state.ICG.VisitedDocuments, 0, AppStateManagement.app.state.ICG.SearchParameters.Search);
        }

        /// <summary>
        /// Internal mode and the notification list are available only when the configuration mode
        /// is Admin; in every other mode both items are hidden and disabled. For Admin, the check
        /// state and caption follow the current InternalMode flag.
        /// </summary>
        private void InternalModeMenu()
        {
            if (CodexRuntimePolicy.ConfigurationMode == CodexConfigurationType.Admin)
            {
                this.NotificationListMenuItem.Enabled = true;
                this.NotificationListMenuItem.Visible = true;
                this.MenuInternalMode.Visible = true;
                this.MenuInternalMode.Enabled = true;
                this.MenuInternalMode.Checked = AppStateManagement.app.state.InternalMode;
                if (AppStateManagement.app.state.InternalMode == true)
                {
                    this.MenuInternalMode.CheckState = CheckState.Checked;
                    this.MenuInternalMode.Text = "მომხარებლის რეჟიმზე გადართვა";
                }
                else
                {
                    this.MenuInternalMode.CheckState = CheckState.Unchecked;
                    this.MenuInternalMode.Text = "შიდა რეჟიმზე გადართვა";
                }

            }
            else
            {
                this.NotificationListMenuItem.Enabled = false;
                this.NotificationListMenuItem.Visible = false;
                this.MenuInternalMode.Visible = false;
                this.MenuInternalMode.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles the flag first, then refreshes the menu and the find panels so both read the new
        /// value.
        /// </summary>
        private void MenuInternalMode_Click(object sender, EventArgs e)
        {
            AppStateManagement.app.state.InternalMode = !(AppStateManagement.app.state.InternalMode);
            InternalModeMenu();
            Control_Internal_Mode();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address
            Process.Start("xdg-open", "\"https://www.lawlibrary.example\"");
#else
            Process.Start(new ProcessStartInfo("https://www.lawlibrary.example") { UseShellExecute = true });
#endif
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            AboutApplicationExecute();
        }

        /// <summary>
        /// Hover highlight for the status label. The sender is assumed to be a Label.
        /// </summary>
        private void UpdateServerLabel_MouseEnter(object sender, EventArgs e)
        {
            var s = sender as Label;
            s.ForeColor = Color.DarkBlue;
        }

        private void UpdateServerLabel_MouseLeave(object sender, EventArgs e)
        {
            var s = sender as Label;
            s.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Deselects all four tab buttons and selects the sender, which must be a CodexTabButton or
        /// the cast throws. The layout is suspended so the selection changes are laid out once.
        /// </summary>
        private void UpdateToolBar(object sender)
        {
            this.CodexTabsLayoutPanel.SuspendLayout();

            codexTabButton_Codex.IsSelected = false;
            codexTabButton_CGL.IsSelected = false;
            codexTabButton_ICG.IsSelected = false;
            codexTabButton_APP.IsSelected = false;

            ((VELROVIK.Codex.Windows.Forms.CodexTabButton)sender).IsSelected = true;

            this.CodexTabsLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Codex Tab Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void codexTabButton_Codex_Click(object sender, EventArgs e)
        {
            // The page comes from the collection's own navigation position, so returning to a tab
            // shows whatever was last open there.
            UpdateToolBar(sender);
            this.Show_Page(2, GetCodexPageFromNav(AppCodexNav.NavigationPosition));
            // ActiveProgram changes only after the page is shown; the reload, link and history
            // routing read this value.
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_CODEX;
        }
        private void codexTabButton_CGL_Click(object sender, EventArgs e)
        {
            UpdateToolBar(sender);
            this.Show_Page(1, GetCodexPageFromNav(AppCGLNav.NavigationPosition));
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_CGL;
        }

        private void codexTabButton_ICG_Click(object sender, EventArgs e)
        {
            UpdateToolBar(sender);
            this.Show_Page(0, GetCodexPageFromNav(AppICGNav.NavigationPosition));
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_ICG;
        }

        private void OptionMenu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the about page as app page 1. The current program is saved in Before_ActiveProgram
        /// so CloseCodexWebApp can return to it. ActiveProgram becomes 1024 and the extra app tab
        /// is shown and selected.
        /// </summary>
        private void AboutApplicationExecute()
        {

            // Opened from another app page, the collection to return to is already saved.
            if (AppStateManagement.app.state.ActiveProgram != CodexApplicationEnum.APP_CODEXAPP)
                AppStateManagement.app.state.Before_ActiveProgram = AppStateManagement.app.state.ActiveProgram;
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_CODEXAPP;
            AppStateManagement.app.state.ActiveCodexWebApp = CodexWebAppEnum.CODEXAPP_ABOUT;

            this.codexTabButton_APP.Visible = true;
            this.codexTabButton_APP.Enabled = true;
            Show_Page(1024, 1);
            this.CodexTabsLayoutPanel.SuspendLayout();
            // Called with null arguments only to select the app tab and show the page for
            // ActiveCodexWebApp set above.
            codexTabButton_APP_Click(null, null);
            this.codexTabButton_APP.Text = "შესახებ";
            this.codexTabButton_APP.Image = this.GetChromeToolBarIcon_About(this.DeviceDpi);
            this.CodexTabsLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Same flow as the about page, for app page 10. The history page loads its data before the
        /// tab is selected.
        /// </summary>
        private void HistoryApplicationExecute()
        {

            // Opened from another app page, the collection to return to is already saved.
            if (AppStateManagement.app.state.ActiveProgram != CodexApplicationEnum.APP_CODEXAPP)
                AppStateManagement.app.state.Before_ActiveProgram = AppStateManagement.app.state.ActiveProgram;
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_CODEXAPP;
            AppStateManagement.app.state.ActiveCodexWebApp = CodexWebAppEnum.CODEXAPP_HISTORY;

            this.codexTabButton_APP.Visible = true;
            this.codexTabButton_APP.Enabled = true;

            Show_Page(1024, 10);
            this.F_HistoryPage.GetInitialData();
            this.CodexTabsLayoutPanel.SuspendLayout();
            codexTabButton_APP_Click(null, null);
            this.codexTabButton_APP.Text = "ისტორია";
            this.codexTabButton_APP.Image = this.GetChromeToolBarIcon_Time(this.DeviceDpi);
            this.CodexTabsLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Same flow for app page 20. The favorites page loads all its data first.
        /// </summary>
        private void FavoritesApplicationExecute()
        {

            // Opened from another app page, the collection to return to is already saved.
            if (AppStateManagement.app.state.ActiveProgram != CodexApplicationEnum.APP_CODEXAPP)
                AppStateManagement.app.state.Before_ActiveProgram = AppStateManagement.app.state.ActiveProgram;
            AppStateManagement.app.state.ActiveProgram = CodexApplicationEnum.APP_CODEXAPP;
            AppStateManagement.app.state.ActiveCodexWebApp = CodexWebAppEnum.CODEXAPP_FAVORITES;

            this.codexTabButton_APP.Visible = true;
            this.codexTabButton_APP.Enabled = true;

            Show_Page(1024, 20);
            this.F_FavoritesPage.GetInitialAllData();
            this.CodexTabsLayoutPanel.SuspendLayout();
            codexTabButton_APP_Click(null, null);
            this.codexTabButton_APP.Text = "ფავორიტები";
            this.codexTabButton_APP.Image = this.GetChromeToolBarIcon_Favorite(this.DeviceDpi);
            this.CodexTabsLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Selects the app tab and shows the page stored in ActiveCodexWebApp, so a click on the
        /// tab returns to whichever app page was last opened.
        /// </summary>
        private void codexTabButton_APP_Click(object sender, EventArgs e)
        {
            codexTabButton_Codex.IsSelected = false;
            codexTabButton_CGL.IsSelected = false;
            codexTabButton_ICG.IsSelected = false;
            codexTabButton_APP.IsSelected = true;
            Show_Page(1024, AppStateManagement.app.state.ActiveCodexWebApp);
        }

        private void codexTabButton_APP_OnCloseButtonClicked(object sender, EventArgs e)
        {
            CloseCodexWebApp();
        }

        /// <summary>
        /// Closes the app page. ActiveCodexWebApp is reset to -1, ActiveProgram is restored from
        /// Before_ActiveProgram, and that collection's page is shown from its navigation position.
        /// The app tab is then hidden and the collection's tab selected.
        /// </summary>
        private void CloseCodexWebApp()
        {
            AppStateManagement.app.state.ActiveCodexWebApp = -1;
            AppStateManagement.app.state.ActiveProgram = AppStateManagement.app.state.Before_ActiveProgram;

            // Only programs 0 to 2 are handled; any other restored value shows no page and selects
            // no tab.
            if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_CODEX)
            {
                Show_Page(2, GetCodexPageFromNav(AppCodexNav.NavigationPosition));
            }
            else if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_CGL)
            {
                Show_Page(1, GetCodexPageFromNav(AppCGLNav.NavigationPosition));
            }
            else if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_ICG)
            {
                Show_Page(0, GetCodexPageFromNav(AppICGNav.NavigationPosition));
            }

            this.CodexTabsLayoutPanel.SuspendLayout();

            this.codexTabButton_APP.Visible = false;
            this.codexTabButton_APP.Enabled = false;

            this.codexTabButton_Codex.IsSelected = false;
            this.codexTabButton_CGL.IsSelected = false;
            this.codexTabButton_ICG.IsSelected = false;
            this.codexTabButton_APP.IsSelected = false;

            if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_CODEX)
            {
                this.codexTabButton_Codex.IsSelected = true;
            }
            else if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_CGL)
            {
                this.codexTabButton_CGL.IsSelected = true;
            }
            else if (AppStateManagement.app.state.ActiveProgram == CodexApplicationEnum.APP_ICG)
            {
                this.codexTabButton_ICG.IsSelected = true;
            }

            this.CodexTabsLayoutPanel.ResumeLayout();
        }

        private void CodexHistory_Click(object sender, EventArgs e)
        {
            HistoryApplicationExecute();
        }

        /// <summary>
        /// Opens the activation wizard modally with argument 0.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CodexActivationWizard activation = new CodexActivationWizard(0);
            activation.ShowDialog();
        }
    }
}
