using VELROVIK.Codex.Windows.Forms;
namespace VELROVIK.Codex.Codex365.CodexPages.CodexAbout;
partial class CodexOfflinePage
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel Codex_Top_Panel;
    private CodexTableLayutPanel CodexTableLayutPanel13;
    private System.Windows.Forms.Label Codex_Info_Label1;
    private System.Windows.Forms.Label Codex_Info_ICON1;
    private CodexTableLayutPanel CodexTableLayutPanel1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label AppLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label LargeIcon;
    private System.Windows.Forms.Label AppLabel2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private CodexTableLayutPanel CodexTableLayutPanel5;
    private System.Windows.Forms.Label BuldLabel;
    private System.Windows.Forms.Label CopyrightLabel;
    private CodexTextBox codexTextBox1;
    private System.Windows.Forms.LinkLabel linkLabel1;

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
            Codex_Top_Panel = new System.Windows.Forms.Panel();
            CodexTableLayutPanel13 = new CodexTableLayutPanel();
            Codex_Info_Label1 = new System.Windows.Forms.Label();
            Codex_Info_ICON1 = new System.Windows.Forms.Label();
            CodexTableLayutPanel1 = new CodexTableLayutPanel();
            label8 = new System.Windows.Forms.Label();
            AppLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            LargeIcon = new System.Windows.Forms.Label();
            AppLabel2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            CodexTableLayutPanel5 = new CodexTableLayutPanel();
            CopyrightLabel = new System.Windows.Forms.Label();
            BuldLabel = new System.Windows.Forms.Label();
            codexTextBox1 = new CodexTextBox();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            Codex_Top_Panel.SuspendLayout();
            CodexTableLayutPanel13.SuspendLayout();
            CodexTableLayutPanel1.SuspendLayout();
            CodexTableLayutPanel5.SuspendLayout();
            SuspendLayout();
            //
            // Codex_Top_Panel
            //
            Codex_Top_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Codex_Top_Panel.BackColor = System.Drawing.Color.Gainsboro;
            Codex_Top_Panel.Controls.Add(CodexTableLayutPanel13);
            Codex_Top_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            Codex_Top_Panel.ForeColor = System.Drawing.Color.White;
            Codex_Top_Panel.Location = new System.Drawing.Point(0, 0);
            Codex_Top_Panel.Name = "Codex_Top_Panel";
            Codex_Top_Panel.Size = new System.Drawing.Size(918, 67);
            Codex_Top_Panel.TabIndex = 65;
            //
            // CodexTableLayutPanel13
            //
            CodexTableLayutPanel13.AutoSize = true;
            CodexTableLayutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel13.ColumnCount = 4;
            CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            CodexTableLayutPanel13.Controls.Add(Codex_Info_Label1, 1, 0);
            CodexTableLayutPanel13.Controls.Add(Codex_Info_ICON1, 0, 0);
            CodexTableLayutPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            CodexTableLayutPanel13.Location = new System.Drawing.Point(0, 0);
            CodexTableLayutPanel13.Name = "CodexTableLayutPanel13";
            CodexTableLayutPanel13.RowCount = 2;
            CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            CodexTableLayutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            CodexTableLayutPanel13.Size = new System.Drawing.Size(345, 67);
            CodexTableLayutPanel13.TabIndex = 56;
            //
            // Codex_Info_Label1
            //
            Codex_Info_Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Codex_Info_Label1.AutoSize = true;
            Codex_Info_Label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Codex_Info_Label1.ForeColor = System.Drawing.Color.Black;
            Codex_Info_Label1.Location = new System.Drawing.Point(56, 9);
            Codex_Info_Label1.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            Codex_Info_Label1.Name = "Codex_Info_Label1";
            Codex_Info_Label1.Size = new System.Drawing.Size(289, 15);
            Codex_Info_Label1.TabIndex = 0;
            Codex_Info_Label1.Text = "კოდექსის სერვისთან კავშირის პრობლემა";
            //
            // Codex_Info_ICON1
            //
            Codex_Info_ICON1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Codex_Info_ICON1.AutoSize = true;
            Codex_Info_ICON1.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Codex_Info_ICON1.ForeColor = System.Drawing.Color.Black; ;
            Codex_Info_ICON1.Location = new System.Drawing.Point(19, 11);
            Codex_Info_ICON1.Margin = new System.Windows.Forms.Padding(19, 5, 3, 0);
            Codex_Info_ICON1.Name = "Codex_Info_ICON1";
            Codex_Info_ICON1.Size = new System.Drawing.Size(22, 15);
            Codex_Info_ICON1.TabIndex = 3;
            Codex_Info_ICON1.Text = "\uF384";
            //
            // CodexTableLayutPanel1
            //
            CodexTableLayutPanel1.AutoSize = true;
            CodexTableLayutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel1.ColumnCount = 3;
            CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            CodexTableLayutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            CodexTableLayutPanel1.Controls.Add(label8, 2, 6);
            CodexTableLayutPanel1.Controls.Add(AppLabel, 1, 1);
            CodexTableLayutPanel1.Controls.Add(label1, 1, 5);
            CodexTableLayutPanel1.Controls.Add(LargeIcon, 1, 0);
            CodexTableLayutPanel1.Controls.Add(AppLabel2, 1, 2);
            CodexTableLayutPanel1.Controls.Add(label3, 1, 7);
            CodexTableLayutPanel1.Controls.Add(label4, 1, 8);
            CodexTableLayutPanel1.Controls.Add(label7, 1, 6);
            CodexTableLayutPanel1.Controls.Add(label6, 1, 9);
            CodexTableLayutPanel1.Controls.Add(label5, 1, 11);
            CodexTableLayutPanel1.Controls.Add(codexTextBox1, 1, 3);
            CodexTableLayutPanel1.Controls.Add(linkLabel1, 1, 12);
            CodexTableLayutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            CodexTableLayutPanel1.Location = new System.Drawing.Point(0, 67);
            CodexTableLayutPanel1.Margin = new System.Windows.Forms.Padding(14, 6, 9, 6);
            CodexTableLayutPanel1.Name = "CodexTableLayutPanel1";
            CodexTableLayutPanel1.RowCount = 13;
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel1.Size = new System.Drawing.Size(918, 484);
            CodexTableLayutPanel1.TabIndex = 64;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(696, 310);
            label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(18, 15);
            label8.TabIndex = 96;
            label8.Text = "\uE117";
            label8.Visible = false;
            // 
            // AppLabel
            // 
            AppLabel.AutoSize = true;
            CodexTableLayutPanel1.SetColumnSpan(AppLabel, 2);
            AppLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            AppLabel.ForeColor = System.Drawing.Color.Maroon;
            AppLabel.Location = new System.Drawing.Point(186, 108);
            AppLabel.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            AppLabel.Name = "AppLabel";
            AppLabel.Size = new System.Drawing.Size(397, 30);
            AppLabel.TabIndex = 92;
            AppLabel.Text = "თქვენ არ ხართ დაკავშირებული";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(186, 286);
            label1.Margin = new System.Windows.Forms.Padding(3, 32, 3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 15);
            label1.TabIndex = 94;
            label1.Text = "სცადეთ:";
            // 
            // LargeIcon
            // 
            LargeIcon.AutoSize = true;
            LargeIcon.Font = new System.Drawing.Font("Segoe MDL2 Assets", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LargeIcon.ForeColor = System.Drawing.Color.Maroon;
            LargeIcon.Location = new System.Drawing.Point(186, 48);
            LargeIcon.Margin = new System.Windows.Forms.Padding(3, 48, 3, 0);
            LargeIcon.Name = "LargeIcon";
            LargeIcon.Size = new System.Drawing.Size(69, 48);
            LargeIcon.TabIndex = 93;
            LargeIcon.Text = "\uF384";
            // 
            // AppLabel2
            // 
            AppLabel2.AutoSize = true;
            AppLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            AppLabel2.ForeColor = System.Drawing.Color.Black;
            AppLabel2.Location = new System.Drawing.Point(186, 150);
            AppLabel2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            AppLabel2.Name = "AppLabel2";
            AppLabel2.Size = new System.Drawing.Size(235, 15);
            AppLabel2.TabIndex = 93;
            AppLabel2.Text = "კოდექსი 365 ის მონაცემთა სერვისთან";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(186, 337);
            label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(194, 15);
            label3.TabIndex = 94;
            label3.Text = "• შეამოწმეთ კავშირი ქსელთან";
            // 
            // label4
            // 
            label4.AutoSize = true;
            CodexTableLayutPanel1.SetColumnSpan(label4, 2);
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(186, 364);
            label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(345, 15);
            label4.TabIndex = 95;
            label4.Text = "• დარწმუნდით, რომ კოდექსის სერვისები გაშევებულია";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(186, 310);
            label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(242, 15);
            label7.TabIndex = 95;
            label7.Text = "• გამოიყენეთ კოდექსის Refresh ღილაკი";
            // 
            // label6
            // 
            label6.AutoSize = true;
            CodexTableLayutPanel1.SetColumnSpan(label6, 2);
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(186, 391);
            label6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(291, 15);
            label6.TabIndex = 97;
            label6.Text = "• დაუკავშირდით სისტემურ ადმინისტრატორს";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(186, 418);
            label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(266, 15);
            label5.TabIndex = 96;
            label5.Text = "• შეცვალეთ კოდექსი 365 ის კონფიგურაცია";
            // 
            // CodexTableLayutPanel5
            //
            CodexTableLayutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel5.ColumnCount = 2;
            CodexTableLayutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            CodexTableLayutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            CodexTableLayutPanel5.Controls.Add(CopyrightLabel, 0, 0);
            CodexTableLayutPanel5.Controls.Add(BuldLabel, 1, 0);
            CodexTableLayutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            CodexTableLayutPanel5.Location = new System.Drawing.Point(0, 590);
            CodexTableLayutPanel5.Name = "CodexTableLayutPanel5";
            CodexTableLayutPanel5.RowCount = 1;
            CodexTableLayutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTableLayutPanel5.Size = new System.Drawing.Size(918, 22);
            CodexTableLayutPanel5.TabIndex = 91;
            //
            // CopyrightLabel
            //
            CopyrightLabel.AutoSize = true;
            CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CopyrightLabel.ForeColor = System.Drawing.Color.DarkGray;
            CopyrightLabel.Location = new System.Drawing.Point(3, 0);
            CopyrightLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.Size = new System.Drawing.Size(320, 15);
            CopyrightLabel.TabIndex = 4;
            CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2026 by Sample Vendor Ltd";
            //
            // BuldLabel
            //
            BuldLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            BuldLabel.AutoSize = true;
            BuldLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BuldLabel.ForeColor = System.Drawing.Color.DarkGray;
            BuldLabel.Location = new System.Drawing.Point(872, 2);
            BuldLabel.Margin = new System.Windows.Forms.Padding(3, 0, 12, 2);
            BuldLabel.Name = "BuldLabel";
            BuldLabel.Size = new System.Drawing.Size(34, 15);
            BuldLabel.TabIndex = 3;
            BuldLabel.Text = "Build";
            // 
            // codexTextBox1
            // 
            codexTextBox1.ActiveBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            codexTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            codexTextBox1.BackColor = System.Drawing.Color.White;
            codexTextBox1.BorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
            codexTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            codexTextBox1.Location = new System.Drawing.Point(186, 171);
            codexTextBox1.Multiline = true;
            codexTextBox1.Name = "codexTextBox1";
            codexTextBox1.NullText = "";
            codexTextBox1.ReadOnly = true;
            codexTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            codexTextBox1.Size = new System.Drawing.Size(504, 80);
            codexTextBox1.TabIndex = 98;
            //
            // linkLabel1
            //
            linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 45, 154);
            linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel1.LinkColor = System.Drawing.Color.FromArgb(0, 95, 184);
            linkLabel1.Location = new System.Drawing.Point(186, 463);
            linkLabel1.Margin = new System.Windows.Forms.Padding(3, 24, 3, 6);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(175, 15);
            linkLabel1.TabIndex = 97;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "კონფიგურაციის ცვლილება";
            linkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 95, 184);
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            //
            // CodexOfflinePage
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(918, 612);
            Controls.Add(CodexTableLayutPanel5);
            Controls.Add(CodexTableLayutPanel1);
            Controls.Add(Codex_Top_Panel);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "CodexOfflinePage";
            Text = "CodexOfflinePage";
            Load += CodexAboutPage_Load;

            Codex_Top_Panel.ResumeLayout(false);
            Codex_Top_Panel.PerformLayout();
            CodexTableLayutPanel13.ResumeLayout(false);
            CodexTableLayutPanel13.PerformLayout();
            CodexTableLayutPanel1.ResumeLayout(false);
            CodexTableLayutPanel1.PerformLayout();
            CodexTableLayutPanel5.ResumeLayout(false);
            CodexTableLayutPanel5.PerformLayout();
            this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
