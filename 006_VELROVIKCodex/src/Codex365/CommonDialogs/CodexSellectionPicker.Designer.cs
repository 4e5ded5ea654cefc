namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    partial class CodexSellectionPicker
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CodexSelectionMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InverserSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CodexSearchMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuWindowsKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.GeorgianKeyboardEng = new System.Windows.Forms.ToolStripMenuItem();
            this.GeorgianKeyboardRus = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.RussianKeyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.codexPanel1 = new VELROVIK.Codex.Windows.Forms.CodexPanel();
            this.sellectionGrid = new System.Windows.Forms.DataGridView();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.DropDownMenuButton = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SearchPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.FilterTextEdit = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            this.TopPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.CodexSelectionMenu.SuspendLayout();
            this.CodexSearchMenu.SuspendLayout();
            this.codexPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sellectionGrid)).BeginInit();
            this.SearchPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // CodexSelectionMenu
            // 
            this.CodexSelectionMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectionMenuItem,
            this.InverserSelectionMenuItem});
            this.CodexSelectionMenu.Name = "CodexSelectionMenu";
            this.CodexSelectionMenu.ShowImageMargin = false;
            this.CodexSelectionMenu.Size = new System.Drawing.Size(315, 48);
            // 
            // SelectionMenuItem
            // 
            this.SelectionMenuItem.BackColor = System.Drawing.Color.White;
            this.SelectionMenuItem.Name = "SelectionMenuItem";
            this.SelectionMenuItem.Size = new System.Drawing.Size(314, 22);
            this.SelectionMenuItem.Text = "მოიძებნოს მონიშნული/ები";
            this.SelectionMenuItem.Click += new System.EventHandler(this.SelectionMenuItem_Click_1);
            // 
            // InverserSelectionMenuItem
            // 
            this.InverserSelectionMenuItem.BackColor = System.Drawing.Color.White;
            this.InverserSelectionMenuItem.ForeColor = System.Drawing.Color.Maroon;
            this.InverserSelectionMenuItem.Name = "InverserSelectionMenuItem";
            this.InverserSelectionMenuItem.Size = new System.Drawing.Size(314, 22);
            this.InverserSelectionMenuItem.Text = "მოიძებნოს ყველა მონიშნულის/ების გარდა";
            this.InverserSelectionMenuItem.Click += new System.EventHandler(this.InverserSelectionMenuItem_Click);
            // 
            // CodexSearchMenu
            // 
            this.CodexSearchMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.CodexSearchMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuWindowsKeyboard,
            this.GeorgianKeyboardEng,
            this.GeorgianKeyboardRus,
            this.EnglishKeyboard,
            this.RussianKeyboard});
            this.CodexSearchMenu.Name = "CodexSettingMenu";
            this.CodexSearchMenu.Size = new System.Drawing.Size(438, 114);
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
            // RussianKeyboard
            // 
            this.RussianKeyboard.BackColor = System.Drawing.Color.White;
            this.RussianKeyboard.Name = "RussianKeyboard";
            this.RussianKeyboard.Size = new System.Drawing.Size(437, 22);
            this.RussianKeyboard.Text = "Russian Keyboard";
            // 
            // codexPanel1
            // 
            this.codexPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexPanel1.BackColor = System.Drawing.Color.White;
            this.codexPanel1.BorderColor = System.Drawing.Color.DarkRed;
            this.codexPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codexPanel1.Controls.Add(this.sellectionGrid);
            this.codexPanel1.Controls.Add(this.Button_Cancel);
            this.codexPanel1.Controls.Add(this.DropDownMenuButton);
            this.codexPanel1.Controls.Add(this.Button_OK);
            this.codexPanel1.Controls.Add(this.SearchPanel);
            this.codexPanel1.Controls.Add(this.TopPanel);
            this.codexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codexPanel1.Location = new System.Drawing.Point(0, 0);
            this.codexPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.codexPanel1.Name = "codexPanel1";
            this.codexPanel1.Size = new System.Drawing.Size(419, 353);
            this.codexPanel1.TabIndex = 1;
            // 
            // sellectionGrid
            // 
            this.sellectionGrid.AllowUserToAddRows = false;
            this.sellectionGrid.AllowUserToDeleteRows = false;
            this.sellectionGrid.AllowUserToResizeColumns = false;
            this.sellectionGrid.AllowUserToResizeRows = false;
            this.sellectionGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.sellectionGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sellectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sellectionGrid.ColumnHeadersVisible = false;
            this.sellectionGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.sellectionGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.sellectionGrid.Location = new System.Drawing.Point(0, 57);
            this.sellectionGrid.Name = "sellectionGrid";
            this.sellectionGrid.ReadOnly = true;
            this.sellectionGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sellectionGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.sellectionGrid.RowHeadersWidth = 16;
            this.sellectionGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.sellectionGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sellectionGrid.Size = new System.Drawing.Size(417, 219);
            this.sellectionGrid.TabIndex = 5;
            this.sellectionGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sellectionGrid_CellDoubleClick);
            this.sellectionGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sellectionGrid_KeyUp);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_Cancel.FlatAppearance.BorderSize = 0;
            this.Button_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(190, 311);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(166, 27);
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = "button4";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // DropDownMenuButton
            // 
            this.DropDownMenuButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DropDownMenuButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.DropDownMenuButton.FlatAppearance.BorderSize = 0;
            this.DropDownMenuButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.DropDownMenuButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.DropDownMenuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DropDownMenuButton.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DropDownMenuButton.Location = new System.Drawing.Point(145, 311);
            this.DropDownMenuButton.Name = "DropDownMenuButton";
            this.DropDownMenuButton.Size = new System.Drawing.Size(26, 27);
            this.DropDownMenuButton.TabIndex = 3;
            this.DropDownMenuButton.Text = ".";
            this.DropDownMenuButton.UseVisualStyleBackColor = false;
            this.DropDownMenuButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DropDownMenuButton_MouseUp);
            // 
            // Button_OK
            // 
            this.Button_OK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_OK.FlatAppearance.BorderSize = 0;
            this.Button_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_OK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_OK.Location = new System.Drawing.Point(11, 311);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 27);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "Button_OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // SearchPanel
            // 
            this.SearchPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SearchPanel.BackColor = System.Drawing.Color.Transparent;
            this.SearchPanel.ColumnCount = 1;
            this.SearchPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SearchPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SearchPanel.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(0, 23);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.RowCount = 1;
            this.SearchPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SearchPanel.Size = new System.Drawing.Size(417, 34);
            this.SearchPanel.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.FilterTextEdit, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(411, 28);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // FilterTextEdit
            // 
            this.FilterTextEdit.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(220)))));
            this.FilterTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterTextEdit.BackColor = System.Drawing.Color.White;
            this.FilterTextEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(220)))));
            this.FilterTextEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FilterTextEdit.ContextMenuStrip = this.contextMenuStrip1;
            this.FilterTextEdit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterTextEdit.ForeColor = System.Drawing.Color.Black;
            this.FilterTextEdit.Location = new System.Drawing.Point(8, 3);
            this.FilterTextEdit.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.FilterTextEdit.MaxLength = 255;
            this.FilterTextEdit.Name = "FilterTextEdit";
            this.FilterTextEdit.NullText = "ფილტრაცია";
            this.FilterTextEdit.Size = new System.Drawing.Size(395, 22);
            this.FilterTextEdit.TabIndex = 0;
            this.FilterTextEdit.WordWrap = false;
            this.FilterTextEdit.TextChanged += new System.EventHandler(this.FilterTextEdit_TextChanged);
            this.FilterTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextEdit_KeyPress);
            this.FilterTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterTextEdit_KeyUp);
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(220)))));
            this.TopPanel.ColumnCount = 1;
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TopPanel.Controls.Add(this.CaptionLabel, 0, 0);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopPanel.ForeColor = System.Drawing.Color.White;
            this.TopPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.RowCount = 1;
            this.TopPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TopPanel.Size = new System.Drawing.Size(417, 23);
            this.TopPanel.TabIndex = 0;
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionLabel.Location = new System.Drawing.Point(8, 4);
            this.CaptionLabel.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(38, 15);
            this.CaptionLabel.TabIndex = 1;
            this.CaptionLabel.Text = "label1";
            // 
            // CodexSellectionPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 353);
            this.Controls.Add(this.codexPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CodexSellectionPicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CodexSellectionPicker";
            this.Load += new System.EventHandler(this.CodexSellectionPicker_Load);
            this.CodexSelectionMenu.ResumeLayout(false);
            this.CodexSearchMenu.ResumeLayout(false);
            this.codexPanel1.ResumeLayout(false);
            this.codexPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sellectionGrid)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TopPanel;
        private Windows.Forms.CodexPanel codexPanel1;
        private System.Windows.Forms.Label CaptionLabel;
        private System.Windows.Forms.TableLayoutPanel SearchPanel;
        private System.Windows.Forms.DataGridView sellectionGrid;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button DropDownMenuButton;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Windows.Forms.CodexTextBox FilterTextEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip CodexSelectionMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InverserSelectionMenuItem;
        private System.Windows.Forms.ContextMenuStrip CodexSearchMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuWindowsKeyboard;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardEng;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardRus;
        private System.Windows.Forms.ToolStripMenuItem EnglishKeyboard;
        private System.Windows.Forms.ToolStripMenuItem RussianKeyboard;
    }
}
