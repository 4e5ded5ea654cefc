namespace VELROVIK.Codex.Codex365.CodexGlobalServer.Configuration
{
    partial class SerialProtection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexTextBox1;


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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            codexTextBox1 = new Codex.Windows.Forms.CodexWinUIEditBox();
            CancelButton = new System.Windows.Forms.Button();
            OkButton = new System.Windows.Forms.Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(codexTextBox1, 0, 2);
            tableLayoutPanel1.Controls.Add(CancelButton, 2, 3);
            tableLayoutPanel1.Controls.Add(OkButton, 1, 3);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(380, 155);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 3);
            label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 85, 184);
            label1.Location = new System.Drawing.Point(19, 18);
            label1.Margin = new System.Windows.Forms.Padding(19, 18, 3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(253, 25);
            label1.TabIndex = 16;
            label1.Text = "შეიყვენეთ გასაღების PIN";
            // 
            // label2
            // 
            label2.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label2, 3);
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(19, 54);
            label2.Margin = new System.Windows.Forms.Padding(19, 8, 0, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(214, 15);
            label2.TabIndex = 15;
            label2.Text = "თქვენი გასაღები დაცულია PIN ით";
            // 
            // codexTextBox1
            // 
            codexTextBox1.AddressBarContextMenu = null;
            codexTextBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            codexTextBox1.CodexTextBoxLeftButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox1.CodexTextBoxLeftButton1.ContextMenu = null;
            codexTextBox1.CodexTextBoxLeftButton1.Enabled = false;
            codexTextBox1.CodexTextBoxLeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox1.CodexTextBoxLeftButton1.Image = null;
            codexTextBox1.CodexTextBoxLeftButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox1.CodexTextBoxLeftButton1.Visible = false;
            codexTextBox1.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox1.CodexTextBoxRightButton1.ContextMenu = null;
            codexTextBox1.CodexTextBoxRightButton1.Enabled = false;
            codexTextBox1.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox1.CodexTextBoxRightButton1.Image = null;
            codexTextBox1.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox1.CodexTextBoxRightButton1.Visible = false;
            codexTextBox1.CodexTextBoxRightButton2.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox1.CodexTextBoxRightButton2.ContextMenu = null;
            codexTextBox1.CodexTextBoxRightButton2.Enabled = false;
            codexTextBox1.CodexTextBoxRightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox1.CodexTextBoxRightButton2.Image = null;
            codexTextBox1.CodexTextBoxRightButton2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox1.CodexTextBoxRightButton2.Visible = false;
            tableLayoutPanel1.SetColumnSpan(codexTextBox1, 3);
            codexTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            codexTextBox1.Location = new System.Drawing.Point(19, 82);
            codexTextBox1.Margin = new System.Windows.Forms.Padding(19, 5, 19, 5);
            codexTextBox1.MinimumSize = new System.Drawing.Size(50, 24);
            codexTextBox1.Name = "codexTextBox1";
            codexTextBox1.NullText = "";
            codexTextBox1.PasswordChar = '*';
            codexTextBox1.Size = new System.Drawing.Size(333, 24);
            codexTextBox1.TabIndex = 17;
            codexTextBox1.CodexWinUITextBoxKeyUp += codexTextBox1_CodexWinUITextBoxKeyUp;
            codexTextBox1.Layout += codexTextBox1_Layout;
            // 
            // CancelButton
            // 
            CancelButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            CancelButton.Location = new System.Drawing.Point(226, 116);
            CancelButton.Margin = new System.Windows.Forms.Padding(9, 5, 14, 5);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(140, 28);
            CancelButton.TabIndex = 11;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += ultraButton1_Click;
            // 
            // OkButton
            // 
            OkButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OkButton.Location = new System.Drawing.Point(68, 116);
            OkButton.Margin = new System.Windows.Forms.Padding(9, 5, 9, 5);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(140, 28);
            OkButton.TabIndex = 10;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += ultraButton2_Click;
            // 
            // SerialProtection
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(380, 155);
            Controls.Add(tableLayoutPanel1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SerialProtection";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "პროდუქტის გასაღები";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
