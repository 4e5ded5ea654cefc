/*
 * Shows one rich-text file at a time, read-only, and the main form drives it through public calls.
 * Opening a file loads it into the TX ObteZo, clears the in-document search state and shows
 * the page count. The form also toggles the links/history panel and the compare buttons on
 * request. At construction the hosted WPF hit list is built first, then the logical 96-DPI base
 * sizes are recorded, then every toolbar, search and menu control is scaled to the current DPI;
 * that order is required. History clicks and the reload and help buttons are passed on to the main
 * form reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using VELROVIK.Codex;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.DocumentViewer;
using VELROVIK.Codex.Codex365.Favorites;
using VELROVIK.Codex.Codex365.Properties;
using NorvoZo;



namespace VELROVIK.Codex.Codex365
{
    public partial class Form_Document : Form, IDocumentViewer
        {
        /// <summary>
        /// Main form that receives history clicks, reload and help requests. It is set once in the
        /// constructor and is dereferenced without a null check, so it must be non-null before any
        /// of those handlers fire.
        /// </summary>
        public Form1 MainFormRef;

        public string DocumentTitle { get; set; } = "the caption from active program";
        public int Current_Document_StatusBar=5;
        private ElementHost elementHost_list;
        private WPF.ILTextListControl ilTextListControl_list;

        public int VELROVIK_Width;
        public bool Is_Comearing_Mode = false;
        public Color CurrentColorofStatusBar;
        public int StatusBarCode;
        /// <summary>
        /// Where the links/history panel docks when it is shown. It is read from the user
        /// configuration at construction and reapplied by ShowLinksAndHistoryPanel every time a
        /// panel becomes visible.
        /// </summary>
        public Panel_Links_Dock_Position CurrentDock;
        private bool ShowDocumentForm;

        #region DPI_AWARE
        public AttachementsViewModel _AttachmentViewModel;
        /// <summary>
        /// Base sizes and margins in logical 96-DPI pixels, filled by DefineDesignTimeControlSize.
        /// AdjustDPI always scales from these values rather than from the controls' current sizes,
        /// so calling it again after a DPI change does not compound the scaling.
        /// </summary>
        private System.Drawing.Size CurrentPageTextBox_Size;
        private System.Windows.Forms.Padding CurrentPageTextBox_Margins;

        private System.Drawing.Size ToolBarButton_Size;
        private System.Windows.Forms.Padding ToolBarButton_Margins;

        private System.Drawing.Size ButtonSegment_Size;
        private System.Windows.Forms.Padding ButtonSegment_Margins;

        private Padding SeperatorLabel_Margin;

        #endregion


        #region Search
        private const int _TXSearchLimit = 200;
        private const int _TXSearchDisplayLimit = 100;
        private List<TXSearchResults> FindinDocResult;
        private bool SearchIsLimited;
        /// <summary>
        /// -1 means no hit is selected. The constructor and OpenRTFDocument both reset
        /// Previous_Index to -1, so a newly opened document starts with no earlier hit.
        /// </summary>
        private int Previous_Index = -1;
        private int Current_Index = -1;
        private bool SelectionMode;
        private int ZoomValue;
        private string currentpage;
        private String pervious_seccesfull_search = "";
        /// <summary>
        /// Zoom percentages in ascending order, 15 steps from 25 to 400; 100 sits at index 6.
        /// </summary>
        private int[] TxZoomScale = new int[] { 25, 33, 50, 67, 80, 90, 100, 110, 125, 150, 175, 200, 250, 300, 400 };
        private const int MAX_PATH = 260;
        private bool _notificaiton_exists;
        private IContainer components;
        private ContextMenuStrip contextMenuOnLinks;
        private ContextMenuStrip contextMenuStrip3;
        private ContextMenuStrip DocumentcontextMenuStrip1;
        private SplitContainer DocumentLinkSplitContainer;
        private SplitContainer CodexSplitterPanel;
        private Panel CodexDocumentStatusBar;
        private Panel CodexLinkTab;
        private Panel CodexLinkTab_CaptionPanel;
        private Label CodexLinkTab_CaptionLabel;
        private Panel TabHistoryAndArchive;
        private Panel panel3;
        private Label label1;
        private Label DocumentLabelOnStatusBar;
        private TableLayoutPanel DocumentToolbars;
        private ToolStripMenuItem MenuItemOpenLinkHere;
        private ToolStripMenuItem MenuItemOpenLinkInNewWindows;
        private ToolStripMenuItem BackMenuItem;
        private ToolStripMenuItem ForwardMenuItem;
        private ToolStripMenuItem HomeMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem AddToFavoriteMenuItem;
        private TableLayoutPanel tableLayoutPanel1;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CopyButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton SaveButton;
        private ToolTip toolTip1;
        private Button DeleteMenuButton;
        private ContextMenuStrip contextMenuStripForSaveAndDelete;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem CommandDeleteDocumentFromUpdate;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CompareButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton WordButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CodexButton;
        private SplitContainer DocumentWithSearchSplitContainer;
        public VELROVIK.Codex.HistoryListBox.CodexHistoryLinkListBox historyLinkListBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton SearchCloseButton;
        private Label label2;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel tableLayoutType;
        private Button CodexTextInClearButton;
        private VELROVIK.Codex.Windows.Forms.CodexTextBox CodexTextIn;
        private Button SearchUp;
        private Button SearchDown;
        private Button CodexTextInSearchButton;
        private Label SearchResultLabel;
        private Label SearchInfoLabel;
        public NorvoZo.ObteZo obteZo;
        private ToolStripMenuItem SellectAllMenuItem;
        private ToolStripMenuItem CopyMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem PrintMenuItem;
        private ToolStripMenuItem SaveMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton ToolBarSearchButton;
        private VELROVIK.Codex.Windows.Forms.CodexTextBox CurrentPageTextBox;
        private Label NumberOfPages;
        private Button SaveButtonSegment;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton PrintButton;
        private Button PrintButtonSegment;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton ZoomMinusButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton ZoomPlusButton;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton ZoomPageWithHeight;
        private Label SepertorLabel1;
        private Label SepertorLabel4;
        private Label SepertorLabel2;
        private Label SepertorLabel3;
        private ContextMenuStrip SaveDocumentContextMenu;
        private ToolStripMenuItem MenuItem_ExporttoPDF;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MenuItem_SaveFromDBRTF;
        private ToolStripMenuItem MenuItem_SaveFromDBPDF;
        private ToolStripMenuItem MenuItem_SaveFromDBISO;
        private ContextMenuStrip ZoomContextMenu;
        private ToolStripMenuItem MenuItemDefaultZoom;
        private ToolStripMenuItem MenuItemDiffernetZoom;
        private ContextMenuStrip PrintcontextMenu;
        private ToolStripMenuItem MenuItemPrintDocument;
        private ToolStripMenuItem MenuItemPrintSellection;
        private ContextMenuStrip NumberMenu;
        private SplitContainer InnerDocumentSplitContainer;
        private TableLayoutPanel InnerDocumentTabPanel;
        private Panel panel1;
        private Label label6;
        private VELROVIK.Codex.Codex365Controls.Codex365AttachmentListBox codex365AttachmentListBox1;
        private Panel panel2;
        private Label label7;
        private Label label8;
        private ContextMenuStrip contextMenuAttachments;
        private ToolStripMenuItem SaveSingleAttachementMenuItem;
        private ToolStripMenuItem SaveAllAttachementMenuItem;
        private TableLayoutPanel tableLayoutPanel3;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton codexBackToCurrent;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CompareButton2;
        public VELROVIK.Codex.Codex365Controls.Codex365LinkListBox LinkListBox365;
        private ToolStripMenuItem MenuItemSmartCopy;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton NotificationButton;

        #endregion

        /// <summary>
        /// DefaultZoom is only stored in ZoomValue here; no document is loaded at this point.
        /// </summary>
        public Form_Document(int DefaultZoom, Form1 pMainForm)
        {

            InitializeComponent();
            MainFormRef = pMainForm;
            CurrentDock = (Panel_Links_Dock_Position)Codex365UIConfiguration.Instance.usercontent.DocumentLinkPanelDockPosition;
            ZoomValue = DefaultZoom;
            SaveButton.IconTextCharacter = "\uE105";
            CopyButton.IconTextCharacter = "\uE111";
            CompareButton.IconTextCharacter = "\uE13C";
            CompareButton2.IconTextCharacter = "\uE13C";
            SepertorLabel1.Text = "\u20D2";
            PrintButton.IconTextCharacter = "\uE749";
            ZoomPlusButton.IconTextCharacter = "\uE109";
            ZoomMinusButton.IconTextCharacter = "\uE108";
            ZoomPageWithHeight.IconTextCharacter = "\uE19C";
            SearchCloseButton.Text = "✕";
            CodexTextInSearchButton.Text = "\uE11A";
            CodexTextInClearButton.Text = "\uE10A";
            SearchUp.Text = "\uE018";
            SearchDown.Text = "\uE019";
            NotificationButton.IconTextCharacter = "\uE1FA";
            ToolBarSearchButton.IconTextCharacter = "\uE11A";
            // create_controls must run before AdjustDPI, because AdjustDPI sets a margin on
            // elementHost_list and would throw if the host did not exist.
            // DefineDesignTimeControlSize must also come first, or AdjustDPI would scale
            // zero-sized defaults.
            this.create_controls();
            DefineDesignTimeControlSize();
            AdjustDPI();
           
            // The search panel starts collapsed, with its controls disabled and an empty hit list,
            // so the document fills the window until a search is opened.
            DocumentWithSearchSplitContainer.Panel1Collapsed = true;
            EnableSearchControls(false);
            SearchResultLabel.Text = "";
            Previous_Index = -1;

            ilTextListControl_list.ClearItems();
            FindinDocResult = null;
            InnerDocumentSplitContainer.Panel2Collapsed = true;
            DocumentcontextMenuStrip1.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            SaveDocumentContextMenu.Renderer= new Windows.Forms.CodexContextMenuRenderer();
            PrintcontextMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            ZoomContextMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            SaveDocumentContextMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            contextMenuStripForSaveAndDelete.Renderer= new Windows.Forms.CodexContextMenuRenderer();
            contextMenuOnLinks.Renderer = new Windows.Forms.CodexContextMenuRenderer();

            // In any mode other than full mode, the copy and delete buttons are both hidden and
            // disabled, so they can be reached neither by click nor by keyboard. Separator 4 is
            // hidden along with the copy button.
            if(CodexRuntimePolicy.ConfigurationMode!= CodexRuntimePolicy.RunningMode.FullMode)
            {
                this.CopyButton.Enabled = false;
                this.CopyButton.Visible = false;
                this.SepertorLabel4.Visible = false;
                this.DeleteMenuButton.Enabled = false;
                this.DeleteMenuButton.Visible = false;
            }
        }

        /// <summary>
        /// Converts logical pixels to device pixels using the form's DeviceDpi. At 144 DPI a
        /// padding of (6, 6, 0, 6) becomes (9, 9, 0, 9); at 96 DPI the values pass through
        /// unchanged.
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }
        /// <summary>
        /// Same scaling for sizes: the 24 x 24 search close button becomes 36 x 36 at 144 DPI.
        /// </summary>
        private Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }

        /// <summary>
        /// Gives every item except separators 2 logical pixels of top and bottom padding, scaled
        /// once before the loop. Separators are skipped so their line height is not enlarged.
        /// </summary>
        private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            Padding _padding = CodexDPIPading(0, 2, 0, 2);
            foreach (var item in contextMenuStrip.Items)
            {
                if (item.GetType() == typeof(ToolStripSeparator)) continue;
                ((ToolStripItem)item).Padding = _padding;
                
            }
        }

        /// <summary>
        /// Records the design values at 96 DPI. A 31 x 31 toolbar button stays 31 x 31 at 96 DPI
        /// and grows to about one and a half times that size at 144 DPI.
        /// </summary>
        public void DefineDesignTimeControlSize()
        {
            CurrentPageTextBox_Size = new Size(42, 23);
            CurrentPageTextBox_Margins = new Padding(8, 3, 8, 3);

            ToolBarButton_Size = new Size(31, 31);
            ToolBarButton_Margins = new Padding(6, 6, 6, 6);

            ButtonSegment_Size = new Size(16, 31);
            ButtonSegment_Margins = new Padding(0, 6, 0, 6);

            SeperatorLabel_Margin = new Padding(3, 0, 3, 0);
        }
        /// <summary>
        /// Picks the bitmap from the form's DeviceDpi in bands. 96 to 125 gives the 32 icon, 126 to
        /// 150 gives 48, 151 to 200 gives 64 and above 200 gives 96. Anything below 96 matches no
        /// branch and falls back to the 32 icon.
        /// </summary>
        public System.Drawing.Bitmap GetIcon_Codex(int dpi = 96)
        {
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.codex_icon_32;
            }
            else if (this.DeviceDpi > 125 && this.DeviceDpi <= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.codex_icon_48;
            }
            else if (this.DeviceDpi > 150 && this.DeviceDpi <= 200)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.codex_icon_64;
            }
            else if (this.DeviceDpi > 200)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.codex_icon_96;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.codex_icon_32;
        }

        /// <summary>
        /// Uses the same DPI bands as GetIcon_Codex, but below 96 falls back to the 96 bitmap, not
        /// the 32 one.
        /// </summary>
        public System.Drawing.Bitmap GetIcon_Word(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.Word_32;
            }
            else if (DeviceDpi > 125 && DeviceDpi <= 150)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.word_48;
            }
            else if (DeviceDpi > 150 && DeviceDpi <= 200)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.word_64;
            }
            else if (DeviceDpi > 200)
            {
                return VELROVIK.Codex.Codex365.Properties.Resources.word_96;
            }
            return VELROVIK.Codex.Codex365.Properties.Resources.word_96;
        }

        /// <summary>
        /// Builds the WPF hit list lazily. Each null check turns a second call into a no-op, so the
        /// host is added to tableLayoutPanel2 only once.
        /// </summary>
        public void create_controls()
        {
            if (elementHost_list == null)
            {
                elementHost_list = new ElementHost();
                // The host fills row 4 of the search panel across three columns. AdjustDPI later
                // overwrites its margin with a DPI-scaled value.
                this.tableLayoutPanel2.SetColumnSpan(this.elementHost_list, 3);
                this.elementHost_list.Dock = System.Windows.Forms.DockStyle.Fill;
                this.elementHost_list.Location = new System.Drawing.Point(10, 116);
                this.elementHost_list.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
                this.elementHost_list.Name = "elementHost_list";
                this.elementHost_list.Size = new System.Drawing.Size(201, 425);
                this.elementHost_list.TabIndex = 97;
                this.elementHost_list.Text = "elementHost_list";
                this.tableLayoutPanel2.Controls.Add(this.elementHost_list, 0, 4);
            }

            if(ilTextListControl_list== null)
            {
                ilTextListControl_list = new WPF.ILTextListControl();
                ilTextListControl_list.ClearItems();
                // The WPF control appears only once it is the host's Child, and clearing it first
                // makes it start empty.
                elementHost_list.Child = ilTextListControl_list;
                
            }
        }

        /// <summary>
        /// Resizes every toolbar, search and menu control from the logical base values.
        /// SuspendLayout and ResumeLayout batch the changes, so the table layouts rearrange once
        /// instead of after every assignment.
        /// </summary>
        public void AdjustDPI()
        {
            
            SuspendLayout();
            WordButton.Image = GetIcon_Word(this.DeviceDpi);
            CodexButton.Image = GetIcon_Codex(this.DeviceDpi);
            this.CurrentPageTextBox.Size = CodexDPISize(CurrentPageTextBox_Size);
            this.CurrentPageTextBox.Margin = CodexDPIPading(CurrentPageTextBox_Margins);
            this.ToolBarSearchButton.Size = CodexDPISize(ToolBarButton_Size);
            this.ToolBarSearchButton.Margin = CodexDPIPading(ToolBarButton_Margins);
            this.ZoomMinusButton.Size = CodexDPISize(ToolBarButton_Size);
            // The minus, plus and fit zoom buttons have zero inner margins, so the three sit flush
            // as one group, with 6-pixel outer margins only at the two ends.
            this.ZoomMinusButton.Margin = CodexDPIPading(6,6,0,6);
            this.ZoomPlusButton.Size = CodexDPISize(ToolBarButton_Size);
            this.ZoomPlusButton.Margin = CodexDPIPading(0, 6, 0, 6);
            this.ZoomPageWithHeight.Size = CodexDPISize(ToolBarButton_Size);
            this.ZoomPageWithHeight.Margin = CodexDPIPading(0, 6, 6, 6);

            this.SaveButton.Size = CodexDPISize(ToolBarButton_Size);
            this.SaveButton.Margin = CodexDPIPading(6, 6, 0, 6);
            this.PrintButton.Size = CodexDPISize(ToolBarButton_Size);
            this.PrintButton.Margin = CodexDPIPading(6, 6, 0, 6);
            // Segment buttons take the full toolbar size but have zero left and right margins, and
            // the button before each one also has a zero right margin, so the two touch.
            this.SaveButtonSegment.Size = CodexDPISize(ToolBarButton_Size);
            this.SaveButtonSegment.Margin = CodexDPIPading(ButtonSegment_Margins);
            this.PrintButtonSegment.Size = CodexDPISize(ToolBarButton_Size);
            this.PrintButtonSegment.Margin = CodexDPIPading(ButtonSegment_Margins);
            this.DeleteMenuButton.Size = CodexDPISize(ToolBarButton_Size);
            this.DeleteMenuButton.Margin = CodexDPIPading(ButtonSegment_Margins); 
    

            this.SepertorLabel1.Margin = CodexDPIPading(SeperatorLabel_Margin);
            this.SepertorLabel2.Margin = CodexDPIPading(SeperatorLabel_Margin);
            this.SepertorLabel3.Margin = CodexDPIPading(SeperatorLabel_Margin);
            this.SepertorLabel4.Margin = CodexDPIPading(SeperatorLabel_Margin);
            this.WordButton.Margin = CodexDPIPading(ToolBarButton_Margins);
            this.WordButton.Size = CodexDPISize(44, 31);
            this.CodexButton.Margin = CodexDPIPading(ToolBarButton_Margins);
            this.CodexButton.Size = CodexDPISize(44, 31);
            this.CopyButton.Size = CodexDPISize(119, 31);
            this.CopyButton.Margin = CodexDPIPading(6, 6, 0, 6);
            this.CompareButton.Size = CodexDPISize(119, 31);
            this.CompareButton.Margin = CodexDPIPading(6, 6, 0, 6);
            this.CompareButton2.Size = CodexDPISize(119, 31);
            this.CompareButton2.Margin = CodexDPIPading(6, 6, 20, 6);
            this.codexBackToCurrent.Size = CodexDPISize(42, 31);
            this.codexBackToCurrent.Margin = CodexDPIPading(6, 6, 6, 6);
            
            // Both toolbar rows are 43 logical pixels high, which is a 31-pixel button plus its
            // 6-pixel top and bottom margins.
            this.tableLayoutPanel1.Height = LogicalToDeviceUnits(43);
            this.tableLayoutPanel3.Height = LogicalToDeviceUnits(43);
            
            this.label6.Margin = CodexDPIPading(3, 0, 3, 0);
            this.label8.Margin = CodexDPIPading(3, 0, 3, 0);
            this.panel1.Height= LogicalToDeviceUnits(30);
            this.label2.Margin = CodexDPIPading(3, 8, 3, 0);
            this.SearchCloseButton.Size  = CodexDPISize(24, 24);   
            this.SearchCloseButton.Margin = CodexDPIPading(12, 8, 12, 3);   
            this.CodexTextIn.Size = CodexDPISize(155, 23);
            // The search buttons use the text box height read back after sizing, which is already
            // in device pixels. They are therefore built with new Size rather than scaled a second
            // time, and end up as squares matching the box.
            int t_height = CodexTextIn.Size.Height;
            this.CodexTextInSearchButton.Size = new Size(t_height, t_height);
            this.CodexTextInClearButton.Size = new Size(t_height, t_height);
            this.SearchResultLabel.Margin = CodexDPIPading(12, 0, 3, 0);
            this.SearchUp.Size = new Size(t_height, t_height);
            this.SearchUp.Margin = CodexDPIPading(0, 0, 4, 0);
            this.SearchDown.Size = new Size(t_height, t_height);
            this.SearchDown.Margin = CodexDPIPading(4, 0, 0, 0);
            this.elementHost_list.Margin = CodexDPIPading(12, 12, 12, 12);

            // Context menu items are padded with the same DPI scaling before layout resumes.
            this.AdjustContextMenuStrip(DocumentcontextMenuStrip1);
            this.AdjustContextMenuStrip(SaveDocumentContextMenu);
            this.AdjustContextMenuStrip(PrintcontextMenu);
            this.AdjustContextMenuStrip(ZoomContextMenu);
            this.AdjustContextMenuStrip(SaveDocumentContextMenu);
            this.AdjustContextMenuStrip(contextMenuStripForSaveAndDelete);
            this.AdjustContextMenuStrip(contextMenuOnLinks);
            this.AdjustContextMenuStrip(contextMenuAttachments);
            ResumeLayout();
        }


        /// <summary>
        /// Search state is reset before loading, so hits and the result label from the previous
        /// document never point into the new one. Read-only mode and zoom are applied after Load,
        /// and the page count is read last; a 12-page file shows 1 and "/ 12".
        /// </summary>
        public void OpenRTFDocument(string FullFileName)
        {
            ShowDocumentForm = true;
            FindInDocumentLeftPanel();
            SearchResultLabel.Text = "";
            Previous_Index = -1;
            this.ilTextListControl_list.ClearItems();
            FindinDocResult = null;
            // StreamType.RichTextFormat makes ObteZo parse the file as RTF.
            this.obteZo.Load(FullFileName, StreamType.RichTextFormat);
            this.obteZo.EditMode = EditMode.ReadOnly;
            ZoomingDocument();
            CurrentPageTextBox.Text = "1";
            this.NumberOfPages.Text = "/ " + this.obteZo.Pages;
        }

        /// <summary>
        /// Shows or hides both compare buttons together so the two toolbars never disagree; a
        /// hidden button is also disabled.
        /// </summary>
        public void ShowCompareButton(bool status)
        {
            this.CompareButton.Enabled = status;
            this.CompareButton.Visible = status;
            this.CompareButton2.Enabled=status;
            this.CompareButton2.Visible=status;

        }
    
        public void FocusOnDocument()
        {
            this.obteZo.Focus();
        }

        /// <summary>
        /// A _LinkTo of -255 takes the reload path for the active document instead of following a
        /// history entry. Every other value is passed to the main form unchanged.
        /// </summary>
        private async void historyLinkListBox1_DocumentClick(object sender, VELROVIK.Codex.HistoryListBox.HistoryListEventArgs e)
        {
             if (e._LinkTo == -255)
            {
                await MainFormRef.Reload_ActiveDoc();
                return;
                
            }
            MainFormRef.CodeHistoryBox_DocumentClick(sender, e);
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            MainFormRef.HistoryHelp();
        }

        private async void ultraButton2_Click(object sender, EventArgs e)
        {
            await MainFormRef.Reload_ActiveDoc();
        }

        /// <summary>
        /// When both panels are hidden, the whole panel is closed and the method returns early,
        /// since a SplitContainer cannot collapse both of its panels at once. Otherwise the panel
        /// is re-docked at CurrentDock and each side is collapsed separately; for example, links
        /// shown and history hidden collapses only Panel2.
        /// </summary>
        public void ShowLinksAndHistoryPanel(bool LinksPanelVisible,int LinkCount, bool HistoryPanelVisile,int HistoryCount)
        {
            if((!LinksPanelVisible) && (!HistoryPanelVisile))
            {
                Panel_Links_Dock(Panel_Links_Dock_Position.Close);
                return;
            }
            Panel_Links_Dock(CurrentDock);
            DocumentLinkSplitContainer.Panel1Collapsed = !LinksPanelVisible;
            DocumentLinkSplitContainer.Panel2Collapsed = !HistoryPanelVisile;
            // Update repaints the split container immediately, so the new panel state shows
            // without waiting for the next paint cycle.
            DocumentLinkSplitContainer.Update();
        }

    }


}
