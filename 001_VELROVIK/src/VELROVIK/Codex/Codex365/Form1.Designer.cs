namespace VELROVIK.Codex.Codex365
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls declared in Form1.cs: the borderless chrome (tab strip with the four
        /// application tabs and the window buttons), the toolbar (Back, Forward, Home, address bar,
        /// favourite, server status, options), the page host CodexFrame, the menus, image lists,
        /// tooltip and timers, and wires the handlers the Form1 pieces define for them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this.CodexFrame = new ILFormContainer.FormContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.Codex_BackButton = new System.Windows.Forms.Button();
            this.Codex_ForwardButton = new System.Windows.Forms.Button();
            this.Codex_HomeButton = new System.Windows.Forms.Button();
            this.codexAddressBar1 = new VELROVIK.Codex.Windows.Forms.CodexAddressBar();
            this.FavoriteButton = new System.Windows.Forms.Button();
            this.UpdateServerLabel = new System.Windows.Forms.Label();
            this.OptionMenu = new System.Windows.Forms.Button();
            this.CodexChromeTabPanel = new System.Windows.Forms.Panel();
            this.CodexTabsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.codexTabButton_Codex = new VELROVIK.Codex.Windows.Forms.CodexTabButton();
            this.codexTabButton_CGL = new VELROVIK.Codex.Windows.Forms.CodexTabButton();
            this.codexTabButton_ICG = new VELROVIK.Codex.Windows.Forms.CodexTabButton();
            this.codexTabButton_APP = new VELROVIK.Codex.Windows.Forms.CodexTabButton();
            this.minimizeButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            this.maximaizeButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            this.CloseButton = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            this.CodexSettingMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UpdateDBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.CodexHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInternalMode = new System.Windows.Forms.ToolStripMenuItem();
            this.NotificationListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.KeyBoardEngLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.KeyboardGEOLAT = new System.Windows.Forms.ToolStripMenuItem();
            this.KeyboardGEORUS = new System.Windows.Forms.ToolStripMenuItem();
            this.KeyboardRus = new System.Windows.Forms.ToolStripMenuItem();
            this.Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.codexUpdateMenuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuUpdateCaption = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdateLine0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdateLine1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdateLine2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Keyboard3Popup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Keboard4Popup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EmptyPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NumberMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList_Hisotry = new System.Windows.Forms.ImageList(this.components);
            this.LabelTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.Timer_ServiceRequestStatus = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.Form1_Fill_Panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.CodexChromeTabPanel.SuspendLayout();
            this.CodexTabsLayoutPanel.SuspendLayout();
            this.CodexSettingMenu.SuspendLayout();
            this.codexUpdateMenuPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.BackColor = System.Drawing.Color.White;
            this.Form1_Fill_Panel.Controls.Add(this.CodexFrame);
            this.Form1_Fill_Panel.Controls.Add(this.panel2);
            this.Form1_Fill_Panel.Controls.Add(this.CodexChromeTabPanel);
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size(1280, 800);
            this.Form1_Fill_Panel.TabIndex = 0;
            // 
            // CodexFrame
            // 
            this.CodexFrame.BackColor = System.Drawing.Color.White;
            this.CodexFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CodexFrame.Location = new System.Drawing.Point(0, 80);
            this.CodexFrame.Name = "CodexFrame";
            this.CodexFrame.Size = new System.Drawing.Size(1280, 720);
            this.CodexFrame.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.panel2.Controls.Add(this.tableLayoutPanel12);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1280, 42);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 7;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.Codex_BackButton, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.Codex_ForwardButton, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.Codex_HomeButton, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.codexAddressBar1, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.FavoriteButton, 4, 0);
            this.tableLayoutPanel12.Controls.Add(this.UpdateServerLabel, 5, 0);
            this.tableLayoutPanel12.Controls.Add(this.OptionMenu, 6, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(1280, 42);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // Codex_BackButton
            // 
            this.Codex_BackButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Codex_BackButton.FlatAppearance.BorderSize = 0;
            this.Codex_BackButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.Codex_BackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Codex_BackButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Codex_BackButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Codex_BackButton.Name = "Codex_BackButton";
            this.Codex_BackButton.Size = new System.Drawing.Size(31, 31);
            this.Codex_BackButton.TabIndex = 0;
            this.Codex_BackButton.Text = "\uE72B";
            this.LabelTooltip.SetToolTip(this.Codex_BackButton, "უკან");
            this.Codex_BackButton.UseVisualStyleBackColor = false;
            this.Codex_BackButton.Click += new System.EventHandler(this.Codex_BackButton_Click);
            // 
            // Codex_ForwardButton
            // 
            this.Codex_ForwardButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Codex_ForwardButton.FlatAppearance.BorderSize = 0;
            this.Codex_ForwardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.Codex_ForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Codex_ForwardButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Codex_ForwardButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Codex_ForwardButton.Name = "Codex_ForwardButton";
            this.Codex_ForwardButton.Size = new System.Drawing.Size(31, 31);
            this.Codex_ForwardButton.TabIndex = 1;
            this.Codex_ForwardButton.Text = "\uE72A";
            this.LabelTooltip.SetToolTip(this.Codex_ForwardButton, "წინ");
            this.Codex_ForwardButton.UseVisualStyleBackColor = false;
            this.Codex_ForwardButton.Click += new System.EventHandler(this.Codex_ForwardButton_Click);
            // 
            // Codex_HomeButton
            // 
            this.Codex_HomeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Codex_HomeButton.FlatAppearance.BorderSize = 0;
            this.Codex_HomeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.Codex_HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Codex_HomeButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Codex_HomeButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Codex_HomeButton.Name = "Codex_HomeButton";
            this.Codex_HomeButton.Size = new System.Drawing.Size(31, 31);
            this.Codex_HomeButton.TabIndex = 2;
            this.Codex_HomeButton.Text = "\uE80F";
            this.LabelTooltip.SetToolTip(this.Codex_HomeButton, "საძიებო გვერდი");
            this.Codex_HomeButton.UseVisualStyleBackColor = false;
            this.Codex_HomeButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // codexAddressBar1
            // 
            this.codexAddressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codexAddressBar1.BackColor = System.Drawing.Color.White;
            this.codexAddressBar1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.codexAddressBar1.Name = "codexAddressBar1";
            this.codexAddressBar1.Size = new System.Drawing.Size(900, 31);
            this.codexAddressBar1.TabIndex = 3;
            this.codexAddressBar1.AdressBarButtonClicked += new VELROVIK.Codex.Windows.Forms.CodexAddressBar.OnButtonClickedEventHandler(this.codexAddressBar1_AdressBarButtonClicked);
            // 
            // FavoriteButton
            // 
            this.FavoriteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FavoriteButton.FlatAppearance.BorderSize = 0;
            this.FavoriteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.FavoriteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FavoriteButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FavoriteButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FavoriteButton.Name = "FavoriteButton";
            this.FavoriteButton.Size = new System.Drawing.Size(31, 31);
            this.FavoriteButton.TabIndex = 4;
            this.LabelTooltip.SetToolTip(this.FavoriteButton, "ფავორიტები");
            this.FavoriteButton.UseVisualStyleBackColor = false;
            // 
            // UpdateServerLabel
            // 
            this.UpdateServerLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UpdateServerLabel.AutoSize = true;
            this.UpdateServerLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UpdateServerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.UpdateServerLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.UpdateServerLabel.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.UpdateServerLabel.Name = "UpdateServerLabel";
            this.UpdateServerLabel.Size = new System.Drawing.Size(80, 15);
            this.UpdateServerLabel.TabIndex = 5;
            this.UpdateServerLabel.Text = "Connecting ...";
            this.UpdateServerLabel.Click += new System.EventHandler(this.UpdateServerLabel_Click);
            this.UpdateServerLabel.MouseEnter += new System.EventHandler(this.UpdateServerLabel_MouseEnter);
            this.UpdateServerLabel.MouseLeave += new System.EventHandler(this.UpdateServerLabel_MouseLeave);
            // 
            // OptionMenu
            // 
            this.OptionMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OptionMenu.FlatAppearance.BorderSize = 0;
            this.OptionMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.OptionMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OptionMenu.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.OptionMenu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.OptionMenu.Name = "OptionMenu";
            this.OptionMenu.Size = new System.Drawing.Size(31, 31);
            this.OptionMenu.TabIndex = 6;
            this.LabelTooltip.SetToolTip(this.OptionMenu, "პარამეტრები");
            this.OptionMenu.UseVisualStyleBackColor = false;
            this.OptionMenu.Click += new System.EventHandler(this.OptionMenu_Click);
            this.OptionMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button4_MouseUp);
            // 
            // CodexChromeTabPanel
            // 
            this.CodexChromeTabPanel.BackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.CodexChromeTabPanel.Controls.Add(this.CodexTabsLayoutPanel);
            this.CodexChromeTabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CodexChromeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.CodexChromeTabPanel.Name = "CodexChromeTabPanel";
            this.CodexChromeTabPanel.Size = new System.Drawing.Size(1280, 38);
            this.CodexChromeTabPanel.TabIndex = 0;
            // 
            // CodexTabsLayoutPanel
            // 
            this.CodexTabsLayoutPanel.ColumnCount = 8;
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTabsLayoutPanel.Controls.Add(this.codexTabButton_Codex, 0, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.codexTabButton_CGL, 1, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.codexTabButton_ICG, 2, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.codexTabButton_APP, 3, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.minimizeButton, 5, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.maximaizeButton, 6, 0);
            this.CodexTabsLayoutPanel.Controls.Add(this.CloseButton, 7, 0);
            this.CodexTabsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CodexTabsLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CodexTabsLayoutPanel.Name = "CodexTabsLayoutPanel";
            this.CodexTabsLayoutPanel.RowCount = 1;
            this.CodexTabsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTabsLayoutPanel.Size = new System.Drawing.Size(1280, 38);
            this.CodexTabsLayoutPanel.TabIndex = 0;
            this.CodexTabsLayoutPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CodexTabsLayoutPanel_MouseDown);
            this.CodexTabsLayoutPanel.MouseLeave += new System.EventHandler(this.CodexTabsLayoutPanel_MouseLeave);
            this.CodexTabsLayoutPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CodexTabsLayoutPanel_MouseUp);
            // 
            // codexTabButton_Codex
            // 
            this.codexTabButton_Codex.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.codexTabButton_Codex.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexTabButton_Codex.IsSelected = true;
            this.codexTabButton_Codex.CloseButtonVisible = false;
            this.codexTabButton_Codex.Margin = new System.Windows.Forms.Padding(0, 4, 1, 0);
            this.codexTabButton_Codex.Name = "codexTabButton_Codex";
            this.codexTabButton_Codex.Size = new System.Drawing.Size(210, 34);
            this.codexTabButton_Codex.TabIndex = 0;
            this.codexTabButton_Codex.Text = "კოდექსი 365";
            this.codexTabButton_Codex.Click += new System.EventHandler(this.codexTabButton_Codex_Click);
            // 
            // codexTabButton_CGL
            // 
            this.codexTabButton_CGL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.codexTabButton_CGL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexTabButton_CGL.IsSelected = false;
            this.codexTabButton_CGL.CloseButtonVisible = false;
            this.codexTabButton_CGL.Margin = new System.Windows.Forms.Padding(0, 4, 1, 0);
            this.codexTabButton_CGL.Name = "codexTabButton_CGL";
            this.codexTabButton_CGL.Size = new System.Drawing.Size(210, 34);
            this.codexTabButton_CGL.TabIndex = 1;
            this.codexTabButton_CGL.Text = "კოდიფიცირებული";
            this.codexTabButton_CGL.Click += new System.EventHandler(this.codexTabButton_CGL_Click);
            // 
            // codexTabButton_ICG
            // 
            this.codexTabButton_ICG.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.codexTabButton_ICG.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexTabButton_ICG.IsSelected = false;
            this.codexTabButton_ICG.CloseButtonVisible = false;
            this.codexTabButton_ICG.Margin = new System.Windows.Forms.Padding(0, 4, 1, 0);
            this.codexTabButton_ICG.Name = "codexTabButton_ICG";
            this.codexTabButton_ICG.Size = new System.Drawing.Size(210, 34);
            this.codexTabButton_ICG.TabIndex = 2;
            this.codexTabButton_ICG.Text = "ხელშეკრულებები";
            this.codexTabButton_ICG.Click += new System.EventHandler(this.codexTabButton_ICG_Click);
            // 
            // codexTabButton_APP
            // 
            this.codexTabButton_APP.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.codexTabButton_APP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexTabButton_APP.IsSelected = false;
            this.codexTabButton_APP.CloseButtonVisible = true;
            this.codexTabButton_APP.Margin = new System.Windows.Forms.Padding(0, 4, 1, 0);
            this.codexTabButton_APP.Name = "codexTabButton_APP";
            this.codexTabButton_APP.Size = new System.Drawing.Size(210, 34);
            this.codexTabButton_APP.TabIndex = 3;
            this.codexTabButton_APP.Text = "";
            this.codexTabButton_APP.Enabled = false;
            this.codexTabButton_APP.Visible = false;
            this.codexTabButton_APP.Click += new System.EventHandler(this.codexTabButton_APP_Click);
            this.codexTabButton_APP.OnCloseButtonClicked += new System.EventHandler(this.codexTabButton_APP_OnCloseButtonClicked);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.minimizeButton.IsIconTextMode = true;
            this.minimizeButton.IconFont = new System.Drawing.Font("Segoe MDL2 Assets", 7.5F);
            this.minimizeButton.IconTextCharacter = "\uE921";
            this.minimizeButton.Margin = new System.Windows.Forms.Padding(0);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(34, 24);
            this.minimizeButton.TabIndex = 5;
            this.LabelTooltip.SetToolTip(this.minimizeButton, "ჩაკეცვა");
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            // 
            // maximaizeButton
            // 
            this.maximaizeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.maximaizeButton.IsIconTextMode = true;
            this.maximaizeButton.IconFont = new System.Drawing.Font("Segoe MDL2 Assets", 7.5F);
            this.maximaizeButton.IconTextCharacter = "\uE922";
            this.maximaizeButton.Margin = new System.Windows.Forms.Padding(0);
            this.maximaizeButton.Name = "maximaizeButton";
            this.maximaizeButton.Size = new System.Drawing.Size(34, 24);
            this.maximaizeButton.TabIndex = 6;
            this.LabelTooltip.SetToolTip(this.maximaizeButton, "გაშლა");
            this.maximaizeButton.Click += new System.EventHandler(this.maximaizeButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CloseButton.IsIconTextMode = true;
            this.CloseButton.IconFont = new System.Drawing.Font("Segoe MDL2 Assets", 7.5F);
            this.CloseButton.IconTextCharacter = "\uE8BB";
            this.CloseButton.Margin = new System.Windows.Forms.Padding(0);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(34, 24);
            this.CloseButton.TabIndex = 7;
            this.LabelTooltip.SetToolTip(this.CloseButton, "დახურვა");
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CodexSettingMenu
            // 
            this.CodexSettingMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CodexSettingMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UpdateDBMenuItem,
            this.LicenseMenuItem,
            this.MenuItemFavorites,
            this.CodexHistory,
            this.MenuInternalMode,
            this.NotificationListMenuItem,
            this.toolStripMenuItem6,
            this.Settings,
            this.Help,
            this.toolStripSeparator1,
            this.Exit});
            this.CodexSettingMenu.Name = "CodexSettingMenu";
            this.CodexSettingMenu.Size = new System.Drawing.Size(260, 236);
            this.CodexSettingMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CodexSettingMenu_Opening);
            // 
            // UpdateDBMenuItem
            // 
            this.UpdateDBMenuItem.Name = "UpdateDBMenuItem";
            this.UpdateDBMenuItem.Size = new System.Drawing.Size(259, 22);
            this.UpdateDBMenuItem.Text = "მონაცემთა ბაზის განახლება";
            this.UpdateDBMenuItem.Click += new System.EventHandler(this.UpdateDBMenuItem_Click);
            // 
            // LicenseMenuItem
            // 
            this.LicenseMenuItem.Name = "LicenseMenuItem";
            this.LicenseMenuItem.Size = new System.Drawing.Size(259, 22);
            this.LicenseMenuItem.Text = "ლიცენზია";
            this.LicenseMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // MenuItemFavorites
            // 
            this.MenuItemFavorites.Name = "MenuItemFavorites";
            this.MenuItemFavorites.Size = new System.Drawing.Size(259, 22);
            this.MenuItemFavorites.Text = "ფავორიტები";
            this.MenuItemFavorites.Click += new System.EventHandler(this.MenuItemFavorites_Click);
            // 
            // CodexHistory
            // 
            this.CodexHistory.Name = "CodexHistory";
            this.CodexHistory.Size = new System.Drawing.Size(259, 22);
            this.CodexHistory.Text = "ნავიგაციის ისტორია";
            this.CodexHistory.Click += new System.EventHandler(this.CodexHistory_Click);
            // 
            // MenuInternalMode
            // 
            this.MenuInternalMode.Name = "MenuInternalMode";
            this.MenuInternalMode.Size = new System.Drawing.Size(259, 22);
            this.MenuInternalMode.Text = "შიდა რეჟიმზე გადართვა";
            this.MenuInternalMode.Click += new System.EventHandler(this.MenuInternalMode_Click);
            // 
            // NotificationListMenuItem
            // 
            this.NotificationListMenuItem.Name = "NotificationListMenuItem";
            this.NotificationListMenuItem.Size = new System.Drawing.Size(259, 22);
            this.NotificationListMenuItem.Text = "შეხსენებების სია";
            this.NotificationListMenuItem.Click += new System.EventHandler(this.NotificationListMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowsKeyboard,
            this.KeyBoardEngLayout,
            this.KeyboardGEOLAT,
            this.KeyboardGEORUS,
            this.KeyboardRus});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem6.Text = "კლავიატურა";
            // 
            // windowsKeyboard
            // 
            this.windowsKeyboard.Name = "windowsKeyboard";
            this.windowsKeyboard.Size = new System.Drawing.Size(259, 22);
            this.windowsKeyboard.Text = "Windows-ის კლავიატურა";
            this.windowsKeyboard.Click += new System.EventHandler(this.windowsKeyboard_Click);
            // 
            // KeyBoardEngLayout
            // 
            this.KeyBoardEngLayout.Name = "KeyBoardEngLayout";
            this.KeyBoardEngLayout.Size = new System.Drawing.Size(259, 22);
            this.KeyBoardEngLayout.Text = "English";
            this.KeyBoardEngLayout.Click += new System.EventHandler(this.KeyBoardEngLayout_Click);
            // 
            // KeyboardGEOLAT
            // 
            this.KeyboardGEOLAT.Name = "KeyboardGEOLAT";
            this.KeyboardGEOLAT.Size = new System.Drawing.Size(259, 22);
            this.KeyboardGEOLAT.Text = "ქართული (ლათინური განლაგება)";
            this.KeyboardGEOLAT.Click += new System.EventHandler(this.KeyboardGEOLAT_Click);
            // 
            // KeyboardGEORUS
            // 
            this.KeyboardGEORUS.Name = "KeyboardGEORUS";
            this.KeyboardGEORUS.Size = new System.Drawing.Size(259, 22);
            this.KeyboardGEORUS.Text = "ქართული (რუსული განლაგება)";
            this.KeyboardGEORUS.Click += new System.EventHandler(this.KeyboardGEORUS_Click);
            // 
            // KeyboardRus
            // 
            this.KeyboardRus.Name = "KeyboardRus";
            this.KeyboardRus.Size = new System.Drawing.Size(259, 22);
            this.KeyboardRus.Text = "Русский";
            this.KeyboardRus.Click += new System.EventHandler(this.KeyboardRus_Click);
            // 
            // Settings
            // 
            this.Settings.Name = "Settings";
            this.Settings.Size = new System.Drawing.Size(259, 22);
            this.Settings.Text = "პარამეტრები";
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // Help
            // 
            this.Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(259, 22);
            this.Help.Text = "დახმარება";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem8.Text = "პროგრამის შესახებ";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem9.Text = "ვებ გვერდი";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // Exit
            // 
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(259, 22);
            this.Exit.Text = "გამოსვლა";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // codexUpdateMenuPopup
            // 
            this.codexUpdateMenuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUpdateCaption,
            this.MenuUpdateLine0,
            this.MenuUpdateLine1,
            this.MenuUpdateLine2});
            this.codexUpdateMenuPopup.Name = "codexUpdateMenuPopup";
            this.codexUpdateMenuPopup.Size = new System.Drawing.Size(260, 92);
            // 
            // MenuUpdateCaption
            // 
            this.MenuUpdateCaption.Name = "MenuUpdateCaption";
            this.MenuUpdateCaption.Size = new System.Drawing.Size(259, 22);
            this.MenuUpdateCaption.Text = "განახლება";
            // 
            // MenuUpdateLine0
            // 
            this.MenuUpdateLine0.Name = "MenuUpdateLine0";
            this.MenuUpdateLine0.Size = new System.Drawing.Size(259, 22);
            this.MenuUpdateLine0.Text = "";
            // 
            // MenuUpdateLine1
            // 
            this.MenuUpdateLine1.Name = "MenuUpdateLine1";
            this.MenuUpdateLine1.Size = new System.Drawing.Size(259, 22);
            this.MenuUpdateLine1.Text = "";
            // 
            // MenuUpdateLine2
            // 
            this.MenuUpdateLine2.Name = "MenuUpdateLine2";
            this.MenuUpdateLine2.Size = new System.Drawing.Size(259, 22);
            this.MenuUpdateLine2.Text = "";
            // 
            // Keyboard3Popup
            // 
            this.Keyboard3Popup.Name = "Keyboard3Popup";
            this.Keyboard3Popup.Size = new System.Drawing.Size(61, 4);
            // 
            // Keboard4Popup
            // 
            this.Keboard4Popup.Name = "Keboard4Popup";
            this.Keboard4Popup.Size = new System.Drawing.Size(61, 4);
            this.Keboard4Popup.Opening += new System.ComponentModel.CancelEventHandler(this.Keboard4Popup_Opening);
            // 
            // EmptyPopUp
            // 
            this.EmptyPopUp.Name = "EmptyPopUp";
            this.EmptyPopUp.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // NumberMenu
            // 
            this.NumberMenu.Name = "NumberMenu";
            this.NumberMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList_Hisotry
            // 
            this.imageList_Hisotry.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Hisotry.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_Hisotry.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Timer_ServiceRequestStatus
            // 
            // The data service's database stage is polled once a minute; Loading_Seaquence starts it.
            this.Timer_ServiceRequestStatus.Interval = 60000;
            this.Timer_ServiceRequestStatus.Tick += new System.EventHandler(this.Timer_ServiceRequestStatus_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.Form1_Fill_Panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "კოდექსი 365";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
#if !MONO
            this.DpiChangedAfterParent += new System.EventHandler(this.Form1_DpiChangedAfterParent);
#endif
            this.codexUpdateMenuPopup.ResumeLayout(false);
            this.CodexSettingMenu.ResumeLayout(false);
            this.CodexTabsLayoutPanel.ResumeLayout(false);
            this.CodexChromeTabPanel.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Form1_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
