/*
 * Main borderless window that hosts three document applications, indexed 0, 1 and 2. Each
 * application has its own find page, document list, document form and navigation object.
 * Construction builds these pieces and scales the chrome to the form's DPI while the window stays
 * hidden. Form1_Load then sizes the window to the primary screen, validates the saved zoom, opens
 * the default application's home page and awaits the server loading sequence before it shows the
 * window. Documents open through the per-application call methods: they show a progress page,
 * fetch the data, record history and telemetry, prepare the viewer, and then show either the
 * document or an error. Shared state lives in AppStateManagement.app.state, chiefly ActiveProgram,
 * InternalMode and the single-document settings, and most methods branch on it.
 */
using Codex.Global.Enumerations;
using CodexInternalDataAccess;
using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexFindPages;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CodexPages;
using VELROVIK.Codex.Codex365.CodexPages.CodexAbout;
using VELROVIK.Codex.Codex365.CodexTelemetry;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.Document;
using VELROVIK.Codex.Codex365.DocumentNavigation;
using VELROVIK.Codex.Codex365.DocumentViewer;
using VELROVIK.Codex.Codex365.Pages;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using Serilog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Applies the colour to the status bar of whichever document form GetActiveDocumentAppForm
        /// returns.
        /// </summary>
        public void SetStatusBar(int StatusBarVisibleStyleIndex, int StatuBarColor)
        {
            IDocumentViewer appform = GetActiveDocumentAppForm();
            appform.SetStatusBarColor(StatuBarColor);
        }
        /// <summary>
        /// System double-click interval in milliseconds, read once when the form is created, so
        /// this instance does not see a later change to the system setting.
        /// </summary>
        int DOUBLE_CLICK_MS = SystemInformation.DoubleClickTime;

        /// <summary>
        /// Zoom handed to each Form_Document at construction; Form1_Load later replaces it with the
        /// validated user setting.
        /// </summary>
        public int _DocumentDefaultZoom = -20;
        /// <summary>
        /// RefreshToolBars resets this to -1 before it reloads from the server.
        /// </summary>
        public int _OfflineMode = -1;

        /// <summary>
        /// Builds all child pages and then configures the chrome; InitializeComponent must run
        /// first because AdjustDPI and the menu setup touch the controls it creates. FExit is kept
        /// in ForceExit, which CaptionGeneration uses to choose the title prefix.
        /// </summary>
        public Form1(bool FExit)
        {
            InitializeComponent();
            // With no system border the form relies on its own title-bar buttons, which AdjustDPI
            // sizes below.
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = true;

            // The three document forms start with the same default zoom and each receives this
            // form.
            F_CGL_DOC = new Form_Document(_DocumentDefaultZoom, this);
            F_ICG_DOC = new Form_Document(_DocumentDefaultZoom, this);
            F_Codex_DOC = new Form_Document(_DocumentDefaultZoom, this);

            F_Codex_Spiner = new CodexSpinner();
            // The find pages and document lists read InternalMode once, here at construction.
            F_Codex_Find = new CodexFindPage(this, AppStateManagement.app.state.InternalMode);
            F_CGL_Find = new CGLFindPage(this, AppStateManagement.app.state.InternalMode);
            F_ICG_Find = new ICGFindPage(this, AppStateManagement.app.state.InternalMode);

            F_Codex_List = new CodexDocumentListV2(AppStateManagement.app.state.InternalMode);
            F_Codex_List.MainForm = this;
            F_CGL_List = new CodexDocumentListV2(AppStateManagement.app.state.InternalMode);
            F_CGL_List.MainForm = this;
            F_ICG_List = new CodexDocumentListV2(AppStateManagement.app.state.InternalMode);
            F_ICG_List.MainForm = this;

            F_CDX_ComparePage = new CodexComparePage(this, false);
            F_OfflinePage = new CodexOfflinePage();

            // Captured in the constructor, so it is the synchronization context of the thread that
            // creates the form.
            synchronizationContext = System.Threading.SynchronizationContext.Current;

            // The user's keyboard layout is stored in shared state first and then applied globally
            // and on the menu, so these three calls keep this order.
            AppStateManagement.app.state.Current_Keyboard_Layout = Codex365UIConfiguration.Instance.usercontent.KeyboardLayout;
            SetGlobalKeyboardLayout(AppStateManagement.app.state.Current_Keyboard_Layout);
            SetKeyboardLayoutOnCodexMenu();
            // Runs after the components exist because it resizes them and assigns their
            // DPI-specific icons.
            AdjustDPI();
            DefaultSearchParameters();
            NavigationInistialize();
            InternalModeMenu();
            ForceExit = FExit;

            OptionMenu.Text = '\uE0C2'.ToString();
            FavoriteButton.Text = '\uE249'.ToString();
            codexAddressBar1.AddressBarLeftButton3.Text = "\uE8BD";
            CodexSettingMenu.Renderer = new CodexContextMenuRenderer();

            // The form stays invisible until Form1_Load finishes its loading sequence and sets
            // Visible to true.
            this.ShowInTaskbar = true;
            this.Visible = false;
        }

        /// <summary>
        /// Picks the 24, 32 or 48 pixel bitmap from the form's current DeviceDpi. The bands are 96
        /// to 125 for 24, 126 to 149 for 32 and 150 or more for 48; anything below 96 falls through
        /// to the 48 bitmap. For example, 120 DPI returns CBlu24, 144 DPI returns CBlu32 and 72 DPI
        /// returns CBlu48.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_Codex(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CBlu24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CBlu32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
        }
        /// <summary>
        /// Same DPI bands as GetChromeToolBarIcon_Codex, returning the CRed bitmaps; 192 DPI
        /// returns CRed48.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_CGL(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CRed24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CRed32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CRed48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.CRed48;
        }
        /// <summary>
        /// Same DPI bands, returning the CW bitmaps used on the tab of application 0.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_ICG(int dpi = 96)
        {


            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CW24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CW32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.CW48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.CW48;
        }
        /// <summary>
        /// Same DPI bands, returning the time bitmaps.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_Time(int dpi = 96)
        {


            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.time24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.time32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.time48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.time48;
        }
        /// <summary>
        /// Same DPI bands, returning the Favstar bitmaps.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_Favorite(int dpi = 96)
        {


            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Favstar24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Favstar32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Favstar48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.Favstar48;
        }
        /// <summary>
        /// Same DPI bands, returning the Aboutcopyright bitmaps.
        /// </summary>
        public System.Drawing.Bitmap GetChromeToolBarIcon_About(int dpi = 96)
        {


            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Aboutcopyright24;
            }
            else if (DeviceDpi > 125 && DeviceDpi < 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Aboutcopyright32;
            }
            else if (DeviceDpi >= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Aboutcopyright48;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.Aboutcopyright48;

        }
        /// <summary>
        /// Gives every non-separator item a top and bottom padding of 2 logical units, so item
        /// height grows with DPI; at 192 DPI that is 4 pixels on each side. Separators are skipped
        /// and keep their default height.
        /// </summary>
        private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            Padding newItemPadding = new Padding(0, this.LogicalToDeviceUnits(2), 0, this.LogicalToDeviceUnits(2));
            foreach (ToolStripItem itm in contextMenuStrip.Items)
            {
                if (itm.GetType() != typeof(ToolStripSeparator))
                {
                    itm.Padding = newItemPadding;
                }
            }
        }
        /// <summary>
        /// Converts fixed logical sizes to device pixels for the current DPI. At 192 DPI a 34 by 24
        /// title button becomes 68 by 48 pixels and a 210 by 34 tab becomes 420 by 68.
        /// SuspendLayout and ResumeLayout bracket the changes so the form lays out once.
        /// </summary>
        public void AdjustDPI()
        {
            this.SuspendLayout();

            // Resize the titlebar buttons based on current DPI value
            minimizeButton.Size = new Size(LogicalToDeviceUnits(34), LogicalToDeviceUnits(24));
            minimizeButton.IconMarginLeft = LogicalToDeviceUnits(10);
            maximaizeButton.Size = new Size(LogicalToDeviceUnits(34), LogicalToDeviceUnits(24));
            maximaizeButton.IconMarginLeft = LogicalToDeviceUnits(10);
            CloseButton.Size = new Size(LogicalToDeviceUnits(34), LogicalToDeviceUnits(24));
            CloseButton.IconMarginLeft = LogicalToDeviceUnits(10);

            // Resize the tab buttons based on current DPI value
            codexTabButton_Codex.Size = new Size(LogicalToDeviceUnits(210), LogicalToDeviceUnits(34));
            // The helper reads DeviceDpi itself, so the icon falls in the same DPI band as the
            // scaled button size.
            codexTabButton_Codex.Image = GetChromeToolBarIcon_Codex(DeviceDpi);

            codexTabButton_CGL.Size = new Size(LogicalToDeviceUnits(210), LogicalToDeviceUnits(34));
            codexTabButton_CGL.Image = GetChromeToolBarIcon_CGL(DeviceDpi);

            codexTabButton_ICG.Size = new Size(LogicalToDeviceUnits(210), LogicalToDeviceUnits(34));
            codexTabButton_ICG.Image = GetChromeToolBarIcon_ICG(DeviceDpi);

            // The APP tab gets the same size as the other tabs but no DPI-specific icon here.
            codexTabButton_APP.Size = new Size(LogicalToDeviceUnits(210), LogicalToDeviceUnits(34));


            CodexChromeTabPanel.Height = LogicalToDeviceUnits(38);


            // Toolbar buttons are 31 by 31 logical units, which is 62 by 62 pixels at 192 DPI.
            int w = 31;
            int h = 31;

            Codex_BackButton.Size = new Size(LogicalToDeviceUnits(w), LogicalToDeviceUnits(h));

            Codex_ForwardButton.Size = new Size(LogicalToDeviceUnits(w), LogicalToDeviceUnits(h));

            Codex_HomeButton.Size = new Size(LogicalToDeviceUnits(w), LogicalToDeviceUnits(h));

            FavoriteButton.Size = new Size(LogicalToDeviceUnits(w), LogicalToDeviceUnits(h));
            OptionMenu.Size = new Size(LogicalToDeviceUnits(w), LogicalToDeviceUnits(h));

            panel2.Height = LogicalToDeviceUnits(42);
            tableLayoutPanel12.Height = LogicalToDeviceUnits(42);

            // AutoSize lets the label grow to fit its text, and the right margin of 8 logical
            // units keeps the text off the edge.
            UpdateServerLabel.AutoSize = true;
            UpdateServerLabel.Margin = new Padding(0, 0, LogicalToDeviceUnits(8), 0);
            AdjustContextMenuStrip(CodexSettingMenu);

            this.ResumeLayout();
        }
        /// <summary>
        /// Layout work finishes before the awaited loading sequence, and the window becomes visible
        /// only after that sequence completes.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();

            // Covers the primary screen's working area, which excludes the taskbar, by setting
            // bounds directly.
            this.Left = 0;
            this.Top = 0;
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;


            int zoom = Codex365UIConfiguration.Instance.usercontent.DocumentDefaultZoom;
            // Zoom outside 25 to 400 becomes 100, except for the two special values -10 and -20,
            // which pass through unchanged. For example, 500 becomes 100, 150 stays 150 and -20
            // stays -20.
            if (zoom < 25 || zoom > 400)
            {
                if (zoom == -10 || zoom == -20)
                {

                }
                else
                {
                    zoom = 100;
                }
            }
            // All three document forms get the same validated zoom.
            F_CGL_DOC.SetZoomFactor(zoom);
            F_Codex_DOC.SetZoomFactor(zoom);
            F_ICG_DOC.SetZoomFactor(zoom);

            // Each document form's history list gets the archive state from static configuration;
            // HistoryHelp reads the same value.
            F_Codex_DOC.historyLinkListBox1.ArchiveState = CodexStaticDataConfiguration.Instance.content.ArchiveState;
            F_CGL_DOC.historyLinkListBox1.ArchiveState = CodexStaticDataConfiguration.Instance.content.ArchiveState;
            F_ICG_DOC.historyLinkListBox1.ArchiveState = CodexStaticDataConfiguration.Instance.content.ArchiveState;

            // Images are appended, so their positions in each list follow the order of these
            // calls.
            imageList1.Images.Add(VELROVIK.Codex.Codex365.Properties.Resources.folder_open);
            imageList1.Images.Add(VELROVIK.Codex.Codex365.Properties.Resources.button_circle_blue_right);
            imageList_Hisotry.Images.Add(VELROVIK.Codex.Codex365.Properties.Resources.document_flat);
            imageList_Hisotry.Images.Add(VELROVIK.Codex.Codex365.Properties.Resources.document_flat);


            SetGlobalKeyboardLayout(Codex365UIConfiguration.Instance.usercontent.KeyboardLayout);
            // Configuration mode 2 hides and disables the database update menu item.
            if (CodexRuntimePolicy.ConfigurationMode == 2)
            {
                UpdateDBMenuItem.Enabled = false;
                UpdateDBMenuItem.Visible = false;
            }
            // Both branches call InternalModeMenu and Control_Internal_Mode; they differ only in
            // the visibility and enabled state of MenuInternalMode.
            if (AppStateManagement.app.state.InternalMode == false)
            {
                MenuInternalMode.Visible = false;
                MenuInternalMode.Enabled = false;
                InternalModeMenu();
                Control_Internal_Mode();
            }
            else
            {
                MenuInternalMode.Visible = true;
                MenuInternalMode.Enabled = true;
                InternalModeMenu();
                Control_Internal_Mode();
            }

            this.ResumeLayout();
            // Values 0, 1 and 2 open the matching application as its tab does (its home page, page 0,
            // and it becomes the active program); any other value opens none of them here.
            int defaultapplication = Codex365UIConfiguration.Instance.usercontent.DefaultApplication;
            if (defaultapplication > 0 || defaultapplication < 4)
            {
                if (defaultapplication == CodexApplicationEnum.APP_ICG)
                {
                    codexTabButton_ICG_Click(codexTabButton_ICG, EventArgs.Empty);
                }
                if (defaultapplication == CodexApplicationEnum.APP_CGL)
                {
                    codexTabButton_CGL_Click(codexTabButton_CGL, EventArgs.Empty);
                }
                if (defaultapplication == CodexApplicationEnum.APP_CODEX)
                {
                    codexTabButton_Codex_Click(codexTabButton_Codex, EventArgs.Empty);
                }
                if (sp.Visible)
                {
                    sp.Hide();
                }
            }
            this.ResumeLayout();
            // Server data, and in single-document mode the requested document, load before the
            // form is shown.
            await Loading_Seaquence();

            this.Visible = true;


            // The form's icon is loaded from its own resources once the window is visible.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ShowInTaskbar = true;

        }
        /// <summary>
        /// Order matters: the service data and the common server call complete before
        /// single-document mode opens its document. The status timer starts only after everything
        /// above has completed. Always returns true.
        /// </summary>
        private async Task<bool> Loading_Seaquence()
        {
            await LoadDataFromServiceAsync(DontGoonHomePage: false);
            await GetDataFromServerCommonCallAsync();
            if (AppStateManagement.app.state.IsSingleDocumentMode)
            {
                await SingleApplicationMode();
            }
            Timer_ServiceRequestStatus.Enabled = true;
            Timer_ServiceRequestStatus.Start();
            return true;
        }
        /// <summary>
        /// Reduces the tab strip to the one application named by SingleDocument_App and opens
        /// SingleDocument_Id in it at navigation position 2 with BackToList cleared. The id passed
        /// to newdoc is read back from that application's CurrentDocument after the awaited load,
        /// so the load must come first. Any other value leaves all tabs unselected and the APP tab
        /// hidden, and opens no document.
        /// </summary>
        public async Task SingleApplicationMode()
        {
            int app = AppStateManagement.app.state.SingleDocument_App;//0 ICG  1CGL  2Codex
            CodexTabsLayoutPanel.SuspendLayout();
            // The APP tab is hidden and disabled in every case in this mode.
            codexTabButton_APP.IsSelected = false;
            codexTabButton_APP.Visible = false;
            codexTabButton_APP.Enabled = false;

            codexTabButton_Codex.IsSelected = false;
            codexTabButton_CGL.IsSelected = false;
            codexTabButton_ICG.IsSelected = false;
            if (app == CodexApplicationEnum.APP_CODEX)
            {

                codexTabButton_Codex.IsSelected = true;
                codexTabButton_CGL.Visible = false;
                codexTabButton_CGL.Enabled = false;
                codexTabButton_ICG.Visible = false;
                codexTabButton_ICG.Enabled = false;

                AppStateManagement.app.state.ActiveProgram = app;
                // Navigation state is set before the load, so it is already in place when
                // CodexDocumentCall shows page 2.
                AppCodexNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
                AppCodexNav.BackToList = false;

                // Because IsSingleDocumentMode is true here, CodexDocumentCall writes no history
                // or telemetry event.
                await CodexDocumentCall(AppStateManagement.app.state.SingleDocument_Id);
                AppCodexNav.newdoc(AppStateManagement.app.state.Codex.CurrentDocument.DocumentId);
                Show_Page(2, 2, "");


            }
            else if (app == CodexApplicationEnum.APP_CGL)
            {

                codexTabButton_CGL.IsSelected = true;
                codexTabButton_Codex.Visible = false;
                codexTabButton_Codex.Enabled = false;
                codexTabButton_ICG.Visible = false;
                codexTabButton_ICG.Enabled = false;

                AppStateManagement.app.state.ActiveProgram = app;
                AppStateManagement.app.state.ActiveProgram = app;
                AppCGLNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
                AppCGLNav.BackToList = false;
                await CGLDocumentCall(AppStateManagement.app.state.SingleDocument_Id);
                AppCGLNav.newdoc(AppStateManagement.app.state.CGL.CurrentDocument.DocumentId);
                Show_Page(app, 2, "");

            }
            else if (app == CodexApplicationEnum.APP_ICG)
            {
                codexTabButton_ICG.IsSelected = true;
                codexTabButton_Codex.Visible = false;
                codexTabButton_Codex.Enabled = false;
                codexTabButton_CGL.Visible = false;
                codexTabButton_CGL.Enabled = false;


                AppStateManagement.app.state.ActiveProgram = app;
                AppStateManagement.app.state.ActiveProgram = app;
                AppICGNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
                AppICGNav.BackToList = false;
                await ICGDocumentCall(AppStateManagement.app.state.SingleDocument_Id);
                AppICGNav.newdoc(AppStateManagement.app.state.ICG.CurrentDocument.DocumentId);
                Show_Page(app, 2, "");
            }
            // Pairs with SuspendLayout above, so the tab visibility changes lay out once.
            CodexTabsLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Puts application 2 on page -1 and reloads from the server in the same order as
        /// Loading_Seaquence, but without the single-document step or the timer start.
        /// </summary>
        private async void RefreshToolBars()
        {
            _OfflineMode = -1;
            Show_Page(2, -1, "");

            await LoadDataFromServiceAsync(DontGoonHomePage: false);
            await GetDataFromServerCommonCallAsync();

        }
        /// <summary>
        /// Tells the user how long documents stay in history; CodexDateTime.HistoryHelp builds the
        /// period text from the configured archive state, and it is appended to a fixed Georgian
        /// sentence.
        /// </summary>
        public void HistoryHelp()
        {
            string msg = CodexDateTime.HistoryHelp(CodexStaticDataConfiguration.Instance.content.ArchiveState);

            VELROVIKMessageBox.Show(this, "ისტორიაში დოკუმენტები ინახება " + msg);
        }

        /// <summary>
        /// On every resize the active application's document is zoomed again, except when
        /// ActiveProgram is -1 or 1024. The null-conditional call allows for no form being
        /// returned, and Refresh repaints the tab panel at its new size.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram != CodexApplicationEnum.APP_NONE && VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram != CodexApplicationEnum.APP_CODEXAPP)
            {
                VELROVIK.Codex.Codex365.DocumentViewer.IDocumentViewer fa = GetActiveDocumentAppForm(VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram);
                fa?.ZoomingDocument();
            }
            this.CodexChromeTabPanel.Refresh();
        }
        /// <summary>
        /// Builds the window title from ActiveProgram and that application's NavigationPosition.
        /// Positions 0 and 1 give fixed Georgian captions, any other position gives the current
        /// document's title, and 255 gives a fixed caption whatever the position. An ActiveProgram
        /// value not listed leaves the title unchanged, and the prefix is two spaces, or a dot and
        /// a space when ForceExit is set.
        /// </summary>
        public void CaptionGeneration()
        {
            string D = "  ";
            if (ForceExit)
            {
                D = ". ";
            }
            int x = AppStateManagement.app.state.ActiveProgram;
            switch (x)
            {
                case 0:
                    switch (AppICGNav.NavigationPosition)
                    {
                        case 0:
                            this.Text = D + "კოდექსი 365 (ხელშეკრულებები)";
                            break;
                        case 1:
                            this.Text = D + "კოდექსი 365 (ხელშეკრულებები) დოკუმენტების სია";
                            break;
                        default:
                            // Reads the CurrentDocument of application 0, so a document must
                            // already be loaded when the navigation position is 2 or more.
                            this.Text = D + AppStateManagement.app.state.ICG.CurrentDocument.DocumentTitle;
                            break;
                    }
                    break;
                case 1:
                    switch (AppCGLNav.NavigationPosition)
                    {
                        case 0:
                            this.Text = D + "კოდექსი 365 (კოდიფიცირებული)";
                            break;
                        case 1:
                            this.Text = D + "კოდექსი 365 (კოდიფიცირებული) დოკუმენტების სია";
                            break;
                        default:
                            this.Text = D + AppStateManagement.app.state.CGL.CurrentDocument.DocumentTitle;
                            break;
                    }
                    break;
                case 2:
                    switch (AppCodexNav.NavigationPosition)
                    {
                        case 0:
                            this.Text = D + "კოდექსი 365";
                            break;
                        case 1:
                            this.Text = D + "კოდექსი 365 დოკუმენტების სია";
                            break;
                        default:
                            this.Text = D + AppStateManagement.app.state.Codex.CurrentDocument.DocumentTitle;
                            break;
                    }
                    break;
                case 255:
                    this.Text = D + "კოდექსი Web";
                    break;
            }
        }
        /// <summary>
        /// Returns the active application to page 0 and records position 0. It does nothing in
        /// single-document mode or when ActiveProgram is not 0, 1 or 2, and Show_Page runs before
        /// NavigationPosition changes.
        /// </summary>
        public void DoHome()
        {

            if (AppStateManagement.app.state.IsSingleDocumentMode)
                return;

            switch (AppStateManagement.app.state.ActiveProgram)
            {
                default:
                    return;
                case 2:
                    Show_Page(2, 0, "");
                    AppCodexNav.NavigationPosition = NavigationPosition.NAV_HOME;
                    break;
                case 1:
                    Show_Page(1, 0, "");
                    AppCGLNav.NavigationPosition = NavigationPosition.NAV_HOME;
                    break;
                case 0:
                    Show_Page(0, 0, "");
                    AppICGNav.NavigationPosition = NavigationPosition.NAV_HOME;
                    break;
            }

        }
        /// <summary>
        /// Same pattern as DoHome, using page and navigation position 1, the document list.
        /// </summary>
        private void CallList()
        {
            if (AppStateManagement.app.state.IsSingleDocumentMode)
                return;
            switch (AppStateManagement.app.state.ActiveProgram)
            {
                default:
                    return;
                case 2:
                    Show_Page(2, 1, "");
                    AppCodexNav.NavigationPosition = NavigationPosition.NAV_LIST;
                    break;
                case 1:
                    Show_Page(1, 1, "");
                    AppCGLNav.NavigationPosition = NavigationPosition.NAV_LIST;
                    break;
                case 0:
                    Show_Page(0, 1, "");
                    AppICGNav.NavigationPosition = NavigationPosition.NAV_LIST;
                    break;
            }
        }
        /// <summary>
        /// Loads document id into application 2 and first shows page -1 with a loading message. A 0
        /// result from PrepareMainDocumentLoad_TXMode means success; any other result is shown as
        /// an error number on page -1. Exceptions are caught here, so callers carry on after a
        /// failed load.
        /// </summary>
        private async Task CodexDocumentCall(int id)
        {


            Show_Page(2, -1, "დოკუმენტის ჩატვირთვა ...");
            try
            {
                await DocumentPorcessing.CodexOpenDocumentDataAsync(id);
                if (AppStateManagement.app.state.IsSingleDocumentMode == false)
                {
                    // The history event takes the title of the document just loaded, so it must
                    // follow CodexOpenDocumentDataAsync.
                    CodexHistoryManager.instance.WeriteEvent(AppType.Codex, id, (int)EventHistoryActionType.Open, -1, -1, 1, AppStateManagement.app.state.Codex.CurrentDocument.DocumentTitle);
                    Telemetry.CodexTelemetryRecorder.instance.WeriteEvent(AppType.Codex, id, (int)EventHistoryActionType.Open, -1, -1, 1);
                }
                int pagepreareresult = await PrepareMainDocumentLoad_TXMode(AppType.Codex);

                if (pagepreareresult == 0)
                {
                    Show_Page(2, 2, "");
                    if (AppStateManagement.app.state.InternalMode)
                    {
                        int position = VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram;


                        // The lookup keys on ActiveProgram and the current application's document
                        // id, so both must refer to this application when this runs.
                        bool isNotificationExist = NotificationManagment.Instance.repository.IsNotificationExists(appId: position, documentid: CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        F_Codex_DOC.SetNotificationButton(isNotificationExist);
                    }
                    else
                    {
                        F_Codex_DOC.SetNotificationButton(false);
                    }
                    // The viewer page is chosen before CodexLoadAndDisplayDocument loads the
                    // content.
                    F_Codex_DOC.Show_Page(VELROVIK.Codex.Codex365.DocumentViewer.DocumentViewerPage.PDFChromium);
                    CodexLoadAndDisplayDocument(1);
                }
                else
                {
                    Show_Page(2, -1, "დოკუმენტის ჩატვირთვა Error# " + pagepreareresult);
                }

            }
            catch (Exception ex)
            {
                // When there is an inner exception, its full ToString text is placed before the
                // outer message. The user then sees page 1 of application 2 and the text in a
                // message box.
                string err = ex.Message;
                if (ex.InnerException != null)
                {
                    err = ex.InnerException?.ToString() + ex.Message;
                }
                err = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + err;
                Show_Page(2, 1, "");
                VELROVIKMessageBox.Show(this, err, "Error");
            }
        }
        /// <summary>
        /// Shows again the document already held for application 2, without fetching it or writing
        /// history or telemetry. NavigationPosition becomes 2 after a non-zero prepare result too,
        /// but not when an exception is thrown.
        /// </summary>
        private async Task ReloadCodexDocumentCall()
        {


            Show_Page(2, -1, "დოკუმენტის ჩატვირთვა ...");
            try
            {
                // Page 2 is shown before the prepare step here, whereas CodexDocumentCall shows it
                // only after a 0 result.
                Show_Page(2, 2, "");
                int pagepreareresult = await PrepareMainDocumentLoad_TXMode(AppType.Codex);

                if (pagepreareresult == 0)
                {
                    Show_Page(2, 2, "");
                    if (AppStateManagement.app.state.InternalMode)
                    {
                        int position = VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram;


                        bool isNotificationExist = NotificationManagment.Instance.repository.IsNotificationExists(appId: position, documentid: CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        F_Codex_DOC.SetNotificationButton(isNotificationExist);
                    }
                    else
                    {
                        F_Codex_DOC.SetNotificationButton(false);
                    }
                    F_Codex_DOC.Show_Page(VELROVIK.Codex.Codex365.DocumentViewer.DocumentViewerPage.PDFChromium);
                    CodexLoadAndDisplayDocument(1);
                }
                else
                {
                    Show_Page(2, -1, "დოკუმენტის ჩატვირთვა Error# " + pagepreareresult);
                }
                AppCodexNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                if (ex.InnerException != null)
                {
                    err = ex.InnerException?.ToString() + ex.Message;
                }
                err = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + err;
                Show_Page(2, 1, "");
                VELROVIKMessageBox.Show(this, err, "Error");
            }
        }
        /// <summary>
        /// Opens a history entry in application 2 by its _LinkTo value, using the history-specific
        /// prepare and display steps. It writes no history or telemetry and sets no notification
        /// button. Being async void, it returns to its caller at the first await and handles its
        /// own exceptions.
        /// </summary>
        public async void codexHistoryCall(HistoryListBox.HistoryListEventArgs e)
        {
            Show_Page(2, -1, "დოკუმენტის ჩატვირთვა ...");
            try
            {
                await DocumentPorcessing.CodexOpenHistoryDocumentDataAsync(e._LinkTo);

                int pagepreareresult = await PrepareHistoryDocumentLoad_TXMode(AppType.Codex);

                if (pagepreareresult == 0)
                {
                    Show_Page(2, 2, "");
                    F_Codex_DOC.Show_Page(VELROVIK.Codex.Codex365.DocumentViewer.DocumentViewerPage.PDFChromium);
                    CodexLoadAndDisplayHisotryDocument(1);
                }
                else
                {
                    Show_Page(2, -1, "დოკუმენტის ჩატვირთვა Error# " + pagepreareresult);
                }
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                if (ex.InnerException != null)
                {
                    err = ex.InnerException?.ToString() + ex.Message;
                }
                err = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + err;
                Show_Page(2, 1, "");
                VELROVIKMessageBox.Show(this, err, "Error");
            }
        }
        /// <summary>
        /// CodexDocumentCall catches its own errors, so the two navigation updates below run
        /// whether or not the load succeeded.
        /// </summary>
        public async Task CodexListBoxDocumentClickAsync(int Id)
        {
            await CodexDocumentCall(Id);
            AppCodexNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            AppCodexNav.newdoc(Id);

        }
        /// <summary>
        /// List click handler; forwards the clicked _ID and returns to the event source at the
        /// first await.
        /// </summary>
        public async void codexListBox1_DocumentClick(object sender, CodexListBox.CodexListEventArgs e)
        {
            await CodexListBoxDocumentClickAsync(e._ID);
        }

        /// <summary>
        /// Like CodexListBoxDocumentClickAsync, but calls adddoc only when append is true and never
        /// calls newdoc.
        /// </summary>
        public async Task CodexListBoxClick2Async(int Id, bool append)
        {
            await CodexDocumentCall(Id);
            AppCodexNav.NavigationPosition = NavigationPosition.NAV_DOCUMENTMAIN;
            if (append == true)
            {

                AppCodexNav.adddoc(Id);
            }
        }
        public async void codexListBox1_DocumentClick2(CodexListBox.CodexListEventArgs e, bool append)
        {
            await CodexListBoxClick2Async(e._ID, append);
        }

        /// <summary>
        /// Does not wait for the load: codexHistoryCall is async void, so this returns once its
        /// first await begins.
        /// </summary>
        public void codexHistoryBox_Document(HistoryListBox.HistoryListEventArgs e)
        {
            this.codexHistoryCall(e);
        }
        /*CGL*/
        private async Task CGLDocumentCall(int Id)
        {
            // Mirrors CodexDocumentCall for application 1, using AppType.CodificatedGeorgianLaw
            // for the events and F_CGL_DOC as the document form.
            Show_Page(1, -1, "დოკუმენტის ჩატვირთვა ...");
            try
            {
                await DocumentPorcessing.CGLOpenDocumentDataAsync(Id);
                if (AppStateManagement.app.state.IsSingleDocumentMode == false)
                {
                    // Uses the title of the CGL document loaded just above, so it must follow
                    // CGLOpenDocumentDataAsync.
                    CodexHistoryManager.instance.WeriteEvent(AppType.CodificatedGeorgianLaw, Id, (int)EventHistoryActionType.Open, -1, -1, 1, AppStateManagement.app.state.CGL.CurrentDocument.DocumentTitle);
                    Telemetry.CodexTelemetryRecorder.instance.WeriteEvent(AppType.CodificatedGeorgianLaw, Id, (int)EventHistoryActionType.Open, -1, -1, 1);
                }
                int pagepreareresult = await PrepareMainDocumentLoad_TXMode(AppType.CodificatedGeorgianLaw);
                if (pagepreareresult == 0)
                {
                    Show_Page(1, 2, "");
                    if (AppStateManagement.app.state.InternalMode)
                    {
                        int position = VELROVIK.Codex.Codex365.AppStateManagement.app.state.ActiveProgram;


                        // As in the Codex path, the lookup depends on ActiveProgram and the
                        // current application both referring to application 1.
                        bool isNotificationExist = NotificationManagment.Instance.repository.IsNotificationExists(appId: position, documentid: CodexAppHelper.GetCurrentApplication().CurrentDocument.DocumentId);
                        F_CGL_DOC.SetNotificationButton(isNotificationExist);
                    }
                    else
                    {
                        F_CGL_DOC.SetNotificationButton(false);
                    }
                    F_CGL_DOC.Show_Page(VELROVIK.Codex.Codex365.DocumentViewer.DocumentViewerPage.PDFChromium);
                    CGLLoadAndDisplayDocument(1);
                }
                else
                {
                    // A non-zero prepare result stays on page -1 of application 1 with its error
                    // number.
                    Show_Page(1, -1, "დოკუმენტის ჩატვირთვა Error# " + pagepreareresult);
                }

            }
            catch (Exception ex)
            {
                string err = ex.Message;
                if (ex.InnerException != null)
                {
                    err = ex.InnerException?.ToString() + ex.Message;
                }
                err = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + err;
                // On an exception application 1 falls back to its list page and the combined error
                // text is shown.
                Show_Page(1, 1, "");
                VELROVIKMessageBox.Show(this, err, "Error");
            }

        }



    }
}
