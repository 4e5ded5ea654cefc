/*
 * Builds the document viewer window's controls, lays them out and connects their events to the
 * form's handler methods. A toolbar row is docked across the top. Below it, a main splitter puts
 * the document area on the left and the links and history panels on the right. The document area
 * nests a search pane beside the obtezo, and the attachments list sits under the text
 * control.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.Json;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Media;
using VELROVIK.Codex.Codex365.DocumentViewer;

namespace VELROVIK.Codex.Codex365 {
    public partial class Form_Document : Form, IDocumentViewer {

		#region


		#endregion




		/// <summary>
		/// Layout is suspended on every container before children are added and resumed at the end,
		/// so sizes are computed once.
		/// </summary>
		private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            contextMenuStrip3 = new ContextMenuStrip(components);
            contextMenuOnLinks = new ContextMenuStrip(components);
            MenuItemOpenLinkHere = new ToolStripMenuItem();
            MenuItemOpenLinkInNewWindows = new ToolStripMenuItem();
            DocumentcontextMenuStrip1 = new ContextMenuStrip(components);
            BackMenuItem = new ToolStripMenuItem();
            ForwardMenuItem = new ToolStripMenuItem();
            HomeMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            SellectAllMenuItem = new ToolStripMenuItem();
            CopyMenuItem = new ToolStripMenuItem();
            MenuItemSmartCopy = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            PrintMenuItem = new ToolStripMenuItem();
            SaveMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            AddToFavoriteMenuItem = new ToolStripMenuItem();
            CodexSplitterPanel = new SplitContainer();
            DocumentWithSearchSplitContainer = new SplitContainer();
            tableLayoutPanel2 = new TableLayoutPanel();
            SearchUp = new Button();
            SearchResultLabel = new Label();
            SearchDown = new Button();
            tableLayoutType = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CodexTextInSearchButton = new Button();
            CodexTextInClearButton = new Button();
            CodexTextIn = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            NumberMenu = new ContextMenuStrip(components);
            SearchCloseButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            label2 = new Label();
            SearchInfoLabel = new Label();
            InnerDocumentSplitContainer = new SplitContainer();
            InnerDocumentTabPanel = new TableLayoutPanel();
            panel1 = new Panel();
            label8 = new Label();
            label6 = new Label();
            CodexDocumentStatusBar = new Panel();
            DocumentLabelOnStatusBar = new Label();
            obteZo = new NorvoZo.ObteZo();
            codex365AttachmentListBox1 = new VELROVIK.Codex.Codex365Controls.Codex365AttachmentListBox();
            contextMenuAttachments = new ContextMenuStrip(components);
            SaveSingleAttachementMenuItem = new ToolStripMenuItem();
            SaveAllAttachementMenuItem = new ToolStripMenuItem();
            panel2 = new Panel();
            label7 = new Label();
            DocumentToolbars = new TableLayoutPanel();
            DocumentLinkSplitContainer = new SplitContainer();
            CodexLinkTab = new Panel();
            LinkListBox365 = new VELROVIK.Codex.Codex365Controls.Codex365LinkListBox();
            CodexLinkTab_CaptionPanel = new Panel();
            CodexLinkTab_CaptionLabel = new Label();
            TabHistoryAndArchive = new Panel();
            historyLinkListBox1 = new VELROVIK.Codex.HistoryListBox.CodexHistoryLinkListBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            codexBackToCurrent = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            CompareButton2 = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            panel3 = new Panel();
            label1 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            ToolBarSearchButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            CurrentPageTextBox = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            NumberOfPages = new Label();
            SepertorLabel1 = new Label();
            SaveButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            SaveButtonSegment = new Button();
            CodexButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            WordButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            PrintButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            PrintButtonSegment = new Button();
            CopyButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            DeleteMenuButton = new Button();
            CompareButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            ZoomMinusButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            ZoomPlusButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            ZoomPageWithHeight = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            ZoomContextMenu = new ContextMenuStrip(components);
            MenuItemDefaultZoom = new ToolStripMenuItem();
            MenuItemDiffernetZoom = new ToolStripMenuItem();
            SepertorLabel4 = new Label();
            SepertorLabel2 = new Label();
            SepertorLabel3 = new Label();
            NotificationButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            toolTip1 = new ToolTip(components);
            contextMenuStripForSaveAndDelete = new ContextMenuStrip(components);
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripMenuItem();
            CommandDeleteDocumentFromUpdate = new ToolStripMenuItem();
            SaveDocumentContextMenu = new ContextMenuStrip(components);
            MenuItem_ExporttoPDF = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            MenuItem_SaveFromDBRTF = new ToolStripMenuItem();
            MenuItem_SaveFromDBPDF = new ToolStripMenuItem();
            MenuItem_SaveFromDBISO = new ToolStripMenuItem();
            PrintcontextMenu = new ContextMenuStrip(components);
            MenuItemPrintDocument = new ToolStripMenuItem();
            MenuItemPrintSellection = new ToolStripMenuItem();
            contextMenuOnLinks.SuspendLayout();
            DocumentcontextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)CodexSplitterPanel).BeginInit();
            CodexSplitterPanel.Panel1.SuspendLayout();
            CodexSplitterPanel.Panel2.SuspendLayout();
            CodexSplitterPanel.SuspendLayout();
            ((ISupportInitialize)DocumentWithSearchSplitContainer).BeginInit();
            DocumentWithSearchSplitContainer.Panel1.SuspendLayout();
            DocumentWithSearchSplitContainer.Panel2.SuspendLayout();
            DocumentWithSearchSplitContainer.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutType.SuspendLayout();
            ((ISupportInitialize)InnerDocumentSplitContainer).BeginInit();
            InnerDocumentSplitContainer.Panel1.SuspendLayout();
            InnerDocumentSplitContainer.Panel2.SuspendLayout();
            InnerDocumentSplitContainer.SuspendLayout();
            InnerDocumentTabPanel.SuspendLayout();
            panel1.SuspendLayout();
            CodexDocumentStatusBar.SuspendLayout();
            contextMenuAttachments.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)DocumentLinkSplitContainer).BeginInit();
            DocumentLinkSplitContainer.Panel1.SuspendLayout();
            DocumentLinkSplitContainer.Panel2.SuspendLayout();
            DocumentLinkSplitContainer.SuspendLayout();
            CodexLinkTab.SuspendLayout();
            CodexLinkTab_CaptionPanel.SuspendLayout();
            TabHistoryAndArchive.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ZoomContextMenu.SuspendLayout();
            contextMenuStripForSaveAndDelete.SuspendLayout();
            SaveDocumentContextMenu.SuspendLayout();
            PrintcontextMenu.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStrip3
            // 
            contextMenuStrip3.ImageScalingSize = new Size(32, 32);
            contextMenuStrip3.Name = "contextMenuStrip3";
            contextMenuStrip3.Size = new Size(61, 4);
            // 
            // contextMenuOnLinks
            // 
            contextMenuOnLinks.ImageScalingSize = new Size(32, 32);
            contextMenuOnLinks.Items.AddRange(new ToolStripItem[] { MenuItemOpenLinkHere, MenuItemOpenLinkInNewWindows });
            contextMenuOnLinks.Name = "contextMenuStrip2";
            contextMenuOnLinks.Size = new Size(236, 48);
            // 
            // MenuItemOpenLinkHere
            // 
            MenuItemOpenLinkHere.BackColor = Color.White;
            MenuItemOpenLinkHere.Name = "MenuItemOpenLinkHere";
            MenuItemOpenLinkHere.Size = new Size(235, 22);
            MenuItemOpenLinkHere.Text = "გაიხსნას აქ";
            MenuItemOpenLinkHere.Click += MenuItemOpenLinkHere_Click;
            // 
            // MenuItemOpenLinkInNewWindows
            // 
            MenuItemOpenLinkInNewWindows.BackColor = Color.White;
            MenuItemOpenLinkInNewWindows.Name = "MenuItemOpenLinkInNewWindows";
            MenuItemOpenLinkInNewWindows.Size = new Size(235, 22);
            MenuItemOpenLinkInNewWindows.Text = "გაიხსნას ახალ ფანჯარაში";
            MenuItemOpenLinkInNewWindows.Click += MenuItemOpenLinkInNewWindows_Click;
            // 
            // DocumentcontextMenuStrip1
            // 
            DocumentcontextMenuStrip1.ImageScalingSize = new Size(32, 32);
            DocumentcontextMenuStrip1.Items.AddRange(new ToolStripItem[] { BackMenuItem, ForwardMenuItem, HomeMenuItem, toolStripSeparator1, SellectAllMenuItem, CopyMenuItem, MenuItemSmartCopy, toolStripSeparator2, PrintMenuItem, SaveMenuItem, toolStripSeparator3, AddToFavoriteMenuItem });
            DocumentcontextMenuStrip1.Name = "contextMenuStrip1";
            DocumentcontextMenuStrip1.Size = new Size(293, 220);
            DocumentcontextMenuStrip1.Opening += DocumentcontextMenuStrip1_Opening;
            // 
            // BackMenuItem
            // 
            BackMenuItem.BackColor = Color.White;
            BackMenuItem.Name = "BackMenuItem";
            BackMenuItem.Size = new Size(292, 22);
            BackMenuItem.Text = "უკან";
            BackMenuItem.Click += BackMenuItem_Click;
            // 
            // ForwardMenuItem
            // 
            ForwardMenuItem.BackColor = Color.White;
            ForwardMenuItem.Name = "ForwardMenuItem";
            ForwardMenuItem.Size = new Size(292, 22);
            ForwardMenuItem.Text = "წინ";
            ForwardMenuItem.Click += ForwardMenuItem_Click;
            // 
            // HomeMenuItem
            // 
            HomeMenuItem.BackColor = Color.White;
            HomeMenuItem.Name = "HomeMenuItem";
            HomeMenuItem.Size = new Size(292, 22);
            HomeMenuItem.Text = "სახლი";
            HomeMenuItem.Click += HomeMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.BackColor = Color.White;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(289, 6);
            // 
            // SellectAllMenuItem
            // 
            SellectAllMenuItem.BackColor = Color.White;
            SellectAllMenuItem.Name = "SellectAllMenuItem";
            SellectAllMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            SellectAllMenuItem.Size = new Size(292, 22);
            SellectAllMenuItem.Text = "ყველაფრის მონიშვნა";
            SellectAllMenuItem.Click += SellectAllMenuItem_Click;
            // 
            // CopyMenuItem
            // 
            CopyMenuItem.BackColor = Color.White;
            CopyMenuItem.Name = "CopyMenuItem";
            CopyMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            CopyMenuItem.Size = new Size(292, 22);
            CopyMenuItem.Text = "კოპირება";
            CopyMenuItem.Click += CopyMenuItem_Click;
            // 
            // MenuItemSmartCopy
            // 
            MenuItemSmartCopy.BackColor = Color.White;
            MenuItemSmartCopy.Name = "MenuItemSmartCopy";
            MenuItemSmartCopy.Size = new Size(292, 22);
            MenuItemSmartCopy.Text = "სმარტ კოპირება (მხოლოდ ტექსტის)";
            MenuItemSmartCopy.Click += MenuItemSmartCopy_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.BackColor = Color.White;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(289, 6);
            // 
            // PrintMenuItem
            // 
            PrintMenuItem.BackColor = Color.White;
            PrintMenuItem.Name = "PrintMenuItem";
            PrintMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            PrintMenuItem.Size = new Size(292, 22);
            PrintMenuItem.Text = "ბეჭდვა";
            PrintMenuItem.Click += PrintMenuItem_Click;
            // 
            // SaveMenuItem
            // 
            SaveMenuItem.BackColor = Color.White;
            SaveMenuItem.Name = "SaveMenuItem";
            SaveMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            SaveMenuItem.Size = new Size(292, 22);
            SaveMenuItem.Text = "ჩაწერა";
            SaveMenuItem.Click += SaveMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.BackColor = Color.White;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(289, 6);
            // 
            // AddToFavoriteMenuItem
            // 
            AddToFavoriteMenuItem.BackColor = Color.White;
            AddToFavoriteMenuItem.Name = "AddToFavoriteMenuItem";
            AddToFavoriteMenuItem.Size = new Size(292, 22);
            AddToFavoriteMenuItem.Text = "ფავორიტებში დამატება";
            AddToFavoriteMenuItem.Click += AddToFavoriteMenuItem_Click;
            // 
            // CodexSplitterPanel
            // 
            CodexSplitterPanel.BackColor = Color.FromArgb(212, 212, 212);
            CodexSplitterPanel.Dock = DockStyle.Fill;
            CodexSplitterPanel.Location = new Point(0, 46);
            CodexSplitterPanel.Name = "CodexSplitterPanel";
            // 
            // CodexSplitterPanel.Panel1
            // 
            CodexSplitterPanel.Panel1.Controls.Add(DocumentWithSearchSplitContainer);
            CodexSplitterPanel.Panel1.Controls.Add(DocumentToolbars);
            // 
            // CodexSplitterPanel.Panel2
            // 
            CodexSplitterPanel.Panel2.Controls.Add(DocumentLinkSplitContainer);
            CodexSplitterPanel.Size = new Size(1149, 548);
            CodexSplitterPanel.SplitterDistance = 941;
            CodexSplitterPanel.TabIndex = 30;
            // 
            // DocumentWithSearchSplitContainer
            // 
            DocumentWithSearchSplitContainer.Dock = DockStyle.Fill;
            DocumentWithSearchSplitContainer.Location = new Point(0, 0);
            DocumentWithSearchSplitContainer.Name = "DocumentWithSearchSplitContainer";
            // 
            // DocumentWithSearchSplitContainer.Panel1
            // 
            DocumentWithSearchSplitContainer.Panel1.BackColor = Color.White;
            DocumentWithSearchSplitContainer.Panel1.Controls.Add(tableLayoutPanel2);
            // 
            // DocumentWithSearchSplitContainer.Panel2
            // 
            DocumentWithSearchSplitContainer.Panel2.Controls.Add(InnerDocumentSplitContainer);
            DocumentWithSearchSplitContainer.Size = new Size(941, 548);
            DocumentWithSearchSplitContainer.SplitterDistance = 221;
            DocumentWithSearchSplitContainer.SplitterWidth = 3;
            DocumentWithSearchSplitContainer.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(SearchUp, 1, 2);
            tableLayoutPanel2.Controls.Add(SearchResultLabel, 0, 2);
            tableLayoutPanel2.Controls.Add(SearchDown, 2, 2);
            tableLayoutPanel2.Controls.Add(tableLayoutType, 0, 1);
            tableLayoutPanel2.Controls.Add(SearchCloseButton, 2, 0);
            tableLayoutPanel2.Controls.Add(label2, 0, 0);
            tableLayoutPanel2.Controls.Add(SearchInfoLabel, 0, 3);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(221, 548);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // SearchUp
            // 
            SearchUp.Anchor = AnchorStyles.Right;
            SearchUp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SearchUp.FlatAppearance.BorderColor = Color.Gray;
            SearchUp.FlatStyle = FlatStyle.Flat;
            SearchUp.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchUp.Location = new Point(178, 58);
            SearchUp.Margin = new Padding(0, 0, 3, 0);
            SearchUp.Name = "SearchUp";
            SearchUp.Size = new Size(13, 13);
            SearchUp.TabIndex = 92;
            SearchUp.Text = "\uE175";
            SearchUp.UseVisualStyleBackColor = true;
            SearchUp.Click += SearchUp_Click;
            // 
            // SearchResultLabel
            // 
            SearchResultLabel.AutoSize = true;
            SearchResultLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchResultLabel.Location = new Point(7, 58);
            SearchResultLabel.Margin = new Padding(7, 0, 4, 0);
            SearchResultLabel.Name = "SearchResultLabel";
            SearchResultLabel.Size = new Size(66, 13);
            SearchResultLabel.TabIndex = 1;
            SearchResultLabel.Text = "ResultLabel";
            // 
            // SearchDown
            // 
            SearchDown.Anchor = AnchorStyles.Left;
            SearchDown.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SearchDown.FlatAppearance.BorderColor = Color.Gray;
            SearchDown.FlatStyle = FlatStyle.Flat;
            SearchDown.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchDown.Location = new Point(197, 58);
            SearchDown.Margin = new Padding(3, 0, 0, 0);
            SearchDown.Name = "SearchDown";
            SearchDown.Size = new Size(13, 13);
            SearchDown.TabIndex = 93;
            SearchDown.Text = "\uE175";
            SearchDown.UseVisualStyleBackColor = true;
            SearchDown.Click += SearchDown_Click;
            // 
            // tableLayoutType
            // 
            tableLayoutType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutType.AutoSize = true;
            tableLayoutType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutType.ColumnCount = 3;
            tableLayoutPanel2.SetColumnSpan(tableLayoutType, 3);
            tableLayoutType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutType.ColumnStyles.Add(new ColumnStyle());
            tableLayoutType.ColumnStyles.Add(new ColumnStyle());
            tableLayoutType.Controls.Add(CodexTextInSearchButton, 1, 0);
            tableLayoutType.Controls.Add(CodexTextInClearButton, 2, 0);
            tableLayoutType.Controls.Add(CodexTextIn, 0, 0);
            tableLayoutType.Location = new Point(5, 30);
            tableLayoutType.Margin = new Padding(5, 5, 8, 5);
            tableLayoutType.Name = "tableLayoutType";
            tableLayoutType.RowCount = 1;
            tableLayoutType.RowStyles.Add(new RowStyle());
            tableLayoutType.Size = new Size(208, 23);
            tableLayoutType.TabIndex = 96;
            // 
            // CodexTextInSearchButton
            // 
            CodexTextInSearchButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CodexTextInSearchButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexTextInSearchButton.BackColor = Color.White;
            CodexTextInSearchButton.FlatAppearance.BorderColor = Color.Gray;
            CodexTextInSearchButton.FlatStyle = FlatStyle.Flat;
            CodexTextInSearchButton.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CodexTextInSearchButton.ForeColor = Color.Navy;
            CodexTextInSearchButton.Location = new Point(184, 5);
            CodexTextInSearchButton.Margin = new Padding(0);
            CodexTextInSearchButton.Name = "CodexTextInSearchButton";
            CodexTextInSearchButton.Size = new Size(13, 13);
            CodexTextInSearchButton.TabIndex = 93;
            CodexTextInSearchButton.Text = "\uE175";
            CodexTextInSearchButton.UseVisualStyleBackColor = false;
            CodexTextInSearchButton.Click += CodexTextInSearchButton_Click;
            // 
            // CodexTextInClearButton
            // 
            CodexTextInClearButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CodexTextInClearButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexTextInClearButton.FlatAppearance.BorderColor = Color.Gray;
            CodexTextInClearButton.FlatStyle = FlatStyle.Flat;
            CodexTextInClearButton.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CodexTextInClearButton.Location = new Point(197, 5);
            CodexTextInClearButton.Margin = new Padding(0);
            CodexTextInClearButton.Name = "CodexTextInClearButton";
            CodexTextInClearButton.Size = new Size(11, 13);
            CodexTextInClearButton.TabIndex = 91;
            CodexTextInClearButton.Text = "\uE175";
            CodexTextInClearButton.UseVisualStyleBackColor = true;
            CodexTextInClearButton.Click += CodexTextInClearButton_Click;
            // 
            // CodexTextIn
            // 
            CodexTextIn.ActiveBorderColor = Color.FromArgb(0, 120, 215);
            CodexTextIn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CodexTextIn.BackColor = Color.White;
            CodexTextIn.BorderColor = Color.FromArgb(102, 102, 102);
            CodexTextIn.ContextMenuStrip = NumberMenu;
            CodexTextIn.Location = new Point(0, 0);
            CodexTextIn.Margin = new Padding(0);
            CodexTextIn.Name = "CodexTextIn";
            CodexTextIn.NullText = null;
            CodexTextIn.Size = new Size(184, 23);
            CodexTextIn.TabIndex = 92;
            CodexTextIn.TextChanged += CodexTextIn_TextChanged;
            CodexTextIn.KeyPress += CodexTextIn_KeyPress;
            CodexTextIn.KeyUp += CodexTextIn_KeyUp;
            // 
            // NumberMenu
            // 
            NumberMenu.ImageScalingSize = new Size(32, 32);
            NumberMenu.Name = "NumberMenu";
            NumberMenu.Size = new Size(61, 4);
            // 
            // SearchCloseButton
            // 
            SearchCloseButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            SearchCloseButton.BackgroundColorInactive = Color.FromArgb(206, 206, 206);
            SearchCloseButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            SearchCloseButton.BackgroundImageLayout = ImageLayout.None;
            SearchCloseButton.CloseButtonForgroundColorActive = Color.Black;
            SearchCloseButton.CloseButtonForgroundColorInactive = Color.Black;
            SearchCloseButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            SearchCloseButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            SearchCloseButton.CloseButtonSize = 20F;
            SearchCloseButton.CloseButtonVisible = false;
            SearchCloseButton.FlatStyle = FlatStyle.Flat;
            SearchCloseButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchCloseButton.ForgroundColorActive = Color.Black;
            SearchCloseButton.ForgroundColorInactive = Color.Black;
            SearchCloseButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SearchCloseButton.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            SearchCloseButton.IconForgroundColorDisabled = Color.Gray;
            SearchCloseButton.IconForgroundColorInactive = Color.Maroon;
            SearchCloseButton.IconMarginLeft = 8F;
            SearchCloseButton.IconMarginTop = 8F;
            SearchCloseButton.IconTextCharacter = "";
            SearchCloseButton.ImageAlign = ContentAlignment.MiddleLeft;
            SearchCloseButton.ImageIndex = 0;
            SearchCloseButton.ImageKey = null;
            SearchCloseButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            SearchCloseButton.InactiveBorderLeft = false;
            SearchCloseButton.InactiveBorderRight = false;
            SearchCloseButton.IsIconTextMode = false;
            SearchCloseButton.IsSelected = false;
            SearchCloseButton.Location = new Point(201, 4);
            SearchCloseButton.Margin = new Padding(7, 4, 7, 3);
            SearchCloseButton.Name = "SearchCloseButton";
            SearchCloseButton.Size = new Size(13, 14);
            SearchCloseButton.TabIndex = 13;
            SearchCloseButton.Text = "X";
            SearchCloseButton.TextMarginLeft = 6F;
            toolTip1.SetToolTip(SearchCloseButton, "ძებნის პანელის დახურვა");
            SearchCloseButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            SearchCloseButton.TopSelectedIdicatorHeight = 0F;
            SearchCloseButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            SearchCloseButton.UseVisualStyleBackColor = true;
            SearchCloseButton.Click += SearchCloseButton_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(label2, 2);
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(3, 4);
            label2.Margin = new Padding(3, 4, 3, 0);
            label2.Name = "label2";
            label2.Size = new Size(133, 21);
            label2.TabIndex = 0;
            label2.Text = "ძებნა ტექსტში ";
            // 
            // SearchInfoLabel
            // 
            SearchInfoLabel.AutoSize = true;
            SearchInfoLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchInfoLabel.ForeColor = Color.Black;
            SearchInfoLabel.Location = new Point(7, 74);
            SearchInfoLabel.Margin = new Padding(7, 3, 3, 0);
            SearchInfoLabel.Name = "SearchInfoLabel";
            SearchInfoLabel.Size = new Size(38, 13);
            SearchInfoLabel.TabIndex = 2;
            SearchInfoLabel.Text = "label4";
            // 
            // InnerDocumentSplitContainer
            // 
            InnerDocumentSplitContainer.Dock = DockStyle.Fill;
            InnerDocumentSplitContainer.Location = new Point(0, 0);
            InnerDocumentSplitContainer.Name = "InnerDocumentSplitContainer";
            InnerDocumentSplitContainer.Orientation = Orientation.Horizontal;
            // 
            // InnerDocumentSplitContainer.Panel1
            // 
            InnerDocumentSplitContainer.Panel1.Controls.Add(InnerDocumentTabPanel);
            // 
            // InnerDocumentSplitContainer.Panel2
            // 
            InnerDocumentSplitContainer.Panel2.Controls.Add(codex365AttachmentListBox1);
            InnerDocumentSplitContainer.Panel2.Controls.Add(panel2);
            InnerDocumentSplitContainer.Size = new Size(717, 548);
            InnerDocumentSplitContainer.SplitterDistance = 446;
            InnerDocumentSplitContainer.SplitterWidth = 3;
            InnerDocumentSplitContainer.TabIndex = 6;
            // 
            // InnerDocumentTabPanel
            // 
            InnerDocumentTabPanel.ColumnCount = 1;
            InnerDocumentTabPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            InnerDocumentTabPanel.Controls.Add(panel1, 0, 0);
            InnerDocumentTabPanel.Controls.Add(CodexDocumentStatusBar, 0, 2);
            InnerDocumentTabPanel.Controls.Add(obteZo, 0, 1);
            InnerDocumentTabPanel.Dock = DockStyle.Fill;
            InnerDocumentTabPanel.Location = new Point(0, 0);
            InnerDocumentTabPanel.Name = "InnerDocumentTabPanel";
            InnerDocumentTabPanel.RowCount = 3;
            InnerDocumentTabPanel.RowStyles.Add(new RowStyle());
            InnerDocumentTabPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            InnerDocumentTabPanel.RowStyles.Add(new RowStyle());
            InnerDocumentTabPanel.Size = new Size(717, 446);
            InnerDocumentTabPanel.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.BackColor = Color.Gray;
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label6);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(717, 6);
            panel1.TabIndex = 4;
            panel1.Visible = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.White;
            label8.Location = new Point(9, 3);
            label8.Name = "label8";
            label8.Size = new Size(38, 15);
            label8.TabIndex = 1;
            label8.Text = "label2";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.White;
            label6.Location = new Point(3, 3);
            label6.Name = "label6";
            label6.Size = new Size(41, 16);
            label6.TabIndex = 0;
            label6.Text = "label2";
            // 
            // CodexDocumentStatusBar
            // 
            CodexDocumentStatusBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexDocumentStatusBar.BackColor = Color.FromArgb(43, 87, 154);
            CodexDocumentStatusBar.Controls.Add(DocumentLabelOnStatusBar);
            CodexDocumentStatusBar.Dock = DockStyle.Fill;
            CodexDocumentStatusBar.Location = new Point(0, 442);
            CodexDocumentStatusBar.Margin = new Padding(0);
            CodexDocumentStatusBar.Name = "CodexDocumentStatusBar";
            CodexDocumentStatusBar.Size = new Size(717, 4);
            CodexDocumentStatusBar.TabIndex = 2;
            CodexDocumentStatusBar.Visible = false;
            // 
            // DocumentLabelOnStatusBar
            // 
            DocumentLabelOnStatusBar.AutoSize = true;
            DocumentLabelOnStatusBar.ForeColor = Color.White;
            DocumentLabelOnStatusBar.Location = new Point(3, 3);
            DocumentLabelOnStatusBar.Name = "DocumentLabelOnStatusBar";
            DocumentLabelOnStatusBar.Size = new Size(41, 15);
            DocumentLabelOnStatusBar.TabIndex = 0;
            DocumentLabelOnStatusBar.Text = "label2";
            // 
            // obteZo
            // 
            obteZo.ContextMenuStrip = DocumentcontextMenuStrip1;
            obteZo.Dock = DockStyle.Fill;
            obteZo.EditMode = NorvoZo.EditMode.ReadOnly;
            obteZo.Font = new Font("Arial", 10F);
            obteZo.FormattingPrinter = "Standard";
            obteZo.Location = new Point(3, 9);
            obteZo.Name = "obteZo";
            obteZo.PageMargins.Bottom = 79.03D;
            obteZo.PageMargins.Left = 79.03D;
            obteZo.PageMargins.Right = 79.03D;
            obteZo.PageMargins.Top = 79.03D;
            obteZo.Size = new Size(711, 430);
            obteZo.TabIndex = 3;
            obteZo.Text = "obteZo1";
            obteZo.UserNames = null;
            obteZo.InputPositionChanged += obteZo_InputPositionChanged;
            // 
            // codex365AttachmentListBox1
            // 
            codex365AttachmentListBox1.ContextMenuStrip = contextMenuAttachments;
            codex365AttachmentListBox1.Dock = DockStyle.Fill;
            codex365AttachmentListBox1.Font = new Font("Segoe UI", 9.25F);
            codex365AttachmentListBox1.Location = new Point(0, 19);
            codex365AttachmentListBox1.Name = "codex365AttachmentListBox1";
            codex365AttachmentListBox1.Size = new Size(717, 80);
            codex365AttachmentListBox1.TabIndex = 0;
            codex365AttachmentListBox1.DocumentClick += new VELROVIK.Codex.Codex365Controls.CallDocumentAttachmentEventHandler(codex365AttachmentListBox1_DocumentClick);
            // 
            // contextMenuAttachments
            // 
            contextMenuAttachments.ImageScalingSize = new Size(32, 32);
            contextMenuAttachments.Items.AddRange(new ToolStripItem[] { SaveSingleAttachementMenuItem, SaveAllAttachementMenuItem });
            contextMenuAttachments.Name = "contextMenuStrip1";
            contextMenuAttachments.Size = new Size(217, 48);
            // 
            // SaveSingleAttachementMenuItem
            // 
            SaveSingleAttachementMenuItem.BackColor = Color.White;
            SaveSingleAttachementMenuItem.Name = "SaveSingleAttachementMenuItem";
            SaveSingleAttachementMenuItem.Size = new Size(216, 22);
            SaveSingleAttachementMenuItem.Text = "დანართის ჩაწერა";
            SaveSingleAttachementMenuItem.Click += SaveSingleAttachementMenuItem_Click;
            // 
            // SaveAllAttachementMenuItem
            // 
            SaveAllAttachementMenuItem.BackColor = Color.White;
            SaveAllAttachementMenuItem.Name = "SaveAllAttachementMenuItem";
            SaveAllAttachementMenuItem.Size = new Size(216, 22);
            SaveAllAttachementMenuItem.Text = "ჩაწერა ყველა დანართი";
            SaveAllAttachementMenuItem.Click += SaveAllAttachementMenuItem_Click;
            // 
            // panel2
            // 
            panel2.AutoSize = true;
            panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel2.BackColor = Color.FromArgb(121, 121, 121);
            panel2.Controls.Add(label7);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(717, 19);
            panel2.TabIndex = 2;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.White;
            label7.Location = new Point(-3, 0);
            label7.Name = "label7";
            label7.Padding = new Padding(3, 3, 0, 3);
            label7.Size = new Size(73, 19);
            label7.TabIndex = 0;
            label7.Text = "დანართები";
            // 
            // DocumentToolbars
            // 
            DocumentToolbars.AutoSize = true;
            DocumentToolbars.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DocumentToolbars.BackColor = Color.FromArgb(240, 240, 240);
            DocumentToolbars.ColumnCount = 1;
            DocumentToolbars.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            DocumentToolbars.Dock = DockStyle.Top;
            DocumentToolbars.Location = new Point(0, 0);
            DocumentToolbars.Name = "DocumentToolbars";
            DocumentToolbars.RowCount = 2;
            DocumentToolbars.RowStyles.Add(new RowStyle());
            DocumentToolbars.RowStyles.Add(new RowStyle());
            DocumentToolbars.RowStyles.Add(new RowStyle(SizeType.Absolute, 11F));
            DocumentToolbars.Size = new Size(941, 0);
            DocumentToolbars.TabIndex = 5;
            // 
            // DocumentLinkSplitContainer
            // 
            DocumentLinkSplitContainer.Dock = DockStyle.Fill;
            DocumentLinkSplitContainer.Location = new Point(0, 0);
            DocumentLinkSplitContainer.Name = "DocumentLinkSplitContainer";
            DocumentLinkSplitContainer.Orientation = Orientation.Horizontal;
            // 
            // DocumentLinkSplitContainer.Panel1
            // 
            DocumentLinkSplitContainer.Panel1.Controls.Add(CodexLinkTab);
            DocumentLinkSplitContainer.Panel1.RightToLeft = RightToLeft.No;
            // 
            // DocumentLinkSplitContainer.Panel2
            // 
            DocumentLinkSplitContainer.Panel2.Controls.Add(TabHistoryAndArchive);
            DocumentLinkSplitContainer.Panel2.RightToLeft = RightToLeft.No;
            DocumentLinkSplitContainer.Size = new Size(204, 548);
            DocumentLinkSplitContainer.SplitterDistance = 227;
            DocumentLinkSplitContainer.SplitterWidth = 3;
            DocumentLinkSplitContainer.TabIndex = 0;
            // 
            // CodexLinkTab
            // 
            CodexLinkTab.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexLinkTab.Controls.Add(LinkListBox365);
            CodexLinkTab.Controls.Add(CodexLinkTab_CaptionPanel);
            CodexLinkTab.Dock = DockStyle.Fill;
            CodexLinkTab.Location = new Point(0, 0);
            CodexLinkTab.Name = "CodexLinkTab";
            CodexLinkTab.Size = new Size(204, 227);
            CodexLinkTab.TabIndex = 1;
            // 
            // LinkListBox365
            // 
            LinkListBox365.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LinkListBox365.ContextMenuStrip = contextMenuOnLinks;
            LinkListBox365.Dock = DockStyle.Fill;
            LinkListBox365.Font = new Font("Segoe UI", 9.25F);
            LinkListBox365.Location = new Point(0, 19);
            LinkListBox365.Name = "LinkListBox365";
            LinkListBox365.Size = new Size(204, 208);
            LinkListBox365.TabIndex = 7;
            LinkListBox365.DocumentClick += new VELROVIK.Codex.Codex365Controls.CallDocumentLinkEventHandler(LinkListBox365_DocumentClick);
            LinkListBox365.Resize += LinkListBox365_Resize;
            // 
            // CodexLinkTab_CaptionPanel
            // 
            CodexLinkTab_CaptionPanel.AutoSize = true;
            CodexLinkTab_CaptionPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexLinkTab_CaptionPanel.BackColor = Color.FromArgb(43, 87, 154);
            CodexLinkTab_CaptionPanel.Controls.Add(CodexLinkTab_CaptionLabel);
            CodexLinkTab_CaptionPanel.Dock = DockStyle.Top;
            CodexLinkTab_CaptionPanel.Location = new Point(0, 0);
            CodexLinkTab_CaptionPanel.Name = "CodexLinkTab_CaptionPanel";
            CodexLinkTab_CaptionPanel.Size = new Size(204, 19);
            CodexLinkTab_CaptionPanel.TabIndex = 0;
            // 
            // CodexLinkTab_CaptionLabel
            // 
            CodexLinkTab_CaptionLabel.AutoSize = true;
            CodexLinkTab_CaptionLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CodexLinkTab_CaptionLabel.ForeColor = Color.White;
            CodexLinkTab_CaptionLabel.Location = new Point(-3, 0);
            CodexLinkTab_CaptionLabel.Margin = new Padding(7, 0, 3, 0);
            CodexLinkTab_CaptionLabel.Name = "CodexLinkTab_CaptionLabel";
            CodexLinkTab_CaptionLabel.Padding = new Padding(7, 3, 0, 3);
            CodexLinkTab_CaptionLabel.Size = new Size(72, 19);
            CodexLinkTab_CaptionLabel.TabIndex = 0;
            CodexLinkTab_CaptionLabel.Text = "კავშირები";
            // 
            // TabHistoryAndArchive
            // 
            TabHistoryAndArchive.Controls.Add(historyLinkListBox1);
            TabHistoryAndArchive.Controls.Add(tableLayoutPanel3);
            TabHistoryAndArchive.Controls.Add(panel3);
            TabHistoryAndArchive.Dock = DockStyle.Fill;
            TabHistoryAndArchive.Location = new Point(0, 0);
            TabHistoryAndArchive.Name = "TabHistoryAndArchive";
            TabHistoryAndArchive.Size = new Size(204, 318);
            TabHistoryAndArchive.TabIndex = 1;
            // 
            // historyLinkListBox1
            // 
            historyLinkListBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            historyLinkListBox1.BackColor = Color.White;
            historyLinkListBox1.ContextMenuStrip = contextMenuStrip3;
            historyLinkListBox1.Dock = DockStyle.Fill;
            historyLinkListBox1.Location = new Point(0, 43);
            historyLinkListBox1.Name = "historyLinkListBox1";
            historyLinkListBox1.Size = new Size(204, 275);
            historyLinkListBox1.TabIndex = 0;
            historyLinkListBox1.DocumentClick += new VELROVIK.Codex.HistoryListBox.CallDocumentHistoryEventHandler(historyLinkListBox1_DocumentClick);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.BackColor = Color.FromArgb(247, 247, 247);
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(codexBackToCurrent, 0, 0);
            tableLayoutPanel3.Controls.Add(CompareButton2, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(0, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(204, 24);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // codexBackToCurrent
            // 
            codexBackToCurrent.BackgroundColorActive = Color.FromArgb(33, 115, 70);
            codexBackToCurrent.BackgroundColorInactive = Color.FromArgb(33, 115, 70);
            codexBackToCurrent.BackgroundColorInactiveHover = Color.FromArgb(33, 115, 70);
            codexBackToCurrent.BackgroundImageLayout = ImageLayout.None;
            codexBackToCurrent.CloseButtonForgroundColorActive = Color.FromArgb(0, 90, 158);
            codexBackToCurrent.CloseButtonForgroundColorInactive = Color.Aquamarine;
            codexBackToCurrent.CloseButtonHoverColorActive = Color.FromArgb(0, 90, 158);
            codexBackToCurrent.CloseButtonHoverColorInActive = Color.FromArgb(0, 90, 158);
            codexBackToCurrent.CloseButtonSize = 20F;
            codexBackToCurrent.CloseButtonVisible = false;
            codexBackToCurrent.FlatStyle = FlatStyle.Flat;
            codexBackToCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            codexBackToCurrent.ForgroundColorActive = Color.Black;
            codexBackToCurrent.ForgroundColorInactive = Color.Black;
            codexBackToCurrent.IconFont = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            codexBackToCurrent.IconForgroundColorActive = Color.White;
            codexBackToCurrent.IconForgroundColorDisabled = Color.Gray;
            codexBackToCurrent.IconForgroundColorInactive = Color.White;
            codexBackToCurrent.IconMarginLeft = 8F;
            codexBackToCurrent.IconMarginTop = 8F;
            codexBackToCurrent.IconTextCharacter = "\uE2A8";
            codexBackToCurrent.ImageAlign = ContentAlignment.MiddleLeft;
            codexBackToCurrent.ImageIndex = 0;
            codexBackToCurrent.ImageKey = null;
            codexBackToCurrent.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            codexBackToCurrent.InactiveBorderLeft = false;
            codexBackToCurrent.InactiveBorderRight = false;
            codexBackToCurrent.IsIconTextMode = true;
            codexBackToCurrent.IsSelected = false;
            codexBackToCurrent.Location = new Point(3, 3);
            codexBackToCurrent.Name = "codexBackToCurrent";
            codexBackToCurrent.Size = new Size(23, 17);
            codexBackToCurrent.TabIndex = 13;
            codexBackToCurrent.TextMarginLeft = 8F;
            toolTip1.SetToolTip(codexBackToCurrent, "დაბრუნება ძირითად დოკუმენტზე");
            codexBackToCurrent.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            codexBackToCurrent.TopSelectedIdicatorHeight = 0F;
            codexBackToCurrent.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            codexBackToCurrent.UseVisualStyleBackColor = true;
            codexBackToCurrent.Click += codexBackToCurrent_Click;
            // 
            // CompareButton2
            // 
            CompareButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CompareButton2.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            CompareButton2.BackgroundColorInactive = Color.FromArgb(206, 206, 206);
            CompareButton2.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            CompareButton2.BackgroundImageLayout = ImageLayout.None;
            CompareButton2.CloseButtonForgroundColorActive = Color.Black;
            CompareButton2.CloseButtonForgroundColorInactive = Color.Black;
            CompareButton2.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            CompareButton2.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            CompareButton2.CloseButtonSize = 20F;
            CompareButton2.CloseButtonVisible = false;
            CompareButton2.FlatStyle = FlatStyle.Flat;
            CompareButton2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CompareButton2.ForgroundColorActive = Color.Black;
            CompareButton2.ForgroundColorInactive = Color.Black;
            CompareButton2.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CompareButton2.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            CompareButton2.IconForgroundColorDisabled = Color.Gray;
            CompareButton2.IconForgroundColorInactive = Color.MidnightBlue;
            CompareButton2.IconMarginLeft = 8F;
            CompareButton2.IconMarginTop = 8F;
            CompareButton2.IconTextCharacter = "\uE13C";
            CompareButton2.ImageAlign = ContentAlignment.MiddleLeft;
            CompareButton2.ImageIndex = 0;
            CompareButton2.ImageKey = null;
            CompareButton2.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            CompareButton2.InactiveBorderLeft = false;
            CompareButton2.InactiveBorderRight = false;
            CompareButton2.IsIconTextMode = true;
            CompareButton2.IsSelected = false;
            CompareButton2.Location = new Point(129, 3);
            CompareButton2.Margin = new Padding(3, 3, 11, 3);
            CompareButton2.Name = "CompareButton2";
            CompareButton2.Size = new Size(64, 17);
            CompareButton2.TabIndex = 12;
            CompareButton2.Text = "შედარება";
            CompareButton2.TextMarginLeft = 8F;
            toolTip1.SetToolTip(CompareButton2, "დოკუმენტების შედარება");
            CompareButton2.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            CompareButton2.TopSelectedIdicatorHeight = 0F;
            CompareButton2.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            CompareButton2.UseVisualStyleBackColor = true;
            CompareButton2.Click += CompareButton2_Click;
            // 
            // panel3
            // 
            panel3.AutoSize = true;
            panel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel3.BackColor = Color.FromArgb(121, 121, 121);
            panel3.Controls.Add(label1);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(204, 19);
            panel3.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(-3, 0);
            label1.Margin = new Padding(7, 0, 3, 0);
            label1.Name = "label1";
            label1.Padding = new Padding(7, 3, 0, 3);
            label1.Size = new Size(63, 19);
            label1.TabIndex = 0;
            label1.Text = "ისტორია";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = Color.FromArgb(247, 247, 247);
            tableLayoutPanel1.ColumnCount = 31;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.Controls.Add(ToolBarSearchButton, 2, 0);
            tableLayoutPanel1.Controls.Add(CurrentPageTextBox, 0, 0);
            tableLayoutPanel1.Controls.Add(NumberOfPages, 1, 0);
            tableLayoutPanel1.Controls.Add(SepertorLabel1, 3, 0);
            tableLayoutPanel1.Controls.Add(SaveButton, 9, 0);
            tableLayoutPanel1.Controls.Add(SaveButtonSegment, 10, 0);
            tableLayoutPanel1.Controls.Add(CodexButton, 15, 0);
            tableLayoutPanel1.Controls.Add(WordButton, 14, 0);
            tableLayoutPanel1.Controls.Add(PrintButton, 11, 0);
            tableLayoutPanel1.Controls.Add(PrintButtonSegment, 12, 0);
            tableLayoutPanel1.Controls.Add(CopyButton, 24, 0);
            tableLayoutPanel1.Controls.Add(DeleteMenuButton, 25, 0);
            tableLayoutPanel1.Controls.Add(CompareButton, 28, 0);
            tableLayoutPanel1.Controls.Add(ZoomMinusButton, 5, 0);
            tableLayoutPanel1.Controls.Add(ZoomPlusButton, 6, 0);
            tableLayoutPanel1.Controls.Add(ZoomPageWithHeight, 7, 0);
            tableLayoutPanel1.Controls.Add(SepertorLabel4, 22, 0);
            tableLayoutPanel1.Controls.Add(SepertorLabel2, 8, 0);
            tableLayoutPanel1.Controls.Add(SepertorLabel3, 13, 0);
            tableLayoutPanel1.Controls.Add(NotificationButton, 23, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1149, 46);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // ToolBarSearchButton
            // 
            ToolBarSearchButton.Anchor = AnchorStyles.Right;
            ToolBarSearchButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            ToolBarSearchButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            ToolBarSearchButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            ToolBarSearchButton.BackgroundImageLayout = ImageLayout.None;
            ToolBarSearchButton.CloseButtonForgroundColorActive = Color.Black;
            ToolBarSearchButton.CloseButtonForgroundColorInactive = Color.Black;
            ToolBarSearchButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            ToolBarSearchButton.CloseButtonHoverColorInActive = Color.FromArgb(247, 247, 247);
            ToolBarSearchButton.CloseButtonSize = 20F;
            ToolBarSearchButton.CloseButtonVisible = false;
            ToolBarSearchButton.FlatStyle = FlatStyle.Flat;
            ToolBarSearchButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ToolBarSearchButton.ForeColor = Color.FromArgb(19, 89, 149);
            ToolBarSearchButton.ForgroundColorActive = SystemColors.ControlText;
            ToolBarSearchButton.ForgroundColorInactive = Color.FromArgb(19, 89, 149);
            ToolBarSearchButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ToolBarSearchButton.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            ToolBarSearchButton.IconForgroundColorDisabled = Color.Gray;
            ToolBarSearchButton.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            ToolBarSearchButton.IconMarginLeft = 3F;
            ToolBarSearchButton.IconMarginTop = 3F;
            ToolBarSearchButton.IconTextCharacter = "\uE11A";
            ToolBarSearchButton.ImageAlign = ContentAlignment.MiddleLeft;
            ToolBarSearchButton.ImageIndex = 0;
            ToolBarSearchButton.ImageKey = null;
            ToolBarSearchButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            ToolBarSearchButton.InactiveBorderLeft = false;
            ToolBarSearchButton.InactiveBorderRight = false;
            ToolBarSearchButton.IsIconTextMode = true;
            ToolBarSearchButton.IsSelected = false;
            ToolBarSearchButton.Location = new Point(108, 7);
            ToolBarSearchButton.Margin = new Padding(6);
            ToolBarSearchButton.Name = "ToolBarSearchButton";
            ToolBarSearchButton.Size = new Size(31, 31);
            ToolBarSearchButton.TabIndex = 17;
            ToolBarSearchButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(ToolBarSearchButton, "ძებნა ტექსტში");
            ToolBarSearchButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            ToolBarSearchButton.TopSelectedIdicatorHeight = 0F;
            ToolBarSearchButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            ToolBarSearchButton.UseVisualStyleBackColor = true;
            ToolBarSearchButton.Click += FindInTextButton_Click;
            // 
            // CurrentPageTextBox
            // 
            CurrentPageTextBox.ActiveBorderColor = Color.FromArgb(0, 120, 215);
            CurrentPageTextBox.Anchor = AnchorStyles.Right;
            CurrentPageTextBox.BorderColor = SystemColors.Highlight;
            CurrentPageTextBox.BorderStyle = BorderStyle.FixedSingle;
            CurrentPageTextBox.ContextMenuStrip = NumberMenu;
            CurrentPageTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CurrentPageTextBox.Location = new Point(8, 11);
            CurrentPageTextBox.Margin = new Padding(8, 3, 8, 3);
            CurrentPageTextBox.MaxLength = 5;
            CurrentPageTextBox.Name = "CurrentPageTextBox";
            CurrentPageTextBox.NullText = null;
            CurrentPageTextBox.Size = new Size(42, 23);
            CurrentPageTextBox.TabIndex = 15;
            CurrentPageTextBox.TextAlign = HorizontalAlignment.Center;
            CurrentPageTextBox.Enter += CurrentPageTextBox_Enter;
            CurrentPageTextBox.Leave += CurrentPageTextBox_Leave;
            // 
            // NumberOfPages
            // 
            NumberOfPages.Anchor = AnchorStyles.Left;
            NumberOfPages.AutoSize = true;
            NumberOfPages.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NumberOfPages.Location = new Point(61, 14);
            NumberOfPages.Name = "NumberOfPages";
            NumberOfPages.Size = new Size(38, 17);
            NumberOfPages.TabIndex = 16;
            NumberOfPages.Text = "/ 334";
            // 
            // SepertorLabel1
            // 
            SepertorLabel1.Anchor = AnchorStyles.None;
            SepertorLabel1.AutoSize = true;
            SepertorLabel1.Font = new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SepertorLabel1.ForeColor = Color.Gray;
            SepertorLabel1.Location = new Point(148, 13);
            SepertorLabel1.Name = "SepertorLabel1";
            SepertorLabel1.Size = new Size(9, 20);
            SepertorLabel1.TabIndex = 25;
            SepertorLabel1.Text = "⃒";
            // 
            // SaveButton
            // 
            SaveButton.Anchor = AnchorStyles.Right;
            SaveButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            SaveButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            SaveButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            SaveButton.BackgroundImageLayout = ImageLayout.None;
            SaveButton.CloseButtonForgroundColorActive = Color.Black;
            SaveButton.CloseButtonForgroundColorInactive = Color.Black;
            SaveButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            SaveButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            SaveButton.CloseButtonSize = 20F;
            SaveButton.CloseButtonVisible = false;
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SaveButton.ForgroundColorActive = Color.Black;
            SaveButton.ForgroundColorInactive = Color.Black;
            SaveButton.IconFont = new Font("Segoe MDL2 Assets", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SaveButton.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            SaveButton.IconForgroundColorDisabled = Color.Gray;
            SaveButton.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            SaveButton.IconMarginLeft = 4F;
            SaveButton.IconMarginTop = 8F;
            SaveButton.IconTextCharacter = "\uE105";
            SaveButton.ImageAlign = ContentAlignment.MiddleLeft;
            SaveButton.ImageIndex = 0;
            SaveButton.ImageKey = null;
            SaveButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            SaveButton.InactiveBorderLeft = false;
            SaveButton.InactiveBorderRight = false;
            SaveButton.IsIconTextMode = true;
            SaveButton.IsSelected = false;
            SaveButton.Location = new Point(387, 7);
            SaveButton.Margin = new Padding(6, 6, 0, 6);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(31, 31);
            SaveButton.TabIndex = 11;
            SaveButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(SaveButton, "დოკუმენტის ჩაწერა");
            SaveButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            SaveButton.TopSelectedIdicatorHeight = 0F;
            SaveButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // SaveButtonSegment
            // 
            SaveButtonSegment.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SaveButtonSegment.BackColor = Color.FromArgb(247, 247, 247);
            SaveButtonSegment.FlatAppearance.BorderSize = 0;
            SaveButtonSegment.FlatAppearance.MouseOverBackColor = Color.FromArgb(247, 247, 247);
            SaveButtonSegment.FlatStyle = FlatStyle.Flat;
            SaveButtonSegment.Font = new Font("Segoe UI Symbol", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SaveButtonSegment.Location = new Point(418, 6);
            SaveButtonSegment.Margin = new Padding(0, 6, 0, 6);
            SaveButtonSegment.Name = "SaveButtonSegment";
            SaveButtonSegment.Size = new Size(16, 31);
            SaveButtonSegment.TabIndex = 19;
            SaveButtonSegment.Text = "⏷";
            SaveButtonSegment.UseVisualStyleBackColor = false;
            SaveButtonSegment.MouseUp += button1_MouseUp;
            // 
            // CodexButton
            // 
            CodexButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            CodexButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            CodexButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            CodexButton.BackgroundImageLayout = ImageLayout.None;
            CodexButton.CloseButtonForgroundColorActive = Color.Black;
            CodexButton.CloseButtonForgroundColorInactive = Color.Black;
            CodexButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            CodexButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            CodexButton.CloseButtonSize = 20F;
            CodexButton.CloseButtonVisible = false;
            CodexButton.FlatStyle = FlatStyle.Flat;
            CodexButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CodexButton.ForgroundColorActive = Color.Black;
            CodexButton.ForgroundColorInactive = Color.Black;
            CodexButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CodexButton.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            CodexButton.IconForgroundColorDisabled = Color.Gray;
            CodexButton.IconForgroundColorInactive = Color.Maroon;
            CodexButton.IconMarginLeft = 4F;
            CodexButton.IconMarginTop = 8F;
            CodexButton.IconTextCharacter = "\uE1CA";
            CodexButton.Image = VELROVIK.Codex.Codex365.Properties.Resources.CodexNewIcon_32;
            CodexButton.ImageAlign = ContentAlignment.MiddleLeft;
            CodexButton.ImageIndex = 0;
            CodexButton.ImageKey = null;
            CodexButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            CodexButton.InactiveBorderLeft = false;
            CodexButton.InactiveBorderRight = false;
            CodexButton.IsIconTextMode = false;
            CodexButton.IsSelected = false;
            CodexButton.Location = new Point(566, 6);
            CodexButton.Margin = new Padding(6);
            CodexButton.Name = "CodexButton";
            CodexButton.Size = new Size(45, 31);
            CodexButton.TabIndex = 14;
            CodexButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(CodexButton, "გაიხსნას კოდექსის ახალი ფანჯარაში");
            CodexButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            CodexButton.TopSelectedIdicatorHeight = 0F;
            CodexButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            CodexButton.UseVisualStyleBackColor = true;
            CodexButton.Click += CodexButton_Click;
            // 
            // WordButton
            // 
            WordButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            WordButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            WordButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            WordButton.BackgroundImageLayout = ImageLayout.None;
            WordButton.CloseButtonForgroundColorActive = Color.Black;
            WordButton.CloseButtonForgroundColorInactive = Color.Black;
            WordButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            WordButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            WordButton.CloseButtonSize = 20F;
            WordButton.CloseButtonVisible = false;
            WordButton.FlatStyle = FlatStyle.Flat;
            WordButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            WordButton.ForgroundColorActive = Color.Black;
            WordButton.ForgroundColorInactive = Color.Black;
            WordButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            WordButton.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            WordButton.IconForgroundColorDisabled = Color.Gray;
            WordButton.IconForgroundColorInactive = Color.Maroon;
            WordButton.IconMarginLeft = 4F;
            WordButton.IconMarginTop = 8F;
            WordButton.IconTextCharacter = "\uE1CA";
            WordButton.Image = VELROVIK.Codex.Codex365.Properties.Resources.Word_32;
            WordButton.ImageAlign = ContentAlignment.MiddleLeft;
            WordButton.ImageIndex = 0;
            WordButton.ImageKey = null;
            WordButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            WordButton.InactiveBorderLeft = false;
            WordButton.InactiveBorderRight = false;
            WordButton.IsIconTextMode = false;
            WordButton.IsSelected = false;
            WordButton.Location = new Point(510, 6);
            WordButton.Margin = new Padding(6);
            WordButton.Name = "WordButton";
            WordButton.Size = new Size(44, 31);
            WordButton.TabIndex = 13;
            WordButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(WordButton, " MS Word ში გახსნა");
            WordButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            WordButton.TopSelectedIdicatorHeight = 0F;
            WordButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            WordButton.UseVisualStyleBackColor = true;
            WordButton.Click += WordButton_Click;
            // 
            // PrintButton
            // 
            PrintButton.Anchor = AnchorStyles.Right;
            PrintButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            PrintButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            PrintButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            PrintButton.BackgroundImageLayout = ImageLayout.None;
            PrintButton.CloseButtonForgroundColorActive = Color.Black;
            PrintButton.CloseButtonForgroundColorInactive = Color.Black;
            PrintButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            PrintButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            PrintButton.CloseButtonSize = 20F;
            PrintButton.CloseButtonVisible = false;
            PrintButton.FlatStyle = FlatStyle.Flat;
            PrintButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PrintButton.ForgroundColorActive = Color.Black;
            PrintButton.ForgroundColorInactive = Color.Black;
            PrintButton.IconFont = new Font("Segoe MDL2 Assets", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PrintButton.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            PrintButton.IconForgroundColorDisabled = Color.Gray;
            PrintButton.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            PrintButton.IconMarginLeft = 8F;
            PrintButton.IconMarginTop = 8F;
            PrintButton.IconTextCharacter = "\uE749";
            PrintButton.ImageAlign = ContentAlignment.MiddleLeft;
            PrintButton.ImageIndex = 0;
            PrintButton.ImageKey = null;
            PrintButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            PrintButton.InactiveBorderLeft = false;
            PrintButton.InactiveBorderRight = false;
            PrintButton.IsIconTextMode = true;
            PrintButton.IsSelected = false;
            PrintButton.Location = new Point(440, 7);
            PrintButton.Margin = new Padding(6, 6, 0, 6);
            PrintButton.Name = "PrintButton";
            PrintButton.Size = new Size(31, 31);
            PrintButton.TabIndex = 20;
            PrintButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(PrintButton, "დოკუმენტის ბეჭდვა");
            PrintButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            PrintButton.TopSelectedIdicatorHeight = 0F;
            PrintButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            PrintButton.UseVisualStyleBackColor = true;
            PrintButton.MouseUp += PrintButton_MouseUp;
            // 
            // PrintButtonSegment
            // 
            PrintButtonSegment.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PrintButtonSegment.BackColor = Color.FromArgb(247, 247, 247);
            PrintButtonSegment.Enabled = false;
            PrintButtonSegment.FlatAppearance.BorderSize = 0;
            PrintButtonSegment.FlatAppearance.MouseOverBackColor = Color.FromArgb(219, 219, 219);
            PrintButtonSegment.FlatStyle = FlatStyle.Flat;
            PrintButtonSegment.Font = new Font("Segoe UI Symbol", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PrintButtonSegment.Location = new Point(471, 6);
            PrintButtonSegment.Margin = new Padding(0, 6, 0, 6);
            PrintButtonSegment.Name = "PrintButtonSegment";
            PrintButtonSegment.Size = new Size(13, 31);
            PrintButtonSegment.TabIndex = 21;
            PrintButtonSegment.Text = "⏷";
            PrintButtonSegment.UseVisualStyleBackColor = false;
            PrintButtonSegment.Visible = false;
            // 
            // CopyButton
            // 
            CopyButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            CopyButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            CopyButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            CopyButton.BackgroundImageLayout = ImageLayout.None;
            CopyButton.CloseButtonForgroundColorActive = Color.Black;
            CopyButton.CloseButtonForgroundColorInactive = Color.Black;
            CopyButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            CopyButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            CopyButton.CloseButtonSize = 20F;
            CopyButton.CloseButtonVisible = false;
            CopyButton.FlatStyle = FlatStyle.Flat;
            CopyButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CopyButton.ForgroundColorActive = Color.Black;
            CopyButton.ForgroundColorInactive = Color.Black;
            CopyButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CopyButton.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            CopyButton.IconForgroundColorDisabled = Color.Gray;
            CopyButton.IconForgroundColorInactive = Color.SteelBlue;
            CopyButton.IconMarginLeft = 8F;
            CopyButton.IconMarginTop = 8F;
            CopyButton.IconTextCharacter = "\uE111";
            CopyButton.ImageAlign = ContentAlignment.MiddleLeft;
            CopyButton.ImageIndex = 0;
            CopyButton.ImageKey = null;
            CopyButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            CopyButton.InactiveBorderLeft = false;
            CopyButton.InactiveBorderRight = false;
            CopyButton.IsIconTextMode = true;
            CopyButton.IsSelected = false;
            CopyButton.Location = new Point(822, 6);
            CopyButton.Margin = new Padding(6, 6, 0, 6);
            CopyButton.Name = "CopyButton";
            CopyButton.Size = new Size(119, 31);
            CopyButton.TabIndex = 10;
            CopyButton.Text = "კოპირება";
            CopyButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(CopyButton, "დოკუმენტის კოპირება განახლების ბაზაში რედაქტირებისთვის");
            CopyButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            CopyButton.TopSelectedIdicatorHeight = 0F;
            CopyButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            CopyButton.UseVisualStyleBackColor = true;
            CopyButton.Click += CopyButton_Click;
            // 
            // DeleteMenuButton
            // 
            DeleteMenuButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DeleteMenuButton.BackColor = Color.FromArgb(247, 247, 247);
            DeleteMenuButton.FlatAppearance.BorderSize = 0;
            DeleteMenuButton.FlatStyle = FlatStyle.Flat;
            DeleteMenuButton.Font = new Font("Segoe UI Symbol", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DeleteMenuButton.Location = new Point(941, 6);
            DeleteMenuButton.Margin = new Padding(0, 6, 0, 6);
            DeleteMenuButton.Name = "DeleteMenuButton";
            DeleteMenuButton.Size = new Size(16, 31);
            DeleteMenuButton.TabIndex = 12;
            DeleteMenuButton.Text = "⏷";
            DeleteMenuButton.UseVisualStyleBackColor = false;
            DeleteMenuButton.MouseUp += DeleteMenuButton_MouseUp;
            // 
            // CompareButton
            // 
            CompareButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            CompareButton.BackgroundColorInactive = Color.FromArgb(206, 206, 206);
            CompareButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            CompareButton.BackgroundImageLayout = ImageLayout.None;
            CompareButton.CloseButtonForgroundColorActive = Color.Black;
            CompareButton.CloseButtonForgroundColorInactive = Color.Black;
            CompareButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            CompareButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            CompareButton.CloseButtonSize = 20F;
            CompareButton.CloseButtonVisible = false;
            CompareButton.FlatStyle = FlatStyle.Flat;
            CompareButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CompareButton.ForgroundColorActive = Color.Black;
            CompareButton.ForgroundColorInactive = Color.Black;
            CompareButton.IconFont = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CompareButton.IconForgroundColorActive = Color.FromArgb(255, 128, 0);
            CompareButton.IconForgroundColorDisabled = Color.Gray;
            CompareButton.IconForgroundColorInactive = Color.MidnightBlue;
            CompareButton.IconMarginLeft = 8F;
            CompareButton.IconMarginTop = 8F;
            CompareButton.IconTextCharacter = "\uE13C";
            CompareButton.ImageAlign = ContentAlignment.MiddleLeft;
            CompareButton.ImageIndex = 0;
            CompareButton.ImageKey = null;
            CompareButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            CompareButton.InactiveBorderLeft = false;
            CompareButton.InactiveBorderRight = false;
            CompareButton.IsIconTextMode = true;
            CompareButton.IsSelected = false;
            CompareButton.Location = new Point(1005, 6);
            CompareButton.Margin = new Padding(6, 6, 0, 6);
            CompareButton.Name = "CompareButton";
            CompareButton.Size = new Size(119, 31);
            CompareButton.TabIndex = 11;
            CompareButton.Text = "შედარება";
            CompareButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(CompareButton, "დოკუმენტების შედარება");
            CompareButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            CompareButton.TopSelectedIdicatorHeight = 0F;
            CompareButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            CompareButton.UseVisualStyleBackColor = true;
            CompareButton.Click += CompareButton_Click_1;
            // 
            // ZoomMinusButton
            // 
            ZoomMinusButton.Anchor = AnchorStyles.Right;
            ZoomMinusButton.BackgroundColorActive = Color.FromArgb(219, 219, 219);
            ZoomMinusButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            ZoomMinusButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            ZoomMinusButton.BackgroundImageLayout = ImageLayout.None;
            ZoomMinusButton.CloseButtonForgroundColorActive = Color.Black;
            ZoomMinusButton.CloseButtonForgroundColorInactive = Color.Black;
            ZoomMinusButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            ZoomMinusButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            ZoomMinusButton.CloseButtonSize = 20F;
            ZoomMinusButton.CloseButtonVisible = false;
            ZoomMinusButton.FlatStyle = FlatStyle.Flat;
            ZoomMinusButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ZoomMinusButton.ForgroundColorActive = Color.Black;
            ZoomMinusButton.ForgroundColorInactive = Color.Black;
            ZoomMinusButton.IconFont = new Font("Segoe MDL2 Assets", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ZoomMinusButton.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            ZoomMinusButton.IconForgroundColorDisabled = Color.Gray;
            ZoomMinusButton.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            ZoomMinusButton.IconMarginLeft = 4F;
            ZoomMinusButton.IconMarginTop = 8F;
            ZoomMinusButton.IconTextCharacter = "\uE108";
            ZoomMinusButton.ImageAlign = ContentAlignment.MiddleLeft;
            ZoomMinusButton.ImageIndex = 0;
            ZoomMinusButton.ImageKey = null;
            ZoomMinusButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            ZoomMinusButton.InactiveBorderLeft = false;
            ZoomMinusButton.InactiveBorderRight = false;
            ZoomMinusButton.IsIconTextMode = true;
            ZoomMinusButton.IsSelected = false;
            ZoomMinusButton.Location = new Point(262, 7);
            ZoomMinusButton.Margin = new Padding(6, 6, 0, 6);
            ZoomMinusButton.Name = "ZoomMinusButton";
            ZoomMinusButton.RightToLeft = RightToLeft.Yes;
            ZoomMinusButton.Size = new Size(31, 31);
            ZoomMinusButton.TabIndex = 22;
            ZoomMinusButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(ZoomMinusButton, "მასშტაბის შემცირება");
            ZoomMinusButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            ZoomMinusButton.TopSelectedIdicatorHeight = 0F;
            ZoomMinusButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            ZoomMinusButton.UseVisualStyleBackColor = true;
            ZoomMinusButton.Click += ZoomMinusButton_Click;
            // 
            // ZoomPlusButton
            // 
            ZoomPlusButton.Anchor = AnchorStyles.Right;
            ZoomPlusButton.BackgroundColorActive = Color.FromArgb(219, 219, 219);
            ZoomPlusButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            ZoomPlusButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            ZoomPlusButton.BackgroundImageLayout = ImageLayout.None;
            ZoomPlusButton.CloseButtonForgroundColorActive = Color.Black;
            ZoomPlusButton.CloseButtonForgroundColorInactive = Color.Black;
            ZoomPlusButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            ZoomPlusButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            ZoomPlusButton.CloseButtonSize = 20F;
            ZoomPlusButton.CloseButtonVisible = false;
            ZoomPlusButton.FlatStyle = FlatStyle.Flat;
            ZoomPlusButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ZoomPlusButton.ForgroundColorActive = Color.Black;
            ZoomPlusButton.ForgroundColorInactive = Color.Black;
            ZoomPlusButton.IconFont = new Font("Segoe MDL2 Assets", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ZoomPlusButton.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            ZoomPlusButton.IconForgroundColorDisabled = Color.Gray;
            ZoomPlusButton.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            ZoomPlusButton.IconMarginLeft = 4F;
            ZoomPlusButton.IconMarginTop = 8F;
            ZoomPlusButton.IconTextCharacter = "\uE109";
            ZoomPlusButton.ImageAlign = ContentAlignment.MiddleLeft;
            ZoomPlusButton.ImageIndex = 0;
            ZoomPlusButton.ImageKey = null;
            ZoomPlusButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            ZoomPlusButton.InactiveBorderLeft = false;
            ZoomPlusButton.InactiveBorderRight = false;
            ZoomPlusButton.IsIconTextMode = true;
            ZoomPlusButton.IsSelected = false;
            ZoomPlusButton.Location = new Point(293, 7);
            ZoomPlusButton.Margin = new Padding(0, 6, 0, 6);
            ZoomPlusButton.Name = "ZoomPlusButton";
            ZoomPlusButton.Size = new Size(31, 31);
            ZoomPlusButton.TabIndex = 23;
            ZoomPlusButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(ZoomPlusButton, "მასშტაბის გაზრდა");
            ZoomPlusButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            ZoomPlusButton.TopSelectedIdicatorHeight = 0F;
            ZoomPlusButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            ZoomPlusButton.UseVisualStyleBackColor = true;
            ZoomPlusButton.Click += ZoomPlusButton_Click;
            // 
            // ZoomPageWithHeight
            // 
            ZoomPageWithHeight.Anchor = AnchorStyles.Right;
            ZoomPageWithHeight.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            ZoomPageWithHeight.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            ZoomPageWithHeight.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            ZoomPageWithHeight.BackgroundImageLayout = ImageLayout.None;
            ZoomPageWithHeight.CloseButtonForgroundColorActive = Color.Black;
            ZoomPageWithHeight.CloseButtonForgroundColorInactive = Color.Black;
            ZoomPageWithHeight.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            ZoomPageWithHeight.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            ZoomPageWithHeight.CloseButtonSize = 20F;
            ZoomPageWithHeight.CloseButtonVisible = false;
            ZoomPageWithHeight.ContextMenuStrip = ZoomContextMenu;
            ZoomPageWithHeight.FlatStyle = FlatStyle.Flat;
            ZoomPageWithHeight.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ZoomPageWithHeight.ForgroundColorActive = Color.Black;
            ZoomPageWithHeight.ForgroundColorInactive = Color.Black;
            ZoomPageWithHeight.IconFont = new Font("Segoe MDL2 Assets", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ZoomPageWithHeight.IconForgroundColorActive = Color.FromArgb(19, 89, 149);
            ZoomPageWithHeight.IconForgroundColorDisabled = Color.Gray;
            ZoomPageWithHeight.IconForgroundColorInactive = Color.FromArgb(19, 89, 149);
            ZoomPageWithHeight.IconMarginLeft = 4F;
            ZoomPageWithHeight.IconMarginTop = 8F;
            ZoomPageWithHeight.IconTextCharacter = "\uF617";
            ZoomPageWithHeight.ImageAlign = ContentAlignment.MiddleLeft;
            ZoomPageWithHeight.ImageIndex = 0;
            ZoomPageWithHeight.ImageKey = null;
            ZoomPageWithHeight.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            ZoomPageWithHeight.InactiveBorderLeft = false;
            ZoomPageWithHeight.InactiveBorderRight = false;
            ZoomPageWithHeight.IsIconTextMode = true;
            ZoomPageWithHeight.IsSelected = false;
            ZoomPageWithHeight.Location = new Point(324, 7);
            ZoomPageWithHeight.Margin = new Padding(0, 6, 6, 6);
            ZoomPageWithHeight.Name = "ZoomPageWithHeight";
            ZoomPageWithHeight.Size = new Size(31, 31);
            ZoomPageWithHeight.TabIndex = 24;
            ZoomPageWithHeight.TextMarginLeft = 8F;
            toolTip1.SetToolTip(ZoomPageWithHeight, "დოკუმენტის მასშტაბი");
            ZoomPageWithHeight.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            ZoomPageWithHeight.TopSelectedIdicatorHeight = 0F;
            ZoomPageWithHeight.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            ZoomPageWithHeight.UseVisualStyleBackColor = true;
            ZoomPageWithHeight.Click += ZoomPageWithHeight_Click;
            // 
            // ZoomContextMenu
            // 
            ZoomContextMenu.ImageScalingSize = new Size(32, 32);
            ZoomContextMenu.Items.AddRange(new ToolStripItem[] { MenuItemDefaultZoom, MenuItemDiffernetZoom });
            ZoomContextMenu.Name = "contextMenuStrip2";
            ZoomContextMenu.Size = new Size(214, 48);
            // 
            // MenuItemDefaultZoom
            // 
            MenuItemDefaultZoom.BackColor = Color.White;
            MenuItemDefaultZoom.Name = "MenuItemDefaultZoom";
            MenuItemDefaultZoom.Size = new Size(213, 22);
            MenuItemDefaultZoom.Text = "საწყისი 100% მასშტაბი";
            MenuItemDefaultZoom.Click += MenuItemDefaultZoom_Click;
            // 
            // MenuItemDiffernetZoom
            // 
            MenuItemDiffernetZoom.BackColor = Color.White;
            MenuItemDiffernetZoom.Name = "MenuItemDiffernetZoom";
            MenuItemDiffernetZoom.Size = new Size(213, 22);
            MenuItemDiffernetZoom.Text = "სხვა მასშტაბი";
            MenuItemDiffernetZoom.Click += MenuItemDiffernetZoom_Click;
            // 
            // SepertorLabel4
            // 
            SepertorLabel4.Anchor = AnchorStyles.None;
            SepertorLabel4.AutoSize = true;
            SepertorLabel4.Font = new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SepertorLabel4.ForeColor = Color.Gray;
            SepertorLabel4.Location = new Point(764, 13);
            SepertorLabel4.Name = "SepertorLabel4";
            SepertorLabel4.Size = new Size(9, 20);
            SepertorLabel4.TabIndex = 26;
            SepertorLabel4.Text = "⃒";
            // 
            // SepertorLabel2
            // 
            SepertorLabel2.Anchor = AnchorStyles.None;
            SepertorLabel2.AutoSize = true;
            SepertorLabel2.Font = new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SepertorLabel2.ForeColor = Color.Gray;
            SepertorLabel2.Location = new Point(366, 13);
            SepertorLabel2.Name = "SepertorLabel2";
            SepertorLabel2.Size = new Size(9, 20);
            SepertorLabel2.TabIndex = 28;
            SepertorLabel2.Text = "⃒";
            // 
            // SepertorLabel3
            // 
            SepertorLabel3.Anchor = AnchorStyles.None;
            SepertorLabel3.AutoSize = true;
            SepertorLabel3.Font = new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SepertorLabel3.ForeColor = Color.Gray;
            SepertorLabel3.Location = new Point(489, 13);
            SepertorLabel3.Name = "SepertorLabel3";
            SepertorLabel3.Size = new Size(9, 20);
            SepertorLabel3.TabIndex = 29;
            SepertorLabel3.Text = "⃒";
            // 
            // NotificationButton
            // 
            NotificationButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NotificationButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            NotificationButton.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            NotificationButton.BackgroundColorInactive = Color.FromArgb(247, 247, 247);
            NotificationButton.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            NotificationButton.BackgroundImageLayout = ImageLayout.None;
            NotificationButton.CloseButtonForgroundColorActive = Color.Black;
            NotificationButton.CloseButtonForgroundColorInactive = Color.Black;
            NotificationButton.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            NotificationButton.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            NotificationButton.CloseButtonSize = 20F;
            NotificationButton.CloseButtonVisible = false;
            NotificationButton.FlatStyle = FlatStyle.Flat;
            NotificationButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NotificationButton.ForgroundColorActive = Color.Black;
            NotificationButton.ForgroundColorInactive = Color.Black;
            NotificationButton.IconFont = new Font("Segoe UI Symbol", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            NotificationButton.IconForgroundColorActive = Color.FromArgb(196, 43, 28);
            NotificationButton.IconForgroundColorDisabled = Color.Gray;
            NotificationButton.IconForgroundColorInactive = Color.FromArgb(196, 43, 28);
            NotificationButton.IconMarginLeft = 0F;
            NotificationButton.IconMarginTop = 8F;
            NotificationButton.IconTextCharacter = "\uE1FA";
            NotificationButton.ImageAlign = ContentAlignment.MiddleLeft;
            NotificationButton.ImageIndex = 0;
            NotificationButton.ImageKey = null;
            NotificationButton.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            NotificationButton.InactiveBorderLeft = false;
            NotificationButton.InactiveBorderRight = false;
            NotificationButton.IsIconTextMode = true;
            NotificationButton.IsSelected = false;
            NotificationButton.Location = new Point(782, 6);
            NotificationButton.Margin = new Padding(6, 6, 0, 6);
            NotificationButton.Name = "NotificationButton";
            NotificationButton.Size = new Size(34, 34);
            NotificationButton.TabIndex = 30;
            NotificationButton.TextMarginLeft = 8F;
            toolTip1.SetToolTip(NotificationButton, "შეტყობინება");
            NotificationButton.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            NotificationButton.TopSelectedIdicatorHeight = 0F;
            NotificationButton.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            NotificationButton.UseVisualStyleBackColor = true;
            NotificationButton.Click += NotificationButton_Click;
            // 
            // contextMenuStripForSaveAndDelete
            // 
            contextMenuStripForSaveAndDelete.ImageScalingSize = new Size(32, 32);
            contextMenuStripForSaveAndDelete.Items.AddRange(new ToolStripItem[] { toolStripMenuItem7, toolStripMenuItem8 });
            contextMenuStripForSaveAndDelete.Name = "contextMenuStripForSaveAndDelete";
            contextMenuStripForSaveAndDelete.Size = new Size(213, 48);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.BackColor = Color.White;
            toolStripMenuItem7.ImageTransparentColor = Color.White;
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(212, 22);
            toolStripMenuItem7.Text = "დოკუმენტის კოპირება";
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.BackColor = Color.White;
            toolStripMenuItem8.DropDownItems.AddRange(new ToolStripItem[] { CommandDeleteDocumentFromUpdate });
            toolStripMenuItem8.ImageTransparentColor = Color.White;
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(212, 22);
            toolStripMenuItem8.Text = "დოკუმენტის წაშლა";
            // 
            // CommandDeleteDocumentFromUpdate
            // 
            CommandDeleteDocumentFromUpdate.BackColor = Color.FromArgb(255, 192, 192);
            CommandDeleteDocumentFromUpdate.ImageTransparentColor = Color.White;
            CommandDeleteDocumentFromUpdate.Name = "CommandDeleteDocumentFromUpdate";
            CommandDeleteDocumentFromUpdate.Size = new Size(301, 22);
            CommandDeleteDocumentFromUpdate.Text = "დოკუმენტის გადატანა წასაშლელად";
            CommandDeleteDocumentFromUpdate.Click += CommandDeleteDocumentFromUpdate_Click;
            // 
            // SaveDocumentContextMenu
            // 
            SaveDocumentContextMenu.ImageScalingSize = new Size(32, 32);
            SaveDocumentContextMenu.Items.AddRange(new ToolStripItem[] { MenuItem_ExporttoPDF, toolStripSeparator5, MenuItem_SaveFromDBRTF, MenuItem_SaveFromDBPDF, MenuItem_SaveFromDBISO });
            SaveDocumentContextMenu.Name = "contextMenuStrip1";
            SaveDocumentContextMenu.Size = new Size(277, 98);
            // 
            // MenuItem_ExporttoPDF
            // 
            MenuItem_ExporttoPDF.BackColor = Color.White;
            MenuItem_ExporttoPDF.Name = "MenuItem_ExporttoPDF";
            MenuItem_ExporttoPDF.Size = new Size(276, 22);
            MenuItem_ExporttoPDF.Text = "ექსპორტი PDF ში";
            MenuItem_ExporttoPDF.Click += MenuItem_ExporttoPDF_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.BackColor = Color.White;
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(273, 6);
            // 
            // MenuItem_SaveFromDBRTF
            // 
            MenuItem_SaveFromDBRTF.BackColor = Color.White;
            MenuItem_SaveFromDBRTF.Name = "MenuItem_SaveFromDBRTF";
            MenuItem_SaveFromDBRTF.Size = new Size(276, 22);
            MenuItem_SaveFromDBRTF.Text = "ჩაწერა მონაცემთა ბაზიდან";
            MenuItem_SaveFromDBRTF.Click += MenuItem_SaveFromDBRTF_Click;
            // 
            // MenuItem_SaveFromDBPDF
            // 
            MenuItem_SaveFromDBPDF.BackColor = Color.White;
            MenuItem_SaveFromDBPDF.Enabled = false;
            MenuItem_SaveFromDBPDF.Name = "MenuItem_SaveFromDBPDF";
            MenuItem_SaveFromDBPDF.Size = new Size(276, 22);
            MenuItem_SaveFromDBPDF.Text = "ჩაწერა მონაცემთა ბაზიდან PDF";
            MenuItem_SaveFromDBPDF.Visible = false;
            // 
            // MenuItem_SaveFromDBISO
            // 
            MenuItem_SaveFromDBISO.BackColor = Color.White;
            MenuItem_SaveFromDBISO.Enabled = false;
            MenuItem_SaveFromDBISO.Name = "MenuItem_SaveFromDBISO";
            MenuItem_SaveFromDBISO.Size = new Size(276, 22);
            MenuItem_SaveFromDBISO.Text = "ჩაწერა მონაცემთა ბაზიდან DOCX";
            MenuItem_SaveFromDBISO.Visible = false;
            // 
            // PrintcontextMenu
            // 
            PrintcontextMenu.ImageScalingSize = new Size(32, 32);
            PrintcontextMenu.Items.AddRange(new ToolStripItem[] { MenuItemPrintDocument, MenuItemPrintSellection });
            PrintcontextMenu.Name = "contextMenuStrip1";
            PrintcontextMenu.Size = new Size(199, 48);
            // 
            // MenuItemPrintDocument
            // 
            MenuItemPrintDocument.BackColor = Color.White;
            MenuItemPrintDocument.Name = "MenuItemPrintDocument";
            MenuItemPrintDocument.Size = new Size(198, 22);
            MenuItemPrintDocument.Text = "დოკუმენტის ბეჭდვა";
            MenuItemPrintDocument.Click += MenuItemPrintDocument_Click;
            // 
            // MenuItemPrintSellection
            // 
            MenuItemPrintSellection.BackColor = Color.White;
            MenuItemPrintSellection.Name = "MenuItemPrintSellection";
            MenuItemPrintSellection.Size = new Size(198, 22);
            MenuItemPrintSellection.Text = "ფრაგმენტის ბეჭდვა";
            MenuItemPrintSellection.Click += MenuItemPrintSellection_Click;
            // 
            // Form_Document
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(1149, 594);
            Controls.Add(CodexSplitterPanel);
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            Font = new Font("MS Reference Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(3, 4, 3, 4);
            Name = "Form_Document";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Codex";
            Load += Form_Codex_Document_Load;
#if !MONO
            DpiChangedAfterParent += Form_Document_DpiChangedAfterParent;
#endif
            Resize += Form_Document_Resize;
            contextMenuOnLinks.ResumeLayout(false);
            DocumentcontextMenuStrip1.ResumeLayout(false);
            CodexSplitterPanel.Panel1.ResumeLayout(false);
            CodexSplitterPanel.Panel1.PerformLayout();
            CodexSplitterPanel.Panel2.ResumeLayout(false);
            ((ISupportInitialize)CodexSplitterPanel).EndInit();
            CodexSplitterPanel.ResumeLayout(false);
            DocumentWithSearchSplitContainer.Panel1.ResumeLayout(false);
            DocumentWithSearchSplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)DocumentWithSearchSplitContainer).EndInit();
            DocumentWithSearchSplitContainer.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutType.ResumeLayout(false);
            tableLayoutType.PerformLayout();
            InnerDocumentSplitContainer.Panel1.ResumeLayout(false);
            InnerDocumentSplitContainer.Panel2.ResumeLayout(false);
            InnerDocumentSplitContainer.Panel2.PerformLayout();
            ((ISupportInitialize)InnerDocumentSplitContainer).EndInit();
            InnerDocumentSplitContainer.ResumeLayout(false);
            InnerDocumentTabPanel.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            CodexDocumentStatusBar.ResumeLayout(false);
            CodexDocumentStatusBar.PerformLayout();
            contextMenuAttachments.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            DocumentLinkSplitContainer.Panel1.ResumeLayout(false);
            DocumentLinkSplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)DocumentLinkSplitContainer).EndInit();
            DocumentLinkSplitContainer.ResumeLayout(false);
            CodexLinkTab.ResumeLayout(false);
            CodexLinkTab.PerformLayout();
            CodexLinkTab_CaptionPanel.ResumeLayout(false);
            CodexLinkTab_CaptionPanel.PerformLayout();
            TabHistoryAndArchive.ResumeLayout(false);
            TabHistoryAndArchive.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ZoomContextMenu.ResumeLayout(false);
            contextMenuStripForSaveAndDelete.ResumeLayout(false);
            SaveDocumentContextMenu.ResumeLayout(false);
            PrintcontextMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
		}
	}
}
