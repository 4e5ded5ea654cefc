/*
 * Builds the child controls: a bordered panel holds an eleven-column table whose only stretching
 * column, index 5, holds the text box, with LeftButton1 at column 0 and the right buttons at
 * columns 9 and 10.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    public partial class CodexWinUIEditBox : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private CodexPanelWithBorders ControlContainerPanel;
        private TableLayoutPanel CodexTextBoxBarLayout;
        private Button RightButton1;
        private Button RightButton2;
        private Button LeftButton1;
        protected CodexTextBoxWithWaterMark codexTextBox;
        private ContextMenuStrip EmptyMenu;

        protected override void Dispose(bool disposing)
        {
            // The components container owns EmptyMenu, so disposing it also disposes that menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EmptyMenu = new ContextMenuStrip(this.components);
            this.ControlContainerPanel = new CodexPanelWithBorders();
            this.CodexTextBoxBarLayout = new TableLayoutPanel();
            this.RightButton1 = new Button();
            this.RightButton2 = new Button();
            this.LeftButton1 = new Button();
            this.codexTextBox = new CodexTextBoxWithWaterMark();
            this.ControlContainerPanel.SuspendLayout();
            this.CodexTextBoxBarLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // EmptyMenu
            // 
            this.EmptyMenu.ImageScalingSize = new Size(32, 32);
            this.EmptyMenu.Name = "EmptyMenu";
            this.EmptyMenu.Size = new Size(61, 4);
            // 
            // ControlContainerPanel
            // 
            this.ControlContainerPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ControlContainerPanel.BackColor = Color.White;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorBottom = Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorLeft = Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorRight = Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorTop = Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithBottom = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithLeft = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithRight = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithTop = 1;
            this.ControlContainerPanel.Controls.Add(this.CodexTextBoxBarLayout);
            this.ControlContainerPanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ControlContainerPanel.HasInnerBorder = true;
            this.ControlContainerPanel.Location = new Point(1, 1);
            this.ControlContainerPanel.Margin = new Padding(1);
            this.ControlContainerPanel.Name = "ControlContainerPanel";
            this.ControlContainerPanel.Padding = new Padding(2);
            this.ControlContainerPanel.Size = new Size(223, 41);
            this.ControlContainerPanel.TabIndex = 13;
            // 
            // CodexTextBoxBarLayout
            // 
            this.CodexTextBoxBarLayout.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.CodexTextBoxBarLayout.AutoSize = true;
            this.CodexTextBoxBarLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CodexTextBoxBarLayout.BackColor = Color.White;
            this.CodexTextBoxBarLayout.ColumnCount = 11;
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new ColumnStyle());
            this.CodexTextBoxBarLayout.Controls.Add(this.RightButton1, 10, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.RightButton2, 9, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.LeftButton1, 0, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.codexTextBox, 5, 0);
            this.CodexTextBoxBarLayout.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CodexTextBoxBarLayout.Location = new Point(4, 1);
            this.CodexTextBoxBarLayout.Margin = new Padding(0);
            this.CodexTextBoxBarLayout.Name = "CodexTextBoxBarLayout";
            this.CodexTextBoxBarLayout.RowCount = 1;
            this.CodexTextBoxBarLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.CodexTextBoxBarLayout.Size = new Size(217, 27);
            this.CodexTextBoxBarLayout.TabIndex = 0;
            // 
            // RightButton1
            // 
            this.RightButton1.AutoSize = true;
            this.RightButton1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.RightButton1.BackColor = Color.White;
            this.RightButton1.FlatAppearance.BorderColor = Color.White;
            this.RightButton1.FlatAppearance.BorderSize = 0;
            this.RightButton1.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.RightButton1.FlatStyle = FlatStyle.Flat;
            this.RightButton1.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RightButton1.Location = new Point(182, 1);
            this.RightButton1.Margin = new Padding(3, 1, 3, 1);
            this.RightButton1.Name = "RightButton1";
            this.RightButton1.Size = new Size(32, 25);
            this.RightButton1.TabIndex = 5;
            this.RightButton1.TabStop = false;
            this.RightButton1.Tag = "R1";
            this.RightButton1.Text = "\uE2FD";
            this.RightButton1.UseVisualStyleBackColor = false;
            this.RightButton1.Click += new EventHandler(this.Button_Click);
            this.RightButton1.MouseDown += new MouseEventHandler(this.Button_MouseDown);
            // 
            // RightButton2
            // 
            this.RightButton2.AutoSize = true;
            this.RightButton2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.RightButton2.BackColor = Color.White;
            this.RightButton2.FlatAppearance.BorderColor = Color.White;
            this.RightButton2.FlatAppearance.BorderSize = 0;
            this.RightButton2.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.RightButton2.FlatStyle = FlatStyle.Flat;
            this.RightButton2.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RightButton2.Location = new Point(144, 1);
            this.RightButton2.Margin = new Padding(3, 1, 3, 1);
            this.RightButton2.Name = "RightButton2";
            this.RightButton2.Size = new Size(32, 25);
            this.RightButton2.TabIndex = 4;
            this.RightButton2.TabStop = false;
            this.RightButton2.Tag = "R2";
            this.RightButton2.Text = "\uE2FD";
            this.RightButton2.UseVisualStyleBackColor = false;
            this.RightButton2.Click += new EventHandler(this.Button_Click);
            this.RightButton2.MouseDown += new MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton1
            // 
            this.LeftButton1.AutoSize = true;
            this.LeftButton1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.LeftButton1.BackColor = Color.White;
            this.LeftButton1.FlatAppearance.BorderColor = Color.White;
            this.LeftButton1.FlatAppearance.BorderSize = 0;
            this.LeftButton1.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.LeftButton1.FlatStyle = FlatStyle.Flat;
            this.LeftButton1.Font = new Font("Segoe UI Symbol", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton1.Location = new Point(3, 1);
            this.LeftButton1.Margin = new Padding(3, 1, 3, 1);
            this.LeftButton1.Name = "LeftButton1";
            this.LeftButton1.Size = new Size(33, 25);
            this.LeftButton1.TabIndex = 6;
            this.LeftButton1.TabStop = false;
            this.LeftButton1.Tag = "L1";
            this.LeftButton1.Text = "\uE1F8";
            this.LeftButton1.UseVisualStyleBackColor = false;
            this.LeftButton1.Click += new EventHandler(this.Button_Click);
            this.LeftButton1.MouseDown += new MouseEventHandler(this.Button_MouseDown);
            // 
            // codexTextBox
            // 
            this.codexTextBox.ActiveBorderColor = Color.White;
            this.codexTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.codexTextBox.BackColor = Color.White;
            this.codexTextBox.BorderColor = Color.White;
            this.codexTextBox.BorderStyle = BorderStyle.None;
            this.codexTextBox.ContextMenuStrip = this.EmptyMenu;
            this.codexTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.codexTextBox.Location = new Point(41, 5);
            this.codexTextBox.Margin = new Padding(2, 1, 2, 1);
            this.codexTextBox.Name = "codexTextBox";
            this.codexTextBox.NullText = "";
            this.codexTextBox.ShortcutsEnabled = false;
            this.codexTextBox.Size = new Size(98, 16);
            this.codexTextBox.TabIndex = 1;
            this.codexTextBox.WordWrap = false;
            this.codexTextBox.Enter += new EventHandler(this.CodexAddressBarTextBox_Enter);
            this.codexTextBox.Leave += new EventHandler(this.CodexAddressBarTextBox_Leave);
            // 
            // CodexWinUIEditBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.ControlContainerPanel);
            this.DoubleBuffered = true;
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(0);
            this.Name = "CodexWinUIEditBox";
            this.Size = new Size(229, 60);
            this.Load += new EventHandler(this.CodexAddressBar_Load);
            this.Enter += new EventHandler(this.CodexWinUIEditBox_Enter);
            this.Leave += new EventHandler(this.CodexWinUIEditBox_Leave);
            this.MouseDown += new MouseEventHandler(this.CodexWinUIEditBox_MouseDown);
            this.Resize += new EventHandler(this.CodexAddressBar_Resize);
            this.ControlContainerPanel.ResumeLayout(false);
            this.ControlContainerPanel.PerformLayout();
            this.CodexTextBoxBarLayout.ResumeLayout(false);
            this.CodexTextBoxBarLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
