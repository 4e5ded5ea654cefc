using VELROVIK.Codex.Codex365.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    partial class LicenseExpired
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseExpired));
            PanelTop = new TableLayoutPanel();
            Label_WarningIcon = new Label();
            Label_Top1 = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            label2 = new Label();
            LicenseLabelTop = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            Warrning2 = new Label();
            Warrning1 = new Label();
            tableLayoutPanel4 = new TableLayoutPanel();
            Warrning3 = new Label();
            ValidateLicneseLink = new LinkLabel();
            tableLayoutPanel5 = new TableLayoutPanel();
            CloseButton = new Button();
            PanelTop.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // PanelTop
            // 
            PanelTop.AutoSize = true;
            PanelTop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PanelTop.BackColor = Color.Maroon;
            PanelTop.ColumnCount = 3;
            PanelTop.ColumnStyles.Add(new ColumnStyle());
            PanelTop.ColumnStyles.Add(new ColumnStyle());
            PanelTop.ColumnStyles.Add(new ColumnStyle());
            PanelTop.Controls.Add(Label_WarningIcon, 0, 0);
            PanelTop.Controls.Add(Label_Top1, 1, 0);
            PanelTop.Controls.Add(LicenseLabelTop, 2, 0);
            PanelTop.Dock = DockStyle.Top;
            PanelTop.ForeColor = Color.White;
            PanelTop.Location = new Point(0, 0);
            PanelTop.Name = "PanelTop";
            PanelTop.RowCount = 1;
            PanelTop.RowStyles.Add(new RowStyle());
            PanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            PanelTop.Size = new Size(588, 56);
            PanelTop.TabIndex = 26;
            // 
            // Label_WarningIcon
            // 
            Label_WarningIcon.AutoSize = true;
            Label_WarningIcon.BackColor = Color.Transparent;
            Label_WarningIcon.Font = new Font("Segoe MDL2 Assets", 24F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_WarningIcon.Location = new Point(3, 0);
            Label_WarningIcon.Name = "Label_WarningIcon";
            Label_WarningIcon.Padding = new Padding(12);
            Label_WarningIcon.Size = new Size(71, 56);
            Label_WarningIcon.TabIndex = 24;
            Label_WarningIcon.Text = "\uE814";
            // 
            // Label_Top1
            // 
            Label_Top1.AutoSize = true;
            Label_Top1.BackColor = Color.Transparent;
            Label_Top1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label_Top1.Location = new Point(80, 0);
            Label_Top1.Name = "Label_Top1";
            Label_Top1.Padding = new Padding(12);
            Label_Top1.Size = new Size(168, 49);
            Label_Top1.TabIndex = 7;
            Label_Top1.Text = "კოდექსი 365";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(label2, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(0, 56);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(588, 29);
            tableLayoutPanel2.TabIndex = 27;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(label2, 3);
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 8);
            label2.Margin = new Padding(12, 8, 0, 0);
            label2.Name = "label2";
            label2.Size = new Size(347, 21);
            label2.TabIndex = 27;
            label2.Text = "კოდექსის ლიცენზია არავალიდურია";
            // 
            // LicenseLabelTop
            // 
            LicenseLabelTop.Anchor = AnchorStyles.Right;
            LicenseLabelTop.AutoSize = true;
            LicenseLabelTop.BackColor = Color.Transparent;
            LicenseLabelTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LicenseLabelTop.Location = new Point(447, 17);
            LicenseLabelTop.Margin = new Padding(12);
            LicenseLabelTop.Name = "LicenseLabelTop";
            LicenseLabelTop.Size = new Size(129, 21);
            LicenseLabelTop.TabIndex = 8;
            LicenseLabelTop.Text = "Licence Expired";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(Warrning2, 0, 1);
            tableLayoutPanel3.Controls.Add(Warrning1, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(0, 85);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(588, 74);
            tableLayoutPanel3.TabIndex = 28;
            // 
            // Warrning2
            // 
            Warrning2.AutoSize = true;
            Warrning2.BackColor = Color.Transparent;
            tableLayoutPanel3.SetColumnSpan(Warrning2, 3);
            Warrning2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Warrning2.Location = new Point(12, 57);
            Warrning2.Margin = new Padding(12, 8, 0, 0);
            Warrning2.Name = "Warrning2";
            Warrning2.Size = new Size(251, 17);
            Warrning2.TabIndex = 27;
            Warrning2.Text = "კოდექსის ლიცენზია არავალიდურია";
            // 
            // Warrning1
            // 
            Warrning1.AutoSize = true;
            Warrning1.BackColor = Color.Transparent;
            tableLayoutPanel3.SetColumnSpan(Warrning1, 3);
            Warrning1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Warrning1.Location = new Point(12, 32);
            Warrning1.Margin = new Padding(12, 32, 0, 0);
            Warrning1.Name = "Warrning1";
            Warrning1.Size = new Size(98, 17);
            Warrning1.TabIndex = 8;
            Warrning1.Text = "Licence Expired";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.Controls.Add(ValidateLicneseLink, 2, 0);
            tableLayoutPanel4.Controls.Add(Warrning3, 0, 1);
            tableLayoutPanel4.Dock = DockStyle.Top;
            tableLayoutPanel4.Location = new Point(0, 159);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new Size(588, 54);
            tableLayoutPanel4.TabIndex = 29;
            // 
            // Warrning3
            // 
            Warrning3.AutoSize = true;
            Warrning3.BackColor = Color.Transparent;
            tableLayoutPanel4.SetColumnSpan(Warrning3, 3);
            Warrning3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Warrning3.Location = new Point(12, 37);
            Warrning3.Margin = new Padding(12, 8, 0, 0);
            Warrning3.Name = "Warrning3";
            Warrning3.Size = new Size(251, 17);
            Warrning3.TabIndex = 27;
            Warrning3.Text = "კოდექსის ლიცენზია არავალიდურია";
            // 
            // ValidateLicneseLink
            // 
            ValidateLicneseLink.ActiveLinkColor = Color.FromArgb(0, 100, 192);
            ValidateLicneseLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ValidateLicneseLink.AutoSize = true;
            ValidateLicneseLink.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ValidateLicneseLink.ForeColor = Color.FromArgb(0, 100, 192);
            ValidateLicneseLink.LinkColor = Color.FromArgb(0, 100, 192);
            ValidateLicneseLink.Location = new Point(500, 6);
            ValidateLicneseLink.Margin = new Padding(12, 6, 12, 6);
            ValidateLicneseLink.Name = "ValidateLicneseLink";
            ValidateLicneseLink.Size = new Size(76, 17);
            ValidateLicneseLink.TabIndex = 74;
            ValidateLicneseLink.TabStop = true;
            ValidateLicneseLink.Text = "ლიცენზია";
            ValidateLicneseLink.VisitedLinkColor = Color.FromArgb(0, 100, 192);
            ValidateLicneseLink.LinkClicked += ValidateLicneseLink_LinkClicked;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(CloseButton, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Bottom;
            tableLayoutPanel5.Location = new Point(0, 266);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new Size(588, 48);
            tableLayoutPanel5.TabIndex = 30;
            // 
            // CloseButton
            // 
            CloseButton.Anchor = AnchorStyles.None;
            CloseButton.BackColor = Color.FromArgb(204, 204, 204);
            CloseButton.DialogResult = DialogResult.Cancel;
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            CloseButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            CloseButton.FlatStyle = FlatStyle.Flat;
            CloseButton.Location = new Point(221, 10);
            CloseButton.Margin = new Padding(9, 5, 14, 5);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(140, 28);
            CloseButton.TabIndex = 12;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = false;
            CloseButton.Click += CloseButton_Click;
            // 
            // LicenseExpired
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(588, 314);
            Controls.Add(tableLayoutPanel5);
            Controls.Add(tableLayoutPanel4);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(PanelTop);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LicenseExpired";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Codex 365 License ";
            PanelTop.ResumeLayout(false);
            PanelTop.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TableLayoutPanel PanelTop;
        private Label Label_WarningIcon;
        private Label Label_Top1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private Label LicenseLabelTop;
        private TableLayoutPanel tableLayoutPanel3;
        private Label Warrning2;
        private Label Warrning1;
        private TableLayoutPanel tableLayoutPanel4;
        private Label Warrning3;
        private LinkLabel ValidateLicneseLink;
        private TableLayoutPanel tableLayoutPanel5;
        private Button CloseButton;
    }
}
