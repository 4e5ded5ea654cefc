namespace VELROVIK.Codex.Codex365.CodexPages.CodexFavorites
{
    partial class CodexFavoritesPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CodexTableLayutPanel13 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.Codex_Info_Label1 = new System.Windows.Forms.Label();
            this.Codex_Info_ICON1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.FavoriteFolderPannelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonNewFolder = new System.Windows.Forms.Button();
            this.codex365FavoriteFolderList1 = new VELROVIK.Codex.Codex365Controls.Codex365FavoriteFolderList();
            this.contextMenuFolders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemFolderNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFolderRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemFolderMove = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFolderMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFolderMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.codex365FavoriteListBox1 = new VELROVIK.Codex.CodexListBox.Codex365FavoriteListBox();
            this.contextMenuDocuments = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemOpenDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemMoveToFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDocumentMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDocumentMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemRemoveFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.CodexTableLayutPanel1 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CodexLink = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.CodexTableLayutPanel5 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.Codex_Top_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.CodexTableLayutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.FavoriteFolderPannelLayout.SuspendLayout();
            this.contextMenuFolders.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuDocuments.SuspendLayout();
            this.CodexTableLayutPanel1.SuspendLayout();
            this.CodexTableLayutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Codex_Top_Panel
            // 
            this.Codex_Top_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Codex_Top_Panel.BackColor = System.Drawing.Color.FromArgb(0, 120, 212);
            this.Codex_Top_Panel.Controls.Add(this.tableLayoutPanel1);
            this.Codex_Top_Panel.Controls.Add(this.CodexTableLayutPanel13);
            this.Codex_Top_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Codex_Top_Panel.ForeColor = System.Drawing.Color.White;
            this.Codex_Top_Panel.Location = new System.Drawing.Point(0, 0);
            this.Codex_Top_Panel.Name = "Codex_Top_Panel";
            this.Codex_Top_Panel.Size = new System.Drawing.Size(918, 67);
            this.Codex_Top_Panel.TabIndex = 65;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(831, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(87, 67);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
            this.pictureBox1.Location = new System.Drawing.Point(23, 9);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            this.CodexTableLayutPanel13.Controls.Add(this.Codex_Info_Label1, 1, 0);
            this.CodexTableLayutPanel13.Controls.Add(this.Codex_Info_ICON1, 0, 0);
            this.CodexTableLayutPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.CodexTableLayutPanel13.Location = new System.Drawing.Point(0, 0);
            this.CodexTableLayutPanel13.Name = "CodexTableLayutPanel13";
            this.CodexTableLayutPanel13.RowCount = 2;
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel13.Size = new System.Drawing.Size(352, 67);
            this.CodexTableLayutPanel13.TabIndex = 56;
            // 
            // Codex_Info_Label1
            // 
            this.Codex_Info_Label1.AutoSize = true;
            this.Codex_Info_Label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Codex_Info_Label1.ForeColor = System.Drawing.Color.White;
            this.Codex_Info_Label1.Location = new System.Drawing.Point(39, 5);
            this.Codex_Info_Label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.Codex_Info_Label1.Name = "Codex_Info_Label1";
            this.Codex_Info_Label1.Size = new System.Drawing.Size(310, 30);
            this.Codex_Info_Label1.TabIndex = 0;
            this.Codex_Info_Label1.Text = "ფავორიტი დოკუმენტები";
            // 
            // Codex_Info_ICON1
            // 
            this.Codex_Info_ICON1.AutoSize = true;
            this.Codex_Info_ICON1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Codex_Info_ICON1.ForeColor = System.Drawing.Color.White;
            this.Codex_Info_ICON1.Location = new System.Drawing.Point(19, 5);
            this.Codex_Info_ICON1.Margin = new System.Windows.Forms.Padding(19, 5, 3, 0);
            this.Codex_Info_ICON1.Name = "Codex_Info_ICON1";
            this.Codex_Info_ICON1.Size = new System.Drawing.Size(14, 15);
            this.Codex_Info_ICON1.TabIndex = 3;
            this.Codex_Info_ICON1.Text = "h";
            this.Codex_Info_ICON1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 98);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.FavoriteFolderPannelLayout);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(918, 436);
            this.splitContainer1.SplitterDistance = 238;
            this.splitContainer1.TabIndex = 92;
            // 
            // FavoriteFolderPannelLayout
            // 
            this.FavoriteFolderPannelLayout.ColumnCount = 1;
            this.FavoriteFolderPannelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FavoriteFolderPannelLayout.Controls.Add(this.ButtonNewFolder, 0, 0);
            this.FavoriteFolderPannelLayout.Controls.Add(this.codex365FavoriteFolderList1, 0, 1);
            this.FavoriteFolderPannelLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FavoriteFolderPannelLayout.Location = new System.Drawing.Point(0, 0);
            this.FavoriteFolderPannelLayout.Name = "FavoriteFolderPannelLayout";
            this.FavoriteFolderPannelLayout.RowCount = 2;
            this.FavoriteFolderPannelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.FavoriteFolderPannelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FavoriteFolderPannelLayout.Size = new System.Drawing.Size(238, 436);
            this.FavoriteFolderPannelLayout.TabIndex = 0;
            // 
            // ButtonNewFolder
            // 
            this.ButtonNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNewFolder.FlatAppearance.BorderSize = 0;
            this.ButtonNewFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(190, 187, 184);
            this.ButtonNewFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(243, 242, 241);
            this.ButtonNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNewFolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonNewFolder.Location = new System.Drawing.Point(3, 3);
            this.ButtonNewFolder.Name = "ButtonNewFolder";
            this.ButtonNewFolder.Size = new System.Drawing.Size(232, 32);
            this.ButtonNewFolder.TabIndex = 0;
            this.ButtonNewFolder.Text = "(+) ახალი ფოლდერი";
            this.ButtonNewFolder.UseVisualStyleBackColor = true;
            this.ButtonNewFolder.Click += new System.EventHandler(this.buttonnewFolder_Click);
            // 
            // codex365FavoriteFolderList1
            // 
            this.codex365FavoriteFolderList1.ActiveRow = null;
            this.codex365FavoriteFolderList1.AllowDrop = true;
            this.codex365FavoriteFolderList1.BackColor = System.Drawing.Color.White;
            this.codex365FavoriteFolderList1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.codex365FavoriteFolderList1.ContextMenuStrip = this.contextMenuFolders;
            this.codex365FavoriteFolderList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codex365FavoriteFolderList1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.codex365FavoriteFolderList1.FormattingEnabled = true;
            this.codex365FavoriteFolderList1.Location = new System.Drawing.Point(3, 41);
            this.codex365FavoriteFolderList1.Name = "codex365FavoriteFolderList1";
            this.codex365FavoriteFolderList1.Size = new System.Drawing.Size(232, 392);
            this.codex365FavoriteFolderList1.TabIndex = 1;
            this.codex365FavoriteFolderList1.SelectedIndexChanged += new System.EventHandler(this.codex365FavoriteFolderList1_SelectedIndexChanged);
            // 
            // contextMenuFolders
            // 
            this.contextMenuFolders.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFolderNew,
            this.MenuItemFolderRename,
            this.toolStripSeparator2,
            this.MenuItemFolderMove,
            this.toolStripSeparator3,
            this.MenuItemFolderDelete});
            this.contextMenuFolders.Name = "CodexSettingMenu";
            this.contextMenuFolders.Size = new System.Drawing.Size(253, 104);
            // 
            // MenuItemFolderNew
            // 
            this.MenuItemFolderNew.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderNew.Name = "MenuItemFolderNew";
            this.MenuItemFolderNew.Size = new System.Drawing.Size(252, 22);
            this.MenuItemFolderNew.Text = "ფოლდერის შექმნა";
            this.MenuItemFolderNew.Click += new System.EventHandler(this.MenuItemFolderNew_Click);
            // 
            // MenuItemFolderRename
            // 
            this.MenuItemFolderRename.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderRename.Name = "MenuItemFolderRename";
            this.MenuItemFolderRename.Size = new System.Drawing.Size(252, 22);
            this.MenuItemFolderRename.Text = "ფოლდერის სახელის შეცვლა";
            this.MenuItemFolderRename.Click += new System.EventHandler(this.MenuItemFolderRename_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(249, 6);
            // 
            // MenuItemFolderMove
            // 
            this.MenuItemFolderMove.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFolderMoveUp,
            this.MenuItemFolderMoveDown});
            this.MenuItemFolderMove.Name = "MenuItemFolderMove";
            this.MenuItemFolderMove.Size = new System.Drawing.Size(252, 22);
            this.MenuItemFolderMove.Text = "ფოლდერის გადაადგილება";
            // 
            // MenuItemFolderMoveUp
            // 
            this.MenuItemFolderMoveUp.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderMoveUp.Name = "MenuItemFolderMoveUp";
            this.MenuItemFolderMoveUp.Size = new System.Drawing.Size(116, 22);
            this.MenuItemFolderMoveUp.Text = "ზევით";
            this.MenuItemFolderMoveUp.Click += new System.EventHandler(this.MenuItemFolderMoveUp_Click);
            // 
            // MenuItemFolderMoveDown
            // 
            this.MenuItemFolderMoveDown.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderMoveDown.Name = "MenuItemFolderMoveDown";
            this.MenuItemFolderMoveDown.Size = new System.Drawing.Size(116, 22);
            this.MenuItemFolderMoveDown.Text = "ქვევით";
            this.MenuItemFolderMoveDown.Click += new System.EventHandler(this.MenuItemFolderMoveDown_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // MenuItemFolderDelete
            // 
            this.MenuItemFolderDelete.BackColor = System.Drawing.Color.White;
            this.MenuItemFolderDelete.Name = "MenuItemFolderDelete";
            this.MenuItemFolderDelete.Size = new System.Drawing.Size(252, 22);
            this.MenuItemFolderDelete.Text = "ფოლდერის წაშლა";
            this.MenuItemFolderDelete.Click += new System.EventHandler(this.MenuItemFolderDelete_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.codex365FavoriteListBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 436);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // codex365FavoriteListBox1
            // 
            this.codex365FavoriteListBox1.ActiveRow = null;
            this.codex365FavoriteListBox1.ContextMenuStrip = this.contextMenuDocuments;
            this.codex365FavoriteListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codex365FavoriteListBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.codex365FavoriteListBox1.FormattingEnabled = true;
            this.codex365FavoriteListBox1.Location = new System.Drawing.Point(2, 2);
            this.codex365FavoriteListBox1.Margin = new System.Windows.Forms.Padding(2);
            this.codex365FavoriteListBox1.Name = "codex365FavoriteListBox1";
            this.codex365FavoriteListBox1.Size = new System.Drawing.Size(672, 432);
            this.codex365FavoriteListBox1.TabIndex = 1;
            this.codex365FavoriteListBox1.DocumentClick += new VELROVIK.Codex.CodexListBox.CallCodex365FavoriteListEventHandler(this.codex365FavoriteListBox1_DocumentClick);
            // 
            // contextMenuDocuments
            // 
            this.contextMenuDocuments.BackColor = System.Drawing.Color.White;
            this.contextMenuDocuments.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemOpenDocument,
            this.toolStripSeparator6,
            this.MenuItemMoveToFolder,
            this.toolStripSeparator4,
            this.toolStripMenuItem3,
            this.toolStripSeparator5,
            this.MenuItemRemoveFavorite});
            this.contextMenuDocuments.Name = "CodexSettingMenu";
            this.contextMenuDocuments.Size = new System.Drawing.Size(250, 110);
            // 
            // MenuItemOpenDocument
            // 
            this.MenuItemOpenDocument.BackColor = System.Drawing.Color.White;
            this.MenuItemOpenDocument.Name = "MenuItemOpenDocument";
            this.MenuItemOpenDocument.Size = new System.Drawing.Size(249, 22);
            this.MenuItemOpenDocument.Text = "გახსნა";
            this.MenuItemOpenDocument.Click += new System.EventHandler(this.MenuItemOpenDocument_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(246, 6);
            // 
            // MenuItemMoveToFolder
            // 
            this.MenuItemMoveToFolder.Name = "MenuItemMoveToFolder";
            this.MenuItemMoveToFolder.Size = new System.Drawing.Size(249, 22);
            this.MenuItemMoveToFolder.Text = "გადატანა სხვა ფოლდერში";
            this.MenuItemMoveToFolder.Click += new System.EventHandler(this.MenuItemMoveToFolder_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemDocumentMoveUp,
            this.MenuItemDocumentMoveDown});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem3.Text = "დოკუმენტის გადაადგილება";
            // 
            // MenuItemDocumentMoveUp
            // 
            this.MenuItemDocumentMoveUp.BackColor = System.Drawing.Color.White;
            this.MenuItemDocumentMoveUp.Name = "MenuItemDocumentMoveUp";
            this.MenuItemDocumentMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Up)));
            this.MenuItemDocumentMoveUp.Size = new System.Drawing.Size(213, 22);
            this.MenuItemDocumentMoveUp.Text = "ზევით";
            this.MenuItemDocumentMoveUp.Click += new System.EventHandler(this.MenuItemDocumentMoveUp_Click);
            // 
            // MenuItemDocumentMoveDown
            // 
            this.MenuItemDocumentMoveDown.BackColor = System.Drawing.Color.White;
            this.MenuItemDocumentMoveDown.Name = "MenuItemDocumentMoveDown";
            this.MenuItemDocumentMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Down)));
            this.MenuItemDocumentMoveDown.Size = new System.Drawing.Size(213, 22);
            this.MenuItemDocumentMoveDown.Text = "ქვევით";
            this.MenuItemDocumentMoveDown.Click += new System.EventHandler(this.MenuItemDocumentMoveDown_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(246, 6);
            // 
            // MenuItemRemoveFavorite
            // 
            this.MenuItemRemoveFavorite.BackColor = System.Drawing.Color.White;
            this.MenuItemRemoveFavorite.Name = "MenuItemRemoveFavorite";
            this.MenuItemRemoveFavorite.Size = new System.Drawing.Size(249, 22);
            this.MenuItemRemoveFavorite.Text = "ფავორიტებიდან ამოღება";
            this.MenuItemRemoveFavorite.Click += new System.EventHandler(this.MenuItemRemoveFavorite_Click);
            // 
            // CodexTableLayutPanel1
            // 
            this.CodexTableLayutPanel1.AutoSize = true;
            this.CodexTableLayutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel1.ColumnCount = 6;
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.Controls.Add(this.CodexLink, 0, 0);
            this.CodexTableLayutPanel1.Controls.Add(this.label1, 5, 0);
            this.CodexTableLayutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.CodexTableLayutPanel1.Location = new System.Drawing.Point(0, 67);
            this.CodexTableLayutPanel1.Margin = new System.Windows.Forms.Padding(14, 6, 9, 6);
            this.CodexTableLayutPanel1.Name = "CodexTableLayutPanel1";
            this.CodexTableLayutPanel1.RowCount = 2;
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel1.Size = new System.Drawing.Size(918, 31);
            this.CodexTableLayutPanel1.TabIndex = 64;
            // 
            // CodexLink
            // 
            this.CodexLink.ActiveLinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CodexLink.AutoSize = true;
            this.CodexLink.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodexLink.LinkColor = System.Drawing.Color.Gray;
            this.CodexLink.Location = new System.Drawing.Point(16, 8);
            this.CodexLink.Margin = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.CodexLink.Name = "CodexLink";
            this.CodexLink.Size = new System.Drawing.Size(85, 15);
            this.CodexLink.TabIndex = 93;
            this.CodexLink.TabStop = true;
            this.CodexLink.Text = "www.legal-docs.example";
            this.CodexLink.VisitedLinkColor = System.Drawing.Color.Gray;
            this.CodexLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CodexLink_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(747, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 15);
            this.label1.TabIndex = 66;
            this.label1.Text = "ფავორიტი დოკუმენტები";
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
            this.CodexTableLayutPanel5.Location = new System.Drawing.Point(0, 534);
            this.CodexTableLayutPanel5.Name = "CodexTableLayutPanel5";
            this.CodexTableLayutPanel5.RowCount = 1;
            this.CodexTableLayutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel5.Size = new System.Drawing.Size(918, 18);
            this.CodexTableLayutPanel5.TabIndex = 91;
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyrightLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.CopyrightLabel.Location = new System.Drawing.Point(16, 0);
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(16, 0, 3, 3);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(320, 15);
            this.CopyrightLabel.TabIndex = 0;
            this.CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2026 by Example Vendor";
            // 
            // CodexFavoritesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(918, 552);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.CodexTableLayutPanel1);
            this.Controls.Add(this.CodexTableLayutPanel5);
            this.Controls.Add(this.Codex_Top_Panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CodexFavoritesPage";
            this.Text = "CodexFavoritesPage";
            this.Load += new System.EventHandler(this.CodexHistoryPage_Load);
            this.Codex_Top_Panel.ResumeLayout(false);
            this.Codex_Top_Panel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.CodexTableLayutPanel13.ResumeLayout(false);
            this.CodexTableLayutPanel13.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.FavoriteFolderPannelLayout.ResumeLayout(false);
            this.contextMenuFolders.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.contextMenuDocuments.ResumeLayout(false);
            this.CodexTableLayutPanel1.ResumeLayout(false);
            this.CodexTableLayutPanel1.PerformLayout();
            this.CodexTableLayutPanel5.ResumeLayout(false);
            this.CodexTableLayutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel1;
        private System.Windows.Forms.LinkLabel CodexLink;
        private System.Windows.Forms.Panel Codex_Top_Panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel13;
        private System.Windows.Forms.Label Codex_Info_Label1;
        private System.Windows.Forms.Label Codex_Info_ICON1;
        private System.Windows.Forms.Label label1;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel FavoriteFolderPannelLayout;
        private System.Windows.Forms.Button ButtonNewFolder;
        private VELROVIK.Codex.Codex365Controls.Codex365FavoriteFolderList codex365FavoriteFolderList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ContextMenuStrip contextMenuFolders;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderNew;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderMove;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderMoveUp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFolderDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenuDocuments;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOpenDocument;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMoveToFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDocumentMoveUp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDocumentMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRemoveFavorite;
        private VELROVIK.Codex.CodexListBox.Codex365FavoriteListBox codex365FavoriteListBox1;
    }
}
