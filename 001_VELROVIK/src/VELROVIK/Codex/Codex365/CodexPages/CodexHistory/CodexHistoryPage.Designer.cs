namespace VELROVIK.Codex.Codex365.CodexPages.CodexHistory
{
    partial class CodexHistoryPage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Codex_Top_Panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CodexTableLayutPanel13 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.Codex_Info_Label1 = new System.Windows.Forms.Label();
            this.Codex_Info_ICON1 = new System.Windows.Forms.Label();
            this.CodexHistoryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemDeleteSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemClearHisytory = new System.Windows.Forms.ToolStripMenuItem();
            this.CodexTableLayutPanel1 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.codex365VisitedHistoryListBox1 = new VELROVIK.Codex.Codex365Controls.Codex365VisitedHistoryListBox();
            this.CodexLink = new System.Windows.Forms.LinkLabel();
            this.HistoryLabel2 = new System.Windows.Forms.Label();
            this.CodexTableLayutPanel5 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.Codex_Top_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.CodexTableLayutPanel13.SuspendLayout();
            this.CodexHistoryMenu.SuspendLayout();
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
            this.Codex_Top_Panel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Codex_Top_Panel.Name = "Codex_Top_Panel";
            this.Codex_Top_Panel.Size = new System.Drawing.Size(688, 67);
            this.Codex_Top_Panel.TabIndex = 65;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(607, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(81, 67);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
            this.pictureBox1.Location = new System.Drawing.Point(17, 9);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 16, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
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
            this.CodexTableLayutPanel13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CodexTableLayutPanel13.Name = "CodexTableLayutPanel13";
            this.CodexTableLayutPanel13.RowCount = 2;
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel13.Size = new System.Drawing.Size(272, 67);
            this.CodexTableLayutPanel13.TabIndex = 56;
            // 
            // Codex_Info_Label1
            // 
            this.Codex_Info_Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Codex_Info_Label1.AutoSize = true;
            this.Codex_Info_Label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Codex_Info_Label1.ForeColor = System.Drawing.Color.White;
            this.Codex_Info_Label1.Location = new System.Drawing.Point(32, 5);
            this.Codex_Info_Label1.Margin = new System.Windows.Forms.Padding(2, 5, 2, 0);
            this.Codex_Info_Label1.Name = "Codex_Info_Label1";
            this.Codex_Info_Label1.Size = new System.Drawing.Size(238, 25);
            this.Codex_Info_Label1.TabIndex = 0;
            this.Codex_Info_Label1.Text = "ნავიგაციის ისტორია";
            // 
            // Codex_Info_ICON1
            // 
            this.Codex_Info_ICON1.AutoSize = true;
            this.Codex_Info_ICON1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Codex_Info_ICON1.ForeColor = System.Drawing.Color.White;
            this.Codex_Info_ICON1.Location = new System.Drawing.Point(14, 5);
            this.Codex_Info_ICON1.Margin = new System.Windows.Forms.Padding(14, 5, 2, 0);
            this.Codex_Info_ICON1.Name = "Codex_Info_ICON1";
            this.Codex_Info_ICON1.Size = new System.Drawing.Size(14, 15);
            this.Codex_Info_ICON1.TabIndex = 3;
            this.Codex_Info_ICON1.Text = "h";
            this.Codex_Info_ICON1.Visible = false;
            // 
            // CodexHistoryMenu
            // 
            this.CodexHistoryMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.CodexHistoryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemDeleteSelection,
            this.toolStripSeparator1,
            this.MenuItemClearHisytory});
            this.CodexHistoryMenu.Name = "CodexSettingMenu";
            this.CodexHistoryMenu.Size = new System.Drawing.Size(225, 54);
            // 
            // MenuItemDeleteSelection
            // 
            this.MenuItemDeleteSelection.BackColor = System.Drawing.Color.White;
            this.MenuItemDeleteSelection.Name = "MenuItemDeleteSelection";
            this.MenuItemDeleteSelection.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.MenuItemDeleteSelection.Size = new System.Drawing.Size(224, 22);
            this.MenuItemDeleteSelection.Text = "მონიშნულის წაშლა";
            this.MenuItemDeleteSelection.Click += new System.EventHandler(this.MenuItemDeleteSelection_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // MenuItemClearHisytory
            // 
            this.MenuItemClearHisytory.BackColor = System.Drawing.Color.White;
            this.MenuItemClearHisytory.Name = "MenuItemClearHisytory";
            this.MenuItemClearHisytory.Size = new System.Drawing.Size(224, 22);
            this.MenuItemClearHisytory.Text = "ისტორიის გასუფთავება";
            this.MenuItemClearHisytory.Click += new System.EventHandler(this.MenuItemClearHisytory_Click);
            // 
            // CodexTableLayutPanel1
            // 
            this.CodexTableLayutPanel1.AutoSize = true;
            this.CodexTableLayutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel1.ColumnCount = 6;
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTableLayutPanel1.Controls.Add(this.codex365VisitedHistoryListBox1, 1, 2);
            this.CodexTableLayutPanel1.Controls.Add(this.CodexLink, 0, 0);
            this.CodexTableLayutPanel1.Controls.Add(this.HistoryLabel2, 5, 0);
            this.CodexTableLayutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CodexTableLayutPanel1.Location = new System.Drawing.Point(0, 67);
            this.CodexTableLayutPanel1.Margin = new System.Windows.Forms.Padding(10, 6, 7, 6);
            this.CodexTableLayutPanel1.Name = "CodexTableLayutPanel1";
            this.CodexTableLayutPanel1.RowCount = 3;
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTableLayutPanel1.Size = new System.Drawing.Size(688, 534);
            this.CodexTableLayutPanel1.TabIndex = 64;
            // 
            // codex365VisitedHistoryListBox1
            // 
            this.codex365VisitedHistoryListBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTableLayutPanel1.SetColumnSpan(this.codex365VisitedHistoryListBox1, 4);
            this.codex365VisitedHistoryListBox1.ContextMenuStrip = this.CodexHistoryMenu;
            this.codex365VisitedHistoryListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codex365VisitedHistoryListBox1.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.codex365VisitedHistoryListBox1.Location = new System.Drawing.Point(104, 32);
            this.codex365VisitedHistoryListBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.codex365VisitedHistoryListBox1.Name = "codex365VisitedHistoryListBox1";
            this.codex365VisitedHistoryListBox1.SelectedIndex = -1;
            this.codex365VisitedHistoryListBox1.Size = new System.Drawing.Size(510, 499);
            this.codex365VisitedHistoryListBox1.TabIndex = 92;
            this.codex365VisitedHistoryListBox1.DocumentClick += new VELROVIK.Codex.Codex365Controls.Codex365VisitedHistoryListBoxEventHandler(this.codex365VisitedHistoryListBox1_DocumentClick);
            // 
            // CodexLink
            // 
            this.CodexLink.ActiveLinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CodexLink.AutoSize = true;
            this.CodexLink.LinkColor = System.Drawing.Color.Gray;
            this.CodexLink.Location = new System.Drawing.Point(12, 8);
            this.CodexLink.Margin = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.CodexLink.Name = "CodexLink";
            this.CodexLink.Size = new System.Drawing.Size(78, 13);
            this.CodexLink.TabIndex = 93;
            this.CodexLink.TabStop = true;
            this.CodexLink.Text = "www.legalsuite.example";
            this.CodexLink.VisitedLinkColor = System.Drawing.Color.Gray;
            this.CodexLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CodexLink_LinkClicked);
            // 
            // HistoryLabel2
            // 
            this.HistoryLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.HistoryLabel2.AutoSize = true;
            this.HistoryLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryLabel2.ForeColor = System.Drawing.Color.White;
            this.HistoryLabel2.Location = new System.Drawing.Point(618, 7);
            this.HistoryLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 9, 0);
            this.HistoryLabel2.Name = "HistoryLabel2";
            this.HistoryLabel2.Size = new System.Drawing.Size(61, 15);
            this.HistoryLabel2.TabIndex = 66;
            this.HistoryLabel2.Text = "ისტორია";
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
            this.CodexTableLayutPanel5.Location = new System.Drawing.Point(0, 601);
            this.CodexTableLayutPanel5.Name = "CodexTableLayutPanel5";
            this.CodexTableLayutPanel5.RowCount = 1;
            this.CodexTableLayutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexTableLayutPanel5.Size = new System.Drawing.Size(688, 21);
            this.CodexTableLayutPanel5.TabIndex = 94;
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyrightLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.CopyrightLabel.Location = new System.Drawing.Point(16, 0);
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(16, 0, 3, 6);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(320, 15);
            this.CopyrightLabel.TabIndex = 0;
            this.CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2026 by Northwind Labs";
            // 
            // CodexHistoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(688, 622);
            this.Controls.Add(this.CodexTableLayutPanel1);
            this.Controls.Add(this.Codex_Top_Panel);
            this.Controls.Add(this.CodexTableLayutPanel5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CodexHistoryPage";
            this.Text = "CodexHistoryPage";
            this.Load += new System.EventHandler(this.CodexHistoryPage_Load);
#if !MONO
            this.DpiChangedAfterParent += new System.EventHandler(this.CodexHistoryPage_DpiChangedAfterParent);
#endif
            this.Codex_Top_Panel.ResumeLayout(false);
            this.Codex_Top_Panel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.CodexTableLayutPanel13.ResumeLayout(false);
            this.CodexTableLayutPanel13.PerformLayout();
            this.CodexHistoryMenu.ResumeLayout(false);
            this.CodexTableLayutPanel1.ResumeLayout(false);
            this.CodexTableLayutPanel1.PerformLayout();
            this.CodexTableLayutPanel5.ResumeLayout(false);
            this.CodexTableLayutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel1;
        private System.Windows.Forms.LinkLabel CodexLink;
        private System.Windows.Forms.Panel Codex_Top_Panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel13;
        private System.Windows.Forms.Label Codex_Info_Label1;
        private System.Windows.Forms.Label Codex_Info_ICON1;
        private System.Windows.Forms.Label HistoryLabel2;
        private VELROVIK.Codex.Codex365Controls.Codex365VisitedHistoryListBox codex365VisitedHistoryListBox1;
        private System.Windows.Forms.ContextMenuStrip CodexHistoryMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDeleteSelection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClearHisytory;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private System.Windows.Forms.Label CopyrightLabel;
    }
}
