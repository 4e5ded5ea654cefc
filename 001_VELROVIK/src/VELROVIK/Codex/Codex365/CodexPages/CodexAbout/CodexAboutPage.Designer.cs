namespace VELROVIK.Codex.Codex365.CodexPages.CodexAbout
{
    partial class CodexAboutPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LargeIcon;
        private System.Windows.Forms.Label AppLabel;
        private System.Windows.Forms.Label AppLabel2;
        private System.Windows.Forms.Label BuldLabel;
        private System.Windows.Forms.Label CopyrightLabel;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LargeIcon = new System.Windows.Forms.Label();
            this.AppLabel = new System.Windows.Forms.Label();
            this.AppLabel2 = new System.Windows.Forms.Label();
            this.BuldLabel = new System.Windows.Forms.Label();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.LargeIcon, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.AppLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.AppLabel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.BuldLabel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CopyrightLabel, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(918, 560);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // LargeIcon
            // 
            this.LargeIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LargeIcon.AutoSize = true;
            this.LargeIcon.Font = new System.Drawing.Font("Segoe MDL2 Assets", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LargeIcon.ForeColor = System.Drawing.Color.FromArgb(0, 103, 176);
            this.LargeIcon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 16);
            this.LargeIcon.Name = "LargeIcon";
            this.LargeIcon.TabIndex = 0;
            // 
            // AppLabel
            // 
            this.AppLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AppLabel.AutoSize = true;
            this.AppLabel.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.AppLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.AppLabel.Name = "AppLabel";
            this.AppLabel.TabIndex = 1;
            this.AppLabel.Text = "კოდექსი 365";
            // 
            // AppLabel2
            // 
            this.AppLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AppLabel2.AutoSize = true;
            this.AppLabel2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AppLabel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.AppLabel2.Name = "AppLabel2";
            this.AppLabel2.TabIndex = 2;
            this.AppLabel2.Text = "კოდექსი, კოდიფიცირებული, ხელშეკრულებები";
            // BuldLabel
            // 
            this.BuldLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BuldLabel.AutoSize = true;
            this.BuldLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BuldLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.BuldLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.BuldLabel.Name = "BuldLabel";
            this.BuldLabel.TabIndex = 4;
            this.BuldLabel.Text = "Build";
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CopyrightLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.TabIndex = 5;
            this.CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2026 by Sample Vendor Ltd";
            // 
            // CodexAboutPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(918, 560);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CodexAboutPage";
            this.ShowInTaskbar = false;
            this.Text = "CodexAboutPage";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
