using VELROVIK.Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.CodexFindPages;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Windows.Forms;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.KeyBoard;
using System.Drawing;
using System.Runtime.InteropServices;
using VELROVIK.Codex.Codex365.DocumentNavigation;
using Codex365Domain;
using Codex365Domain.Attributes;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Codex.Codex365.CodexPages.CodexHistory;
using VELROVIK.Codex.Codex365.CodexPages.CodexFavorites;
using VELROVIK.Codex.Codex365.Favorites;
using VELROVIK.Codex.Codex365.DocumentViewer;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form1 : Form
    {
        public bool OpenInNewWindowsMode = false;
        

        private DateTime _lastClickTime;
        private Point _lastClickPoint;
        private bool _isMaximized = false;
        private Rectangle _normalWindowBounds;







        private readonly System.Threading.SynchronizationContext synchronizationContext;

        private Form_Document F_CGL_DOC;
        private Form_Document F_ICG_DOC;
        private Form_Document F_Codex_DOC;
        private CodexDocumentListV2 F_Codex_List;
        private CodexDocumentListV2 F_CGL_List;
        private CodexDocumentListV2 F_ICG_List;
        private CodexFindPages.CodexSpinner F_Codex_Spiner;
        private CodexFindPages.CodexFindPage F_Codex_Find;
        private CodexFindPages.CGLFindPage F_CGL_Find;
        private CodexFindPages.ICGFindPage F_ICG_Find;
        private CodexPages.CodexAbout.CodexAboutPage F_AboutPage;
        private CodexPages.CodexHistory.CodexHistoryPage F_HistoryPage;
        private CodexPages.CodexFavorites.CodexFavoritesPage F_FavoritesPage;
        private Pages.CodexComparePage F_CDX_ComparePage;
        private CodexPages.CodexAbout.CodexOfflinePage F_OfflinePage;

        public bool Document_Link_Panel_Dock_Closed;
        private bool IsCodexServrCallProcessing;
        private const int CLICK_MOVE_TOLERANCE = 4;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private System.Windows.Forms.ContextMenuStrip Keyboard3Popup;
        private System.Windows.Forms.ContextMenuStrip Keboard4Popup;
        private System.Windows.Forms.ContextMenuStrip EmptyPopUp;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList_Hisotry;
        private System.Windows.Forms.Timer Timer_ServiceRequestStatus;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button FavoriteButton;
        private System.Windows.Forms.Button OptionMenu;
        private System.Windows.Forms.Button Codex_HomeButton;
        private System.Windows.Forms.Button Codex_ForwardButton;
        private System.Windows.Forms.Button Codex_BackButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip CodexSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem UpdateDBMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LicenseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFavorites;
        private System.Windows.Forms.ToolStripMenuItem CodexHistory;
        private System.Windows.Forms.ToolStripMenuItem MenuInternalMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem Settings;
        private System.Windows.Forms.ToolStripMenuItem Help;
        private System.Windows.Forms.ToolStripMenuItem Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem windowsKeyboard;
        private System.Windows.Forms.ToolStripMenuItem KeyBoardEngLayout;
        private System.Windows.Forms.ToolStripMenuItem KeyboardGEOLAT;
        private System.Windows.Forms.ToolStripMenuItem KeyboardGEORUS;
        private System.Windows.Forms.ToolStripMenuItem KeyboardRus;
        public ILFormContainer.FormContainer CodexFrame;
        private System.Windows.Forms.Panel CodexChromeTabPanel;
        private System.Windows.Forms.Label UpdateServerLabel;
        private System.Windows.Forms.ToolTip LabelTooltip;
        private System.Windows.Forms.ContextMenuStrip codexUpdateMenuPopup;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateCaption;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateLine0;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateLine1;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateLine2;
        private System.Windows.Forms.TableLayoutPanel CodexTabsLayoutPanel;
        private VELROVIK.Codex.Windows.Forms.CodexTabButton codexTabButton_Codex;
        private VELROVIK.Codex.Windows.Forms.CodexTabButton codexTabButton_CGL;
        private VELROVIK.Codex.Windows.Forms.CodexTabButton codexTabButton_ICG;
        private VELROVIK.Codex.Windows.Forms.CodexTabButton codexTabButton_APP;
        private VELROVIK.Codex.Windows.Forms.CodexAddressBar codexAddressBar1;
        private System.Windows.Forms.ContextMenuStrip NumberMenu;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CloseButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton maximaizeButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton minimizeButton;
        private System.Windows.Forms.ToolStripMenuItem NotificationListMenuItem;
        public AppNavigation AppCGLNav;
        public AppNavigation AppCodexNav;
        public AppNavigation AppICGNav;

        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        private const int WM_NCHITTEST = 0x84;
        private const int HTCLIENT = 0x1;
        private const int HTCAPTION = 0x2;
        private const int WM_NCLBUTTONDBLCLK = 0xA3;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_RESTORE = 0xF120;



        public void DefaultSearchParameters()
        {
            app.state.Codex.Selected_Date1 = new DateTime(1973, 01, 01);
            app.state.Codex.Selected_Date2 = DateTime.Now;
            app.state.Codex.SelectedStatus = 0;
            app.state.Codex.SelectedFullTextSerach = true;
            app.state.Codex.SelectedLastNews = 2;
            app.state.Codex.SelectedNewVolumeSelection = 1;

            app.state.CGL.Selected_Date1 = new DateTime(1973, 01, 01);
            app.state.CGL.Selected_Date2 = DateTime.Now;
            app.state.CGL.SelectedFullTextSerach = true;
            app.state.CGL.SelectedStatus = 1;
            app.state.CGL.SelectedLastNews = 2;
            app.state.CGL.SelectedNewVolumeSelection = 0;

            app.state.ICG.Selected_Date1 = new DateTime(1850, 01, 01);
            app.state.ICG.Selected_Date2 = DateTime.Now;
            app.state.ICG.Languages = 0;
            app.state.ICG.SelectedFullTextSerach = true;
            app.state.ICG.IgnoreDateRange = false;
            app.state.ICG.WithUnknowDate = true;
        }
        public async void DisplayParameters()
        {
            F_Codex_Find.DisplayParameters();
            F_CGL_Find.DisplayParameters();
            F_ICG_Find.DisplayParameters();


            F_Codex_Find.DisplayCountersData();
            F_CGL_Find.DisplayCountersData();
            F_ICG_Find.DisplayCountersData();
        }

        #region Form Manipolation
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Keboard4Popup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ForceExit)
            {
                e.Cancel = false;
            }
            else
            {
                if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "პროგრამიდან გამოსვლა,\nდარწმუნებული ხართ ?",
                                                        "", MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion



        #region ILFormContainer handling




        public bool isComparationMode = false;
        public void Show_Page(int application, int page, string Ttitle = "")
        {
            if (application == 2)
            {
                if (_OfflineMode == 1)
                {
                    CodexFrame.ShowForm(F_OfflinePage);

                    CodexAddressBarHelpers.SetHomePage(
                        application,
                        this.codexAddressBar1, "NOT CONNECTED TO CODEX SERVICE:");
                    this.Text = "NOT CONNECTED TO CODEX SERVICE";
                    return;

                }

                if (page == -1)
                {
                    F_Codex_Spiner.Codex_MainForm_Spinner_Label.Text = Ttitle;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = false;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = true;
                    CodexFrame.ShowForm(F_Codex_Spiner);
                    return;
                }

                if (page == 0)
                {
                    CodexFrame.ShowForm(F_Codex_Find);

                    string PageTitle_Find_CourtsOfGeorgia = "codex:\\კოდექსი 365 საძიებო გვერდი";
                    CodexAddressBarHelpers.SetHomePage(2,
                        this.codexAddressBar1, PageTitle_Find_CourtsOfGeorgia);
                    this.Text = PageTitle_Find_CourtsOfGeorgia.
                                Replace("codex:\\", "");
                    return;
                }

                if (page == 1)
                {
                    CodexFrame.ShowForm(F_Codex_List);

                    string PageTitle_Find_CourtsOfGeorgia = "codex:\\კოდექსი 365 ძიების შედეგი";
                    CodexAddressBarHelpers.SetHomePage(2,
                        this.codexAddressBar1, PageTitle_Find_CourtsOfGeorgia);
                    this.Text = PageTitle_Find_CourtsOfGeorgia.
                                Replace("codex:\\", "");
                    return;
                }

                if (page == 2)
                {

                    CodexFrame.ShowForm(F_Codex_DOC);

                    CodexAddressBarHelpers.SetDocumentPage(2,
                        this.codexAddressBar1, app.state.Codex.CurrentDocument.DocumentTitle, F_Codex_DOC.GetCurrentAddressBarStatusCode());
                    this.Text = app.state.Codex.CurrentDocument.DocumentTitle;
                    return;
                }

                if (page == 10)
                {
                    CodexFrame.ShowForm(F_CDX_ComparePage);

                    CodexAddressBarHelpers.SetDocumentPage(2,
                        this.codexAddressBar1, "დოკუმენტების შედარება", 0);
                    this.Text = "დოკუმენტების შედარება";
                    return;
                }
            }



            if (application == 1)
            {
                if (_OfflineMode == 1)
                {
                    CodexFrame.ShowForm(F_OfflinePage);

                    CodexAddressBarHelpers.SetHomePage(
                        application,
                        this.codexAddressBar1, "NOT CONNECTED TO CODEX SERVICE:");
                    this.Text = "NOT CONNECTED TO CODEX SERVICE";
                    return;
                }

                if (page == -1)
                {
                    F_Codex_Spiner.Codex_MainForm_Spinner_Label.Text = Ttitle;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = false;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = true;
                    CodexFrame.ShowForm(F_Codex_Spiner);
                    return;
                }

                if (page == 0)
                {
                    CodexFrame.ShowForm(F_CGL_Find);
                    string PageTitle_CGL_Find = "codex:\\კოდიფიცირებული 365 საძიებო გვერდი";
                    CodexAddressBarHelpers.SetHomePage(1,
                        this.codexAddressBar1, PageTitle_CGL_Find);
                    this.Text = PageTitle_CGL_Find.Replace("codex:\\", "");
                    return;
                }

                if (page == 1)
                {
                    CodexFrame.ShowForm(F_CGL_List);

                    string PageTitle_Find_CourtsOfGeorgia = "codex:\\კოდიფიცირებული 365 ძიების შედეგი";
                    CodexAddressBarHelpers.SetHomePage(1,
                        this.codexAddressBar1, PageTitle_Find_CourtsOfGeorgia);
                    this.Text = PageTitle_Find_CourtsOfGeorgia.
                                Replace("codex:\\", "");
                    return;
                }

                if (page == 2)
                {
                    CodexFrame.ShowForm(F_CGL_DOC);

                    CodexAddressBarHelpers.SetDocumentPage(1,
                        this.codexAddressBar1, app.state.CGL.CurrentDocument.DocumentTitle, F_CGL_DOC.GetCurrentAddressBarStatusCode());
                    this.Text = app.state.CGL.CurrentDocument.DocumentTitle;
                    return;
                }

                if (page == 10)
                {
                    CodexFrame.ShowForm(F_CDX_ComparePage);

                    CodexAddressBarHelpers.SetDocumentPage(1,
                        this.codexAddressBar1, "დოკუმენტების შედარება", 0);
                    this.Text = "დოკუმენტების შედარება";
                    return;
                }
            }
            if (application == 0)
            {
                if (_OfflineMode == 1)
                {
                    CodexFrame.ShowForm(F_OfflinePage);

                    CodexAddressBarHelpers.SetHomePage(
                        application,
                        this.codexAddressBar1, "NOT CONNECTED TO CODEX SERVICE:");
                    this.Text = "NOT CONNECTED TO CODEX SERVICE";
                    return;
                }

                if (page == -1)
                {
                    F_Codex_Spiner.Codex_MainForm_Spinner_Label.Text = Ttitle;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = false;
                    F_Codex_Spiner.Codex_MainForm_Spinner.Visible = true;
                    CodexFrame.ShowForm(F_Codex_Spiner);
                    return;
                }

                if (page == 0)
                {
                    CodexFrame.ShowForm(F_ICG_Find);

                    string PageTitle_Find_CourtsOfGeorgia = "codex:\\ხელშეკრულებები 365 საძიებო გვერდი";
                    CodexAddressBarHelpers.SetHomePage(0,
                        this.codexAddressBar1, PageTitle_Find_CourtsOfGeorgia);
                    this.Text = PageTitle_Find_CourtsOfGeorgia.
                                Replace("codex:\\", "");
                    return;
                }

                if (page == 1)
                {
                    CodexFrame.ShowForm(F_ICG_List);

                    string PageTitle_Find_CourtsOfGeorgia = "codex:\\ხელშეკრულებები 365 ძიების შედეგი";
                    CodexAddressBarHelpers.SetHomePage(0,
                        this.codexAddressBar1, PageTitle_Find_CourtsOfGeorgia);
                    this.Text = PageTitle_Find_CourtsOfGeorgia.
                                Replace("codex:\\", "");
                    return;
                }

                if (page == 2)
                {
                    CodexFrame.ShowForm(F_ICG_DOC);

                    CodexAddressBarHelpers.SetDocumentPage(0,
                        this.codexAddressBar1, app.state.ICG.CurrentDocument.DocumentTitle, F_ICG_DOC.GetCurrentAddressBarStatusCode());
                    this.Text = app.state.ICG.CurrentDocument.DocumentTitle;
                    return;
                }

                if (page == 10)
                {
                    CodexFrame.ShowForm(F_CDX_ComparePage);

                    CodexAddressBarHelpers.SetDocumentPage(0,
                        this.codexAddressBar1, "დოკუმენტების შედარება", 0);
                    this.Text = "დოკუმენტების შედარება";
                    return;
                }
            }


            if (application == 1024)
            {
                if (page == 1)
                {
                    if (F_AboutPage == null)
                    {
                        F_AboutPage = new CodexPages.CodexAbout.CodexAboutPage();
                    }
                    if (F_AboutPage != null)
                    {
                        CodexFrame.ShowForm(F_AboutPage);

                        CodexAddressBarHelpers.SetApplicationPage(this.codexAddressBar1, "codexapp:\\", "პროგრამის შესახებ");
                        this.Text = "პროგრამის შესახებ";
                        return;
                    }
                }

                if (page == 10)
                {
                    if (F_HistoryPage == null)
                    {
                        F_HistoryPage = new CodexPages.CodexHistory.CodexHistoryPage();
                    }
                    if (F_HistoryPage != null)
                    {
                        CodexFrame.ShowForm(F_HistoryPage);

                        CodexAddressBarHelpers.SetApplicationPage(this.codexAddressBar1, "codexapp:\\", "ნავიგაციის ისტორია");
                        this.Text = "ნავიგაციის ისტორია";
                        return;
                    }
                }

                if (page == 20)
                {
                    if (F_FavoritesPage == null)
                    {
                        F_FavoritesPage = new CodexPages.CodexFavorites.CodexFavoritesPage();
                    }
                    if (F_FavoritesPage != null)
                    {
                        CodexFrame.ShowForm(F_FavoritesPage);
                        CodexAddressBarHelpers.SetApplicationPage(this.codexAddressBar1, "codexapp:\\", "ფავორიტი დოკუმენტები");
                        this.Text = "ფავორიტი დოკუმენტები";
                        return;
                    }
                }
            }
        }
        private IDocumentViewer GetActiveDocumentAppForm(int application)
        {
            switch (application)
            {
                case 2: return F_Codex_DOC;
                case 1: return F_CGL_DOC;
                case 0: return F_ICG_DOC;
                default:
                    throw new NotImplementedException();
            }
        }

        private IDocumentViewer GetActiveDocumentAppForm()
        {
            switch (app.state.ActiveProgram)
            {
                case 2:      return F_Codex_DOC;
                case 1:  return F_CGL_DOC;
                case 0:  return F_ICG_DOC;
                default:
                    throw new NotImplementedException();
            }
        }
        #endregion

 
        public bool ForceExit = false;

        #region Data Transactions

      
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x40000;  // WS_EX_APPWINDOW (taskbar)
                return cp;
            }
        }

        public static SplashScreen sp;

         

        public void RemoteErrorMessages(System.Exception ex)
        {
            while (ex is AggregateException && ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            {
                string message = (ex.InnerException ?? ex).Message;
                if (ex is AggregateException)
                {
                    foreach (System.Exception exInner in ((AggregateException)ex).Flatten().InnerExceptions)
                    {
                        message += Environment.NewLine + exInner.Message;
                    }
                }

                VELROVIK.Windows.Forms.VELROVIKMessageBox.ShowE(
                    this,
                    "კოდექსის მონაცემთა სერვისთან კავშირის პრობლემა" + Environment.NewLine + message,
                    "Connection Error",
                    ex.StackTrace.ToString(),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        public async Task LoadDataFromServiceAsync(bool DontGoonHomePage = false)
        {
            DisplayCountersWaiting();
            Show_Page(2, -1, "კოდექსის სერვისთან დაკავშირება ...");
            try
            {
                

                Codex365MainDBAttributesModel codexAttributes_Codex =
                    await CodexServiceCaller.instance.GetCodex365MainDBAttributesAsync(2);

                app.state.Codex.AssingAttributes(codexAttributes_Codex);

                Codex365MainDBAttributesModel codexAttributes_CGL =
                    await CodexServiceCaller.instance.GetCodex365MainDBAttributesAsync(1);

                app.state.CGL.AssingAttributes(codexAttributes_CGL);

                Codex365MainDBAttributesModel codexAttributes_ICG =
                    await CodexServiceCaller.instance.GetCodex365MainDBAttributesAsync(0);

                app.state.ICG.AssingAttributes(codexAttributes_ICG);


                Codex365MainDatabaseState databaseStateHeaderInformation =
                    await CodexServiceCaller.instance.GetMainDBStateFromHeaderAsync();

                app.state.Codex.Document_Count_MainDB = databaseStateHeaderInformation.Codex_Main_DocumentCount ?? 0;
                app.state.Codex.Document_Count_HistoryDB = databaseStateHeaderInformation.Codex_History_DocumentCount ?? 0;


                app.state.CGL.Document_Count_MainDB = databaseStateHeaderInformation.CGL_Main_DocumentCount ?? 0;
                app.state.CGL.Document_Count_HistoryDB = databaseStateHeaderInformation.CGL_History_DocumentCount ?? 0;


                app.state.ICG.Document_Count_MainDB = databaseStateHeaderInformation.ICG_Main_DocumentCount ?? 0;
                app.state.ICG.Document_Count_HistoryDB = databaseStateHeaderInformation.ICG_History_DocumentCount ?? 0;


                app.state.DataBaseState = databaseStateHeaderInformation.CDataBaseState ?? DateTime.MinValue;
                app.state.Codex.DataBaseState = databaseStateHeaderInformation.Codex_DataBaseState ?? DateTime.MinValue;
                app.state.CGL.DataBaseState = databaseStateHeaderInformation.CGL_DataBaseState ?? DateTime.MinValue;
                app.state.ICG.DataBaseState = databaseStateHeaderInformation.ICG_DataBaseState ?? DateTime.MinValue;

                CodexFavoritesManager.instance.UpdateApplicationState();

                _OfflineMode = 0;
                DisplayCountersData();

                if (
                        app.state.IsSingleDocumentMode == false
                    )
                {
                    Show_Page(app.state.ActiveProgram, 0);
                }
  
            }
            catch (System.Exception ex)
            {
                _OfflineMode = 1;
                string ExceptionMessagse = ex.Message;
                if (ex.InnerException != null)
                {
                    ExceptionMessagse = ex.InnerException?.ToString() + ex.Message;
                }
             
                ExceptionMessagse = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + ExceptionMessagse;
                Show_Page(app.state.ActiveProgram, 16);
                F_OfflinePage.SetErrorText(ExceptionMessagse);
                return;
            }
            DisplayParameters();
        }



        public void DisplayCountersData()
        {
            F_Codex_Find.DisplayCountersData();
            F_CGL_Find.DisplayCountersData();
            F_ICG_Find.DisplayCountersData();

            F_Codex_Find.DisplayServerInfo("Connecting to Codex Server ...");
            F_CGL_Find.DisplayServerInfo("Connecting to Codex Server ...");
            F_ICG_Find.DisplayServerInfo("Connecting to Codex Server ...");
        }

        public void DisplayCountersWaiting()
        {
            string waitingText = "იტვირთება ...";
            F_Codex_Find.DisplayCountersWaiting(waitingText);
            F_CGL_Find.DisplayCountersWaiting(waitingText);
            F_ICG_Find.DisplayCountersWaiting(waitingText);
        }
        #endregion

        #region Keboard Layouts
        public void SetGlobalKeyboardLayout(int LanguageLayoutIndex)
        {
            switch (LanguageLayoutIndex)
            {
                case 0:
                    {
                        KeyBoard.Layout.IsActive = true;
                        KeyBoard.Layout.SetEnglish();
                        app.state.Current_Keyboard_Layout = LanguageLayoutIndex;
                        break;
                    }
                case 1:
                    {
                        KeyBoard.Layout.IsActive = true;
                        KeyBoard.Layout.SetGeorgianLat();
                        app.state.Current_Keyboard_Layout = LanguageLayoutIndex;
                        break;
                    }
                case 2:
                    {
                        KeyBoard.Layout.IsActive = true;
                        KeyBoard.Layout.SetGeorgianRus();
                        app.state.Current_Keyboard_Layout = LanguageLayoutIndex;
                        break;
                    }
                case 3:
                    {
                        KeyBoard.Layout.IsActive = true;
                        KeyBoard.Layout.SetRussian();
                        app.state.Current_Keyboard_Layout = LanguageLayoutIndex;
                        break;
                    }
                default:
                    {
                        KeyBoard.Layout.IsActive = false;
                        app.state.Current_Keyboard_Layout = LanguageLayoutIndex;
                        break;
                    }
            }
            SetKeyboardLayoutOnCodexMenu();
        }

        public void SetKeyboardLayoutOnCodexMenu()
        {
            windowsKeyboard.Checked = false;
            KeyBoardEngLayout.Checked = false;
            KeyboardGEOLAT.Checked = false;
            KeyboardGEORUS.Checked = false;
            KeyboardRus.Checked = false;
            switch (app.state.Current_Keyboard_Layout)
            {
                case 1:
                    {
                        KeyboardGEOLAT.Checked = true;
                        break;
                    }
                case 2:
                    {
                        KeyboardGEORUS.Checked = true;
                        break;
                    }
                case 3:
                    {
                        KeyboardRus.Checked = true;
                        break;
                    }
                case 0:
                    {
                        KeyBoardEngLayout.Checked = true;
                        break;
                    }

                default:
                    {
                        windowsKeyboard.Checked = true;
                        break;
                    }
            }
        }
        #endregion
        private void CodexSettingMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetKeyboardLayoutOnCodexMenu();

            if (app.state.IsSingleDocumentMode == true)
            {
                CodexHistory.Enabled = false;
                CodexHistory.Visible = false;
                MenuInternalMode.Enabled = false;
                MenuInternalMode.Visible = false;
                Settings.Enabled = false;
                Settings.Visible = false;
                Help.Enabled = false;
                Help.Visible = false;
            }
        }

        private void windowsKeyboard_Click(object sender, EventArgs e)
        {
            SetGlobalKeyboardLayout(255);
        }

        private void KeyBoardEngLayout_Click(object sender, EventArgs e)
        {
            SetGlobalKeyboardLayout(0);
        }

        private void KeyboardGEOLAT_Click(object sender, EventArgs e)
        {
            SetGlobalKeyboardLayout(1);
        }

        private void KeyboardGEORUS_Click(object sender, EventArgs e)
        {
            SetGlobalKeyboardLayout(2);
        }

        private void KeyboardRus_Click(object sender, EventArgs e)
        {
            SetGlobalKeyboardLayout(3);
        }
    }
}
