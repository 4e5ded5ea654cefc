namespace VELROVIK.Codex.Codex365.Pages
{
    partial class CodexComparePage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Codex_Top_Panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Warning_Label = new System.Windows.Forms.Label();
            this.CodexTableLayutPanel13 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CompareTopLabel = new System.Windows.Forms.Label();
            this.Codex_Info_ICON1 = new System.Windows.Forms.Label();
            this.NewsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuToday = new System.Windows.Forms.ToolStripMenuItem();
            this.NumberMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CodexDateRange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuLastMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLastTwoMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLastYear = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLastTwoYear = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFrom1995 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEqualDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEqualFullDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CodexSearchMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuWindowsKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.GeorgianKeyboardEng = new System.Windows.Forms.ToolStripMenuItem();
            this.GeorgianKeyboardRus = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.FormContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuDefaultParameters = new System.Windows.Forms.ToolStripMenuItem();
            this.ComparePanel = new System.Windows.Forms.Panel();
            this.Comparationdet2TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.RevisionPanel = new VELROVIK.Codex.Windows.Forms.CodexUIComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ChangeMode = new VELROVIK.Codex.Windows.Forms.CodexUIComboBox();
            this.Seperatorpanel4 = new System.Windows.Forms.Panel();
            this.Comparationdet1TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.SourceDocuments = new VELROVIK.Codex.Windows.Forms.CodexUIComboBox();
            this.Granularity = new VELROVIK.Codex.Windows.Forms.CodexUIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Seperatorpanel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.TopLabel = new System.Windows.Forms.Label();
            this.Seperatorpanel2 = new System.Windows.Forms.Panel();
            this.codexPanelWithBorders2 = new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            this.codexPanelWithBorders1 = new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.MainComparationLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ComparationCaptTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.ShowChangesIn = new VELROVIK.Codex.Windows.Forms.CodexUIComboBox();
            this.Seperatorpanel1 = new System.Windows.Forms.Panel();
            this.ComparationTopTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.OriginalComboBox = new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            this.RevisedLabel = new System.Windows.Forms.Label();
            this.OriginalLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RevicedComboBox = new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            this.CGL_Search_Button = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            this.CodexTableLayutPanel1 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CloseButton2 = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CodexTableLayutPanel5 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.Codex_Top_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.CodexTableLayutPanel13.SuspendLayout();
            this.NewsMenu.SuspendLayout();
            this.CodexDateRange.SuspendLayout();
            this.CodexSearchMenu.SuspendLayout();
            this.FormContext.SuspendLayout();
            this.ComparePanel.SuspendLayout();
            this.Comparationdet2TableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Comparationdet1TableLayout.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ComparationCaptTableLayout.SuspendLayout();
            this.ComparationTopTableLayout.SuspendLayout();
            this.CodexTableLayutPanel1.SuspendLayout();
            this.CodexTableLayutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Codex_Top_Panel
            // 
            this.Codex_Top_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Codex_Top_Panel.BackColor = System.Drawing.Color.FromArgb(7, 117, 104);
            this.Codex_Top_Panel.Controls.Add(this.tableLayoutPanel1);
            this.Codex_Top_Panel.Controls.Add(this.CodexTableLayutPanel13);
            this.Codex_Top_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Codex_Top_Panel.ForeColor = System.Drawing.Color.White;
            this.Codex_Top_Panel.Location = new System.Drawing.Point(0, 0);
            this.Codex_Top_Panel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Codex_Top_Panel.Name = "Codex_Top_Panel";
            this.Codex_Top_Panel.Size = new System.Drawing.Size(952, 67);
            this.Codex_Top_Panel.TabIndex = 62;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Warning_Label, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(843, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(109, 67);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // Warning_Label
            // 
            this.Warning_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Warning_Label.AutoSize = true;
            this.Warning_Label.ForeColor = System.Drawing.Color.White;
            this.Warning_Label.Location = new System.Drawing.Point(17, 50);
            this.Warning_Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Warning_Label.Name = "Warning_Label";
            this.Warning_Label.Size = new System.Drawing.Size(90, 13);
            this.Warning_Label.TabIndex = 59;
            this.Warning_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CodexTableLayutPanel13
            // 
            this.CodexTableLayutPanel13.AutoSize = true;
            this.CodexTableLayutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel13.ColumnCount = 4;
            this.CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel13.Controls.Add(this.CompareTopLabel, 1, 0);
            this.CodexTableLayutPanel13.Controls.Add(this.Codex_Info_ICON1, 0, 0);
            this.CodexTableLayutPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.CodexTableLayutPanel13.Location = new System.Drawing.Point(0, 0);
            this.CodexTableLayutPanel13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CodexTableLayutPanel13.Name = "CodexTableLayutPanel13";
            this.CodexTableLayutPanel13.RowCount = 1;
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.CodexTableLayutPanel13.Size = new System.Drawing.Size(322, 67);
            this.CodexTableLayutPanel13.TabIndex = 56;
            // 
            // CompareTopLabel
            // 
            this.CompareTopLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CompareTopLabel.AutoSize = true;
            this.CompareTopLabel.BackColor = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CompareTopLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CompareTopLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CompareTopLabel.Location = new System.Drawing.Point(56, 15);
            this.CompareTopLabel.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.CompareTopLabel.Name = "CompareTopLabel";
            this.CompareTopLabel.Padding = new System.Windows.Forms.Padding(9, 6, 0, 6);
            this.CompareTopLabel.Size = new System.Drawing.Size(264, 37);
            this.CompareTopLabel.TabIndex = 91;
            this.CompareTopLabel.Text = "დოკუმენტების შედარება";
            // 
            // Codex_Info_ICON1
            // 
            this.Codex_Info_ICON1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Codex_Info_ICON1.AutoSize = true;
            this.Codex_Info_ICON1.Font = new System.Drawing.Font("Segoe UI Symbol", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Codex_Info_ICON1.ForeColor = System.Drawing.Color.White;
            this.Codex_Info_ICON1.Location = new System.Drawing.Point(14, 21);
            this.Codex_Info_ICON1.Margin = new System.Windows.Forms.Padding(14, 5, 2, 0);
            this.Codex_Info_ICON1.Name = "Codex_Info_ICON1";
            this.Codex_Info_ICON1.Size = new System.Drawing.Size(40, 30);
            this.Codex_Info_ICON1.TabIndex = 3;
            this.Codex_Info_ICON1.Text = "\uE13C";
            // 
            // NewsMenu
            // 
            this.NewsMenu.BackColor = System.Drawing.Color.White;
            this.NewsMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.NewsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuToday});
            this.NewsMenu.Name = "NumberMenu";
            this.NewsMenu.Size = new System.Drawing.Size(108, 26);
            // 
            // MenuToday
            // 
            this.MenuToday.Name = "MenuToday";
            this.MenuToday.Size = new System.Drawing.Size(107, 22);
            this.MenuToday.Text = "დღეს";
            // 
            // NumberMenu
            // 
            this.NumberMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.NumberMenu.Name = "NumberMenu";
            this.NumberMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // CodexDateRange
            // 
            this.CodexDateRange.BackColor = System.Drawing.Color.White;
            this.CodexDateRange.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.CodexDateRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLastMonth,
            this.MenuLastTwoMonth,
            this.MenuLastYear,
            this.MenuLastTwoYear,
            this.MenuFrom1995,
            this.toolStripSeparator1,
            this.MenuEqualDate,
            this.toolStripSeparator2,
            this.MenuEqualFullDate});
            this.CodexDateRange.Name = "Keyboard3Popup";
            this.CodexDateRange.OwnerItem = this.toolStripMenuItem1;
            this.CodexDateRange.Size = new System.Drawing.Size(212, 170);
            // 
            // MenuLastMonth
            // 
            this.MenuLastMonth.Name = "MenuLastMonth";
            this.MenuLastMonth.Size = new System.Drawing.Size(211, 22);
            this.MenuLastMonth.Text = "ბოლო ერთი თვე";
            // 
            // MenuLastTwoMonth
            // 
            this.MenuLastTwoMonth.Name = "MenuLastTwoMonth";
            this.MenuLastTwoMonth.Size = new System.Drawing.Size(211, 22);
            this.MenuLastTwoMonth.Text = "ბოლო ორი თვე";
            // 
            // MenuLastYear
            // 
            this.MenuLastYear.Name = "MenuLastYear";
            this.MenuLastYear.Size = new System.Drawing.Size(211, 22);
            this.MenuLastYear.Text = "ბოლო ერთი წელი";
            // 
            // MenuLastTwoYear
            // 
            this.MenuLastTwoYear.Name = "MenuLastTwoYear";
            this.MenuLastTwoYear.Size = new System.Drawing.Size(211, 22);
            this.MenuLastTwoYear.Text = "ბოლო ორი წელი";
            // 
            // MenuFrom1995
            // 
            this.MenuFrom1995.Name = "MenuFrom1995";
            this.MenuFrom1995.Size = new System.Drawing.Size(211, 22);
            this.MenuFrom1995.Text = "1995 დან დღემდე";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // MenuEqualDate
            // 
            this.MenuEqualDate.Name = "MenuEqualDate";
            this.MenuEqualDate.Size = new System.Drawing.Size(211, 22);
            this.MenuEqualDate.Text = "თარიღის გათანაბრება";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(208, 6);
            // 
            // MenuEqualFullDate
            // 
            this.MenuEqualFullDate.Name = "MenuEqualFullDate";
            this.MenuEqualFullDate.Size = new System.Drawing.Size(211, 22);
            this.MenuEqualFullDate.Text = "სრული ინტერვალი";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.DropDown = this.CodexDateRange;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItem1.Text = "თარიღი";
            // 
            // CodexSearchMenu
            // 
            this.CodexSearchMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.CodexSearchMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuWindowsKeyboard,
            this.GeorgianKeyboardEng,
            this.GeorgianKeyboardRus,
            this.EnglishKeyboard});
            this.CodexSearchMenu.Name = "CodexSettingMenu";
            this.CodexSearchMenu.Size = new System.Drawing.Size(438, 92);
            // 
            // MenuWindowsKeyboard
            // 
            this.MenuWindowsKeyboard.BackColor = System.Drawing.Color.White;
            this.MenuWindowsKeyboard.Name = "MenuWindowsKeyboard";
            this.MenuWindowsKeyboard.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Z)));
            this.MenuWindowsKeyboard.Size = new System.Drawing.Size(437, 22);
            this.MenuWindowsKeyboard.Text = "Windows Keyboard";
            // 
            // GeorgianKeyboardEng
            // 
            this.GeorgianKeyboardEng.BackColor = System.Drawing.Color.White;
            this.GeorgianKeyboardEng.Name = "GeorgianKeyboardEng";
            this.GeorgianKeyboardEng.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.G)));
            this.GeorgianKeyboardEng.Size = new System.Drawing.Size(437, 22);
            this.GeorgianKeyboardEng.Text = "ქართული ინგლისური განლაგებით (Eng Layout)";
            // 
            // GeorgianKeyboardRus
            // 
            this.GeorgianKeyboardRus.BackColor = System.Drawing.Color.White;
            this.GeorgianKeyboardRus.Name = "GeorgianKeyboardRus";
            this.GeorgianKeyboardRus.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.R)));
            this.GeorgianKeyboardRus.Size = new System.Drawing.Size(437, 22);
            this.GeorgianKeyboardRus.Text = "ქართული რუსული განლაგებით (Rus Layout)";
            // 
            // EnglishKeyboard
            // 
            this.EnglishKeyboard.BackColor = System.Drawing.Color.White;
            this.EnglishKeyboard.Name = "EnglishKeyboard";
            this.EnglishKeyboard.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E)));
            this.EnglishKeyboard.Size = new System.Drawing.Size(437, 22);
            this.EnglishKeyboard.Text = "English Layout";
            // 
            // FormContext
            // 
            this.FormContext.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.FormContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDefaultParameters,
            this.toolStripMenuItem1});
            this.FormContext.Name = "FormContext";
            this.FormContext.Size = new System.Drawing.Size(204, 48);
            // 
            // MenuDefaultParameters
            // 
            this.MenuDefaultParameters.BackColor = System.Drawing.Color.White;
            this.MenuDefaultParameters.Name = "MenuDefaultParameters";
            this.MenuDefaultParameters.Size = new System.Drawing.Size(203, 22);
            this.MenuDefaultParameters.Text = "საწყისი პარამეტრები";
            // 
            // ComparePanel
            // 
            this.ComparePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ComparePanel.Controls.Add(this.Comparationdet2TableLayout);
            this.ComparePanel.Controls.Add(this.Seperatorpanel4);
            this.ComparePanel.Controls.Add(this.Comparationdet1TableLayout);
            this.ComparePanel.Controls.Add(this.Seperatorpanel3);
            this.ComparePanel.Controls.Add(this.tableLayoutPanel5);
            this.ComparePanel.Controls.Add(this.Seperatorpanel2);
            this.ComparePanel.Controls.Add(this.codexPanelWithBorders2);
            this.ComparePanel.Controls.Add(this.codexPanelWithBorders1);
            this.ComparePanel.Controls.Add(this.tableLayoutPanel4);
            this.ComparePanel.Controls.Add(this.MainComparationLayoutPanel);
            this.ComparePanel.Controls.Add(this.ComparationCaptTableLayout);
            this.ComparePanel.Controls.Add(this.Seperatorpanel1);
            this.ComparePanel.Controls.Add(this.ComparationTopTableLayout);
            this.ComparePanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComparePanel.Location = new System.Drawing.Point(105, 192);
            this.ComparePanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ComparePanel.Name = "ComparePanel";
            this.ComparePanel.Size = new System.Drawing.Size(746, 331);
            this.ComparePanel.TabIndex = 91;
            this.ComparePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ComparePanel_Paint);
            // 
            // Comparationdet2TableLayout
            // 
            this.Comparationdet2TableLayout.AutoSize = true;
            this.Comparationdet2TableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Comparationdet2TableLayout.BackColor = System.Drawing.Color.White;
            this.Comparationdet2TableLayout.ColumnCount = 3;
            this.Comparationdet2TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Comparationdet2TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Comparationdet2TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Comparationdet2TableLayout.Controls.Add(this.RevisionPanel, 1, 0);
            this.Comparationdet2TableLayout.Controls.Add(this.pictureBox1, 0, 0);
            this.Comparationdet2TableLayout.Controls.Add(this.ChangeMode, 2, 0);
            this.Comparationdet2TableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.Comparationdet2TableLayout.Location = new System.Drawing.Point(0, 254);
            this.Comparationdet2TableLayout.Margin = new System.Windows.Forms.Padding(2);
            this.Comparationdet2TableLayout.Name = "Comparationdet2TableLayout";
            this.Comparationdet2TableLayout.RowCount = 1;
            this.Comparationdet2TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Comparationdet2TableLayout.Size = new System.Drawing.Size(746, 38);
            this.Comparationdet2TableLayout.TabIndex = 91;
            this.Comparationdet2TableLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.Comparationdet2TableLayout_Paint);
            // 
            // RevisionPanel
            // 
            this.RevisionPanel.ActiveSelectetionColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.RevisionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RevisionPanel.BackColor = System.Drawing.Color.White;
            this.RevisionPanel.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.RevisionPanel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.RevisionPanel.DropDownHeight = 406;
            this.RevisionPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RevisionPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevisionPanel.FormattingEnabled = true;
            this.RevisionPanel.IntegralHeight = false;
            this.RevisionPanel.ItemMarginVertical = 4u;
            this.RevisionPanel.Items.AddRange(new object[] {
            "დამალე რევიზიის პანელი",
            "რევიზიის პანელი ვერტიკალურად",
            "რევიზიის ჰორიზონტალურად"});
            this.RevisionPanel.Location = new System.Drawing.Point(56, 7);
            this.RevisionPanel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.RevisionPanel.Name = "RevisionPanel";
            this.RevisionPanel.SelectetionColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.RevisionPanel.Size = new System.Drawing.Size(266, 23);
            this.RevisionPanel.TabIndex = 98;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::VELROVIK.Codex.Codex365.Properties.Resources.window_panel_left1;
            this.pictureBox1.Location = new System.Drawing.Point(9, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // ChangeMode
            // 
            this.ChangeMode.ActiveSelectetionColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.ChangeMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeMode.BackColor = System.Drawing.Color.White;
            this.ChangeMode.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ChangeMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ChangeMode.DropDownHeight = 406;
            this.ChangeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChangeMode.DropDownWidth = 380;
            this.ChangeMode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeMode.FormattingEnabled = true;
            this.ChangeMode.IntegralHeight = false;
            this.ChangeMode.ItemMarginVertical = 4u;
            this.ChangeMode.Items.AddRange(new object[] {
            "კომენტარის სახით",
            "ტექსტში ფერით და ხასგასმით გამოყოფილი"});
            this.ChangeMode.Location = new System.Drawing.Point(334, 7);
            this.ChangeMode.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ChangeMode.Name = "ChangeMode";
            this.ChangeMode.SelectetionColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.ChangeMode.Size = new System.Drawing.Size(406, 23);
            this.ChangeMode.TabIndex = 99;
            // 
            // Seperatorpanel4
            // 
            this.Seperatorpanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Seperatorpanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Seperatorpanel4.Location = new System.Drawing.Point(0, 246);
            this.Seperatorpanel4.Margin = new System.Windows.Forms.Padding(0);
            this.Seperatorpanel4.Name = "Seperatorpanel4";
            this.Seperatorpanel4.Size = new System.Drawing.Size(746, 8);
            this.Seperatorpanel4.TabIndex = 103;
            // 
            // Comparationdet1TableLayout
            // 
            this.Comparationdet1TableLayout.AutoSize = true;
            this.Comparationdet1TableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Comparationdet1TableLayout.BackColor = System.Drawing.Color.White;
            this.Comparationdet1TableLayout.ColumnCount = 2;
            this.Comparationdet1TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Comparationdet1TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Comparationdet1TableLayout.Controls.Add(this.SourceDocuments, 1, 2);
            this.Comparationdet1TableLayout.Controls.Add(this.Granularity, 0, 2);
            this.Comparationdet1TableLayout.Controls.Add(this.label2, 1, 1);
            this.Comparationdet1TableLayout.Controls.Add(this.label3, 0, 1);
            this.Comparationdet1TableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.Comparationdet1TableLayout.Location = new System.Drawing.Point(0, 198);
            this.Comparationdet1TableLayout.Margin = new System.Windows.Forms.Padding(2);
            this.Comparationdet1TableLayout.Name = "Comparationdet1TableLayout";
            this.Comparationdet1TableLayout.RowCount = 3;
            this.Comparationdet1TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Comparationdet1TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Comparationdet1TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Comparationdet1TableLayout.Size = new System.Drawing.Size(746, 48);
            this.Comparationdet1TableLayout.TabIndex = 90;
            // 
            // SourceDocuments
            // 
            this.SourceDocuments.ActiveSelectetionColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.SourceDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SourceDocuments.BackColor = System.Drawing.Color.White;
            this.SourceDocuments.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.SourceDocuments.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.SourceDocuments.DropDownHeight = 406;
            this.SourceDocuments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SourceDocuments.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceDocuments.FormattingEnabled = true;
            this.SourceDocuments.IntegralHeight = false;
            this.SourceDocuments.ItemMarginVertical = 4u;
            this.SourceDocuments.Items.AddRange(new object[] {
            "დამალე შესადარებელი დოკუმენტები",
            "მაჩვენე ორიგინალი დოკუმენტი",
            "მაჩვენე შესწორებულ დოკუმენტი",
            "მაჩვენე ორივე"});
            this.SourceDocuments.Location = new System.Drawing.Point(304, 21);
            this.SourceDocuments.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.SourceDocuments.Name = "SourceDocuments";
            this.SourceDocuments.SelectetionColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.SourceDocuments.Size = new System.Drawing.Size(436, 23);
            this.SourceDocuments.TabIndex = 98;
            // 
            // Granularity
            // 
            this.Granularity.ActiveSelectetionColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.Granularity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Granularity.BackColor = System.Drawing.Color.White;
            this.Granularity.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Granularity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Granularity.DropDownHeight = 406;
            this.Granularity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Granularity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Granularity.FormattingEnabled = true;
            this.Granularity.IntegralHeight = false;
            this.Granularity.ItemMarginVertical = 4u;
            this.Granularity.Items.AddRange(new object[] {
            "სიტყვების დონეზე",
            "სიმბოლოების დონეზე"});
            this.Granularity.Location = new System.Drawing.Point(6, 21);
            this.Granularity.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Granularity.Name = "Granularity";
            this.Granularity.SelectetionColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.Granularity.Size = new System.Drawing.Size(286, 23);
            this.Granularity.TabIndex = 97;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(310, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(12, 2, 2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(223, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "შესადარებელი დოკუმენტები ეკრანზე:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(15, 2, 2, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "გრანულაცია:";
            // 
            // Seperatorpanel3
            // 
            this.Seperatorpanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Seperatorpanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Seperatorpanel3.Location = new System.Drawing.Point(0, 190);
            this.Seperatorpanel3.Margin = new System.Windows.Forms.Padding(0);
            this.Seperatorpanel3.Name = "Seperatorpanel3";
            this.Seperatorpanel3.Size = new System.Drawing.Size(746, 8);
            this.Seperatorpanel3.TabIndex = 102;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.TopLabel, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 147);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(746, 43);
            this.tableLayoutPanel5.TabIndex = 101;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::VELROVIK.Codex.Codex365.Properties.Resources.Word_32;
            this.pictureBox2.Location = new System.Drawing.Point(702, 3);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 37);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 95;
            this.pictureBox2.TabStop = false;
            // 
            // TopLabel
            // 
            this.TopLabel.AutoSize = true;
            this.TopLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TopLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TopLabel.Location = new System.Drawing.Point(0, 0);
            this.TopLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TopLabel.Name = "TopLabel";
            this.TopLabel.Padding = new System.Windows.Forms.Padding(2);
            this.TopLabel.Size = new System.Drawing.Size(520, 43);
            this.TopLabel.TabIndex = 94;
            this.TopLabel.Text = "შედარება განხორციელდება ე.წ. Track Change–ით. შედგენილ, კომბინირებულ დოკუმენტში აისახება, თუ რა ცვლილებები განახორციელა ორიგინალ დოკუმენტში შესწორებულმა ტექსტმა.";
            // 
            // Seperatorpanel2
            // 
            this.Seperatorpanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Seperatorpanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Seperatorpanel2.Location = new System.Drawing.Point(0, 139);
            this.Seperatorpanel2.Margin = new System.Windows.Forms.Padding(0);
            this.Seperatorpanel2.Name = "Seperatorpanel2";
            this.Seperatorpanel2.Size = new System.Drawing.Size(746, 8);
            this.Seperatorpanel2.TabIndex = 100;
            // 
            // codexPanelWithBorders2
            // 
            this.codexPanelWithBorders2.AutoSize = true;
            this.codexPanelWithBorders2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorBottom = System.Drawing.Color.Empty;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorLeft = System.Drawing.Color.Empty;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorRight = System.Drawing.Color.Empty;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorTop = System.Drawing.Color.Empty;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithBottom = 1;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithLeft = 1;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithRight = 1;
            this.codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithTop = 1;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(204, 204, 204, 204);
            this.codexPanelWithBorders2.BorderVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(204, 204, 204, 204);
            this.codexPanelWithBorders2.BorderVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(204, 204, 204, 204);
            this.codexPanelWithBorders2.BorderVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(204, 204, 204, 204);
            this.codexPanelWithBorders2.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderWithBottom = 1;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderWithLeft = 1;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderWithRight = 1;
            this.codexPanelWithBorders2.BorderVisualStyle.BorderWithTop = 1;
            this.codexPanelWithBorders2.Dock = System.Windows.Forms.DockStyle.Top;
            this.codexPanelWithBorders2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codexPanelWithBorders2.HasInnerBorder = false;
            this.codexPanelWithBorders2.Location = new System.Drawing.Point(0, 139);
            this.codexPanelWithBorders2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.codexPanelWithBorders2.Name = "codexPanelWithBorders2";
            this.codexPanelWithBorders2.Size = new System.Drawing.Size(746, 0);
            this.codexPanelWithBorders2.TabIndex = 96;
            // 
            // codexPanelWithBorders1
            // 
            this.codexPanelWithBorders1.AutoSize = true;
            this.codexPanelWithBorders1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorBottom = System.Drawing.Color.Transparent;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorLeft = System.Drawing.Color.Transparent;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorRight = System.Drawing.Color.Transparent;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorTop = System.Drawing.Color.Transparent;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithBottom = 1;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithLeft = 1;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithRight = 1;
            this.codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithTop = 1;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(204, 204, 204);
            this.codexPanelWithBorders1.BorderVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(204, 204, 204);
            this.codexPanelWithBorders1.BorderVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(204, 204, 204);
            this.codexPanelWithBorders1.BorderVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(204, 204, 204);
            this.codexPanelWithBorders1.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderWithBottom = 1;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderWithLeft = 1;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderWithRight = 1;
            this.codexPanelWithBorders1.BorderVisualStyle.BorderWithTop = 1;
            this.codexPanelWithBorders1.Dock = System.Windows.Forms.DockStyle.Top;
            this.codexPanelWithBorders1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codexPanelWithBorders1.HasInnerBorder = false;
            this.codexPanelWithBorders1.Location = new System.Drawing.Point(0, 139);
            this.codexPanelWithBorders1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.codexPanelWithBorders1.Name = "codexPanelWithBorders1";
            this.codexPanelWithBorders1.Size = new System.Drawing.Size(746, 0);
            this.codexPanelWithBorders1.TabIndex = 93;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 139);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(746, 0);
            this.tableLayoutPanel4.TabIndex = 92;
            // 
            // MainComparationLayoutPanel
            // 
            this.MainComparationLayoutPanel.AutoSize = true;
            this.MainComparationLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainComparationLayoutPanel.BackColor = System.Drawing.Color.White;
            this.MainComparationLayoutPanel.ColumnCount = 2;
            this.MainComparationLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MainComparationLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MainComparationLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainComparationLayoutPanel.Location = new System.Drawing.Point(0, 139);
            this.MainComparationLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.MainComparationLayoutPanel.Name = "MainComparationLayoutPanel";
            this.MainComparationLayoutPanel.RowCount = 6;
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainComparationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainComparationLayoutPanel.Size = new System.Drawing.Size(746, 0);
            this.MainComparationLayoutPanel.TabIndex = 22;
            // 
            // ComparationCaptTableLayout
            // 
            this.ComparationCaptTableLayout.BackColor = System.Drawing.Color.FromArgb(233, 232, 231);
            this.ComparationCaptTableLayout.ColumnCount = 2;
            this.ComparationCaptTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ComparationCaptTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ComparationCaptTableLayout.Controls.Add(this.label4, 0, 0);
            this.ComparationCaptTableLayout.Controls.Add(this.ShowChangesIn, 1, 0);
            this.ComparationCaptTableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComparationCaptTableLayout.Location = new System.Drawing.Point(0, 106);
            this.ComparationCaptTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.ComparationCaptTableLayout.Name = "ComparationCaptTableLayout";
            this.ComparationCaptTableLayout.RowCount = 1;
            this.ComparationCaptTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ComparationCaptTableLayout.Size = new System.Drawing.Size(746, 33);
            this.ComparationCaptTableLayout.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(5, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 3, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 97;
            this.label4.Text = "ცვლილებების ჩვენება";
            // 
            // ShowChangesIn
            // 
            this.ShowChangesIn.ActiveSelectetionColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.ShowChangesIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowChangesIn.BackColor = System.Drawing.Color.White;
            this.ShowChangesIn.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ShowChangesIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ShowChangesIn.DropDownHeight = 406;
            this.ShowChangesIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowChangesIn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowChangesIn.FormattingEnabled = true;
            this.ShowChangesIn.IntegralHeight = false;
            this.ShowChangesIn.ItemMarginVertical = 4u;
            this.ShowChangesIn.Items.AddRange(new object[] {
            "ორიგინალ დოკუმენტში",
            "შესწორებულ დოკუმენტში",
            "ახალ დოკუმენტში"});
            this.ShowChangesIn.Location = new System.Drawing.Point(379, 4);
            this.ShowChangesIn.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ShowChangesIn.Name = "ShowChangesIn";
            this.ShowChangesIn.SelectetionColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.ShowChangesIn.Size = new System.Drawing.Size(361, 24);
            this.ShowChangesIn.TabIndex = 96;
            // 
            // Seperatorpanel1
            // 
            this.Seperatorpanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Seperatorpanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Seperatorpanel1.Location = new System.Drawing.Point(0, 65);
            this.Seperatorpanel1.Margin = new System.Windows.Forms.Padding(0);
            this.Seperatorpanel1.Name = "Seperatorpanel1";
            this.Seperatorpanel1.Size = new System.Drawing.Size(746, 41);
            this.Seperatorpanel1.TabIndex = 94;
            // 
            // ComparationTopTableLayout
            // 
            this.ComparationTopTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ComparationTopTableLayout.BackColor = System.Drawing.Color.Transparent;
            this.ComparationTopTableLayout.ColumnCount = 4;
            this.ComparationTopTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ComparationTopTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ComparationTopTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ComparationTopTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ComparationTopTableLayout.Controls.Add(this.OriginalComboBox, 0, 1);
            this.ComparationTopTableLayout.Controls.Add(this.RevisedLabel, 2, 0);
            this.ComparationTopTableLayout.Controls.Add(this.OriginalLabel, 0, 0);
            this.ComparationTopTableLayout.Controls.Add(this.label7, 1, 1);
            this.ComparationTopTableLayout.Controls.Add(this.RevicedComboBox, 2, 1);
            this.ComparationTopTableLayout.Controls.Add(this.CGL_Search_Button, 3, 1);
            this.ComparationTopTableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComparationTopTableLayout.Location = new System.Drawing.Point(0, 0);
            this.ComparationTopTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.ComparationTopTableLayout.Name = "ComparationTopTableLayout";
            this.ComparationTopTableLayout.RowCount = 2;
            this.ComparationTopTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ComparationTopTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ComparationTopTableLayout.Size = new System.Drawing.Size(746, 65);
            this.ComparationTopTableLayout.TabIndex = 22;
            // 
            // OriginalComboBox
            // 
            this.OriginalComboBox.AddressBarContextMenu = null;
            this.OriginalComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OriginalComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OriginalComboBox.BackColor = System.Drawing.Color.White;
            this.OriginalComboBox.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.OriginalComboBox.CodexTextBoxRightButton1.ContextMenu = null;
            this.OriginalComboBox.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OriginalComboBox.CodexTextBoxRightButton1.Image = null;
            this.OriginalComboBox.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.OriginalComboBox.DropDownPopUpPosition = VELROVIK.Codex.Windows.Forms.CodexDropDownPopUpPosition.Bottom;
            this.OriginalComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე თარიღით (კლებადობით)");
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე თარიღით (ზრდადობით)");
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე მიმღები ორგანოს მიხედვით");
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე დოკუმენტის სახის მიხედვით");
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე ნომრის მიხედვით");
            this.OriginalComboBox.Items.Add("შედეგები დაალაგე სტატუსის მიხედვით");
            this.OriginalComboBox.Location = new System.Drawing.Point(0, 29);
            this.OriginalComboBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.OriginalComboBox.MinimumSize = new System.Drawing.Size(100, 28);
            this.OriginalComboBox.Name = "OriginalComboBox";
            this.OriginalComboBox.NullText = "";
            this.OriginalComboBox.PopupMaxHeight = 400;
            this.OriginalComboBox.Readonly = true;
            this.OriginalComboBox.Size = new System.Drawing.Size(302, 28);
            this.OriginalComboBox.TabIndex = 93;
            // 
            // RevisedLabel
            // 
            this.RevisedLabel.AutoSize = true;
            this.RevisedLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevisedLabel.ForeColor = System.Drawing.Color.Black;
            this.RevisedLabel.Location = new System.Drawing.Point(327, 6);
            this.RevisedLabel.Margin = new System.Windows.Forms.Padding(0, 6, 2, 0);
            this.RevisedLabel.Name = "RevisedLabel";
            this.RevisedLabel.Size = new System.Drawing.Size(172, 15);
            this.RevisedLabel.TabIndex = 44;
            this.RevisedLabel.Text = "შესწორებული დოკუმენტი";
            // 
            // OriginalLabel
            // 
            this.OriginalLabel.AutoSize = true;
            this.OriginalLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OriginalLabel.ForeColor = System.Drawing.Color.Black;
            this.OriginalLabel.Location = new System.Drawing.Point(0, 6);
            this.OriginalLabel.Margin = new System.Windows.Forms.Padding(0, 6, 2, 0);
            this.OriginalLabel.Name = "OriginalLabel";
            this.OriginalLabel.Size = new System.Drawing.Size(154, 15);
            this.OriginalLabel.TabIndex = 43;
            this.OriginalLabel.Text = "ორიგინალი დოკუმენტი";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(304, 34);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 94;
            this.label7.Text = "\uE13C";
            // 
            // RevicedComboBox
            // 
            this.RevicedComboBox.AddressBarContextMenu = null;
            this.RevicedComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RevicedComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RevicedComboBox.BackColor = System.Drawing.Color.White;
            this.RevicedComboBox.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.RevicedComboBox.CodexTextBoxRightButton1.ContextMenu = null;
            this.RevicedComboBox.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevicedComboBox.CodexTextBoxRightButton1.Image = null;
            this.RevicedComboBox.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.RevicedComboBox.DropDownPopUpPosition = VELROVIK.Codex.Windows.Forms.CodexDropDownPopUpPosition.Bottom;
            this.RevicedComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე თარიღით (კლებადობით)");
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე თარიღით (ზრდადობით)");
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე მიმღები ორგანოს მიხედვით");
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე დოკუმენტის სახის მიხედვით");
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე ნომრის მიხედვით");
            this.RevicedComboBox.Items.Add("შედეგები დაალაგე სტატუსის მიხედვით");
            this.RevicedComboBox.Location = new System.Drawing.Point(327, 29);
            this.RevicedComboBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.RevicedComboBox.MinimumSize = new System.Drawing.Size(100, 28);
            this.RevicedComboBox.Name = "RevicedComboBox";
            this.RevicedComboBox.NullText = "";
            this.RevicedComboBox.PopupMaxHeight = 400;
            this.RevicedComboBox.Readonly = true;
            this.RevicedComboBox.Size = new System.Drawing.Size(302, 28);
            this.RevicedComboBox.TabIndex = 95;
            // 
            // CGL_Search_Button
            // 
            this.CGL_Search_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CGL_Search_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CGL_Search_Button.BackgroundColorActive = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CGL_Search_Button.BackgroundColorInactive = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CGL_Search_Button.BackgroundColorInactiveHover = System.Drawing.Color.FromArgb(0, 87, 74);
            this.CGL_Search_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CGL_Search_Button.CloseButtonForgroundColorActive = System.Drawing.Color.Black;
            this.CGL_Search_Button.CloseButtonForgroundColorInactive = System.Drawing.Color.White;
            this.CGL_Search_Button.CloseButtonHoverColorActive = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CGL_Search_Button.CloseButtonHoverColorInActive = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CGL_Search_Button.CloseButtonSize = 20F;
            this.CGL_Search_Button.CloseButtonVisible = false;
            this.CGL_Search_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CGL_Search_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CGL_Search_Button.ForeColor = System.Drawing.Color.White;
            this.CGL_Search_Button.ForgroundColorActive = System.Drawing.Color.White;
            this.CGL_Search_Button.ForgroundColorInactive = System.Drawing.Color.White;
            this.CGL_Search_Button.IconFont = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CGL_Search_Button.IconForgroundColorActive = System.Drawing.Color.White;
            this.CGL_Search_Button.IconForgroundColorDisabled = System.Drawing.Color.Gray;
            this.CGL_Search_Button.IconForgroundColorInactive = System.Drawing.Color.White;
            this.CGL_Search_Button.IconMarginLeft = 8F;
            this.CGL_Search_Button.IconMarginTop = 8F;
            this.CGL_Search_Button.IconTextCharacter = "";
            this.CGL_Search_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CGL_Search_Button.ImageIndex = 0;
            this.CGL_Search_Button.ImageKey = null;
            this.CGL_Search_Button.InactiveBorderColor = System.Drawing.Color.FromArgb(7, 117, 104);
            this.CGL_Search_Button.InactiveBorderLeft = false;
            this.CGL_Search_Button.InactiveBorderRight = false;
            this.CGL_Search_Button.IsIconTextMode = true;
            this.CGL_Search_Button.IsSelected = false;
            this.CGL_Search_Button.Location = new System.Drawing.Point(636, 28);
            this.CGL_Search_Button.Margin = new System.Windows.Forms.Padding(7, 4, 0, 4);
            this.CGL_Search_Button.Name = "CGL_Search_Button";
            this.CGL_Search_Button.Size = new System.Drawing.Size(110, 29);
            this.CGL_Search_Button.TabIndex = 96;
            this.CGL_Search_Button.Text = "შედარება";
            this.CGL_Search_Button.TextMarginLeft = 8F;
            this.CGL_Search_Button.TopSelectedIdicatorColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.CGL_Search_Button.TopSelectedIdicatorHeight = 0F;
            this.CGL_Search_Button.TopSelectedIdicatorHoverColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.CGL_Search_Button.UseVisualStyleBackColor = true;
            this.CGL_Search_Button.Click += new System.EventHandler(this.Codex_Search_Button_Click);
            // 
            // CodexTableLayutPanel1
            // 
            this.CodexTableLayutPanel1.AutoSize = true;
            this.CodexTableLayutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel1.ColumnCount = 4;
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.Controls.Add(this.CloseButton2, 3, 1);
            this.CodexTableLayutPanel1.Controls.Add(this.CloseButton, 0, 1);
            this.CodexTableLayutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.CodexTableLayutPanel1.Location = new System.Drawing.Point(0, 67);
            this.CodexTableLayutPanel1.Margin = new System.Windows.Forms.Padding(10, 6, 7, 6);
            this.CodexTableLayutPanel1.Name = "CodexTableLayutPanel1";
            this.CodexTableLayutPanel1.RowCount = 2;
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTableLayutPanel1.Size = new System.Drawing.Size(952, 55);
            this.CodexTableLayutPanel1.TabIndex = 63;
            // 
            // CloseButton2
            // 
            this.CloseButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CloseButton2.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CloseButton2.FlatAppearance.BorderSize = 0;
            this.CloseButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CloseButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CloseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton2.Location = new System.Drawing.Point(919, 12);
            this.CloseButton2.Margin = new System.Windows.Forms.Padding(9, 12, 9, 12);
            this.CloseButton2.Name = "CloseButton2";
            this.CloseButton2.Size = new System.Drawing.Size(23, 31);
            this.CloseButton2.TabIndex = 96;
            this.CloseButton2.Text = "X";
            this.CloseButton2.UseVisualStyleBackColor = false;
            this.CloseButton2.Click += new System.EventHandler(this.CloseButton2_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CloseButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseButton.Location = new System.Drawing.Point(9, 12);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(9, 12, 9, 12);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(191, 31);
            this.CloseButton.TabIndex = 95;
            this.CloseButton.Text = "დოკუმენტში დაბრუნება";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click_1);
            // 
            // CodexTableLayutPanel5
            // 
            this.CodexTableLayutPanel5.AutoSize = true;
            this.CodexTableLayutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel5.ColumnCount = 2;
            this.CodexTableLayutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel5.Controls.Add(this.CopyrightLabel, 0, 0);
            this.CodexTableLayutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CodexTableLayutPanel5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodexTableLayutPanel5.Location = new System.Drawing.Point(0, 680);
            this.CodexTableLayutPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CodexTableLayutPanel5.Name = "CodexTableLayutPanel5";
            this.CodexTableLayutPanel5.RowCount = 1;
            this.CodexTableLayutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel5.Size = new System.Drawing.Size(952, 18);
            this.CodexTableLayutPanel5.TabIndex = 92;
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyrightLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.CopyrightLabel.Location = new System.Drawing.Point(12, 0);
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(12, 0, 2, 3);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(320, 15);
            this.CopyrightLabel.TabIndex = 0;
            this.CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2026 by Example Software";
            // 
            // CodexComparePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(952, 698);
            this.ContextMenuStrip = this.FormContext;
            this.Controls.Add(this.CodexTableLayutPanel5);
            this.Controls.Add(this.ComparePanel);
            this.Controls.Add(this.CodexTableLayutPanel1);
            this.Controls.Add(this.Codex_Top_Panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "CodexComparePage";
            this.Text = "CodexComparePage";
            this.Load += new System.EventHandler(this.CodexComparePage_Load);
            this.ResizeBegin += new System.EventHandler(this.CodexFindPage_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CodexFindPage_ResizeEnd);
#if !MONO
            this.DpiChangedAfterParent += new System.EventHandler(this.CodexComparePage_DpiChangedAfterParent);
#endif
            this.Resize += new System.EventHandler(this.CodexFindPage_Resize);
            this.Codex_Top_Panel.ResumeLayout(false);
            this.Codex_Top_Panel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.CodexTableLayutPanel13.ResumeLayout(false);
            this.CodexTableLayutPanel13.PerformLayout();
            this.NewsMenu.ResumeLayout(false);
            this.CodexDateRange.ResumeLayout(false);
            this.CodexSearchMenu.ResumeLayout(false);
            this.FormContext.ResumeLayout(false);
            this.ComparePanel.ResumeLayout(false);
            this.ComparePanel.PerformLayout();
            this.Comparationdet2TableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Comparationdet1TableLayout.ResumeLayout(false);
            this.Comparationdet1TableLayout.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ComparationCaptTableLayout.ResumeLayout(false);
            this.ComparationCaptTableLayout.PerformLayout();
            this.ComparationTopTableLayout.ResumeLayout(false);
            this.ComparationTopTableLayout.PerformLayout();
            this.CodexTableLayutPanel1.ResumeLayout(false);
            this.CodexTableLayutPanel5.ResumeLayout(false);
            this.CodexTableLayutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel Codex_Top_Panel;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel13;
        private System.Windows.Forms.Label Codex_Info_ICON1;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel1;
        private System.Windows.Forms.ContextMenuStrip CodexDateRange;
        private System.Windows.Forms.ContextMenuStrip CodexSearchMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuWindowsKeyboard;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardEng;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardRus;
        private System.Windows.Forms.ToolStripMenuItem EnglishKeyboard;
        private System.Windows.Forms.ToolStripMenuItem MenuLastMonth;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoMonth;
        private System.Windows.Forms.ToolStripMenuItem MenuLastYear;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoYear;
        private System.Windows.Forms.ToolStripMenuItem MenuFrom1995;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualFullDate;
        private System.Windows.Forms.ContextMenuStrip NumberMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip FormContext;
        private System.Windows.Forms.ToolStripMenuItem MenuDefaultParameters;
        private System.Windows.Forms.ContextMenuStrip NewsMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuToday;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.Label Warning_Label;
        private System.Windows.Forms.Label CompareTopLabel;
        private System.Windows.Forms.Label TopLabel;
        private System.Windows.Forms.Panel ComparePanel;
        private System.Windows.Forms.TableLayoutPanel MainComparationLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel ComparationTopTableLayout;
        private System.Windows.Forms.Label RevisedLabel;
        private System.Windows.Forms.Label OriginalLabel;
        private System.Windows.Forms.TableLayoutPanel Comparationdet1TableLayout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel Comparationdet2TableLayout;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders1;
        private System.Windows.Forms.Panel Seperatorpanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button CloseButton;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders2;
        private VELROVIK.Codex.Windows.Forms.CodexUIComboBox ChangeMode;
        private VELROVIK.Codex.Windows.Forms.CodexUIComboBox RevisionPanel;
        private VELROVIK.Codex.Windows.Forms.CodexUIComboBox SourceDocuments;
        private VELROVIK.Codex.Windows.Forms.CodexUIComboBox Granularity;
        private VELROVIK.Codex.Windows.Forms.CodexUIComboBox ShowChangesIn;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.Button CloseButton2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown OriginalComboBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown RevicedComboBox;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CGL_Search_Button;
        private System.Windows.Forms.TableLayoutPanel ComparationCaptTableLayout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Seperatorpanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel Seperatorpanel2;
        private System.Windows.Forms.Panel Seperatorpanel4;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
