namespace VELROVIK.Codex.Codex365
{
    partial class CodexDocumentListV2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.TopPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.SortLabel = new System.Windows.Forms.Label();
            this.FilterTextBox = new System.Windows.Forms.TextBox();
            this.CopyButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.codexListBox = new VELROVIK.Codex.CodexListBox.CodexListBoxV2();
            this.PagerPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FirstButton = new System.Windows.Forms.Button();
            this.PrevButton = new System.Windows.Forms.Button();
            this.Page1Button = new System.Windows.Forms.Button();
            this.Page2Button = new System.Windows.Forms.Button();
            this.Page3Button = new System.Windows.Forms.Button();
            this.Page4Button = new System.Windows.Forms.Button();
            this.Page5Button = new System.Windows.Forms.Button();
            this.Page6Button = new System.Windows.Forms.Button();
            this.Page7Button = new System.Windows.Forms.Button();
            this.Page8Button = new System.Windows.Forms.Button();
            this.Page9Button = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.LastButton = new System.Windows.Forms.Button();
            this.ListToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TopPanel.SuspendLayout();
            this.PagerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.TopPanel.ColumnCount = 5;
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TopPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TopPanel.Controls.Add(this.CaptionLabel, 0, 0);
            this.TopPanel.Controls.Add(this.SortLabel, 1, 0);
            this.TopPanel.Controls.Add(this.FilterTextBox, 2, 0);
            this.TopPanel.Controls.Add(this.CopyButton, 3, 0);
            this.TopPanel.Controls.Add(this.SaveButton, 4, 0);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.TopPanel.RowCount = 1;
            this.TopPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TopPanel.Size = new System.Drawing.Size(918, 44);
            this.TopPanel.TabIndex = 0;
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.CaptionLabel.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(100, 17);
            this.CaptionLabel.TabIndex = 0;
            // 
            // SortLabel
            // 
            this.SortLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SortLabel.AutoSize = true;
            this.SortLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SortLabel.ForeColor = System.Drawing.Color.DimGray;
            this.SortLabel.Name = "SortLabel";
            this.SortLabel.Size = new System.Drawing.Size(0, 15);
            this.SortLabel.TabIndex = 1;
            // 
            // FilterTextBox
            // 
            this.FilterTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FilterTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.Size = new System.Drawing.Size(260, 25);
            this.FilterTextBox.TabIndex = 2;
            this.ListToolTip.SetToolTip(this.FilterTextBox, "სიის გაფილტვრა სათაურის ტექსტით");
            this.FilterTextBox.TextChanged += new System.EventHandler(this.FilterTextBox_TextChanged);
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CopyButton.FlatAppearance.BorderSize = 0;
            this.CopyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(31, 31);
            this.CopyButton.TabIndex = 3;
            this.CopyButton.Text = "\uE8C8";
            this.ListToolTip.SetToolTip(this.CopyButton, "სიის კოპირება");
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SaveButton.FlatAppearance.BorderSize = 0;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(31, 31);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "\uE74E";
            this.ListToolTip.SetToolTip(this.SaveButton, "სიის შენახვა (RTF)");
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // codexListBox
            // 
            this.codexListBox.BackColor = System.Drawing.Color.White;
            this.codexListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codexListBox.Location = new System.Drawing.Point(0, 44);
            this.codexListBox.Name = "codexListBox";
            this.codexListBox.Size = new System.Drawing.Size(918, 480);
            this.codexListBox.TabIndex = 1;
            this.codexListBox.DocumentClick += new VELROVIK.Codex.CodexListBox.CallDocumentEventHandler(this.codexListBox_DocumentClick);
            // 
            // PagerPanel
            // 
            this.PagerPanel.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.PagerPanel.Controls.Add(this.FirstButton);
            this.PagerPanel.Controls.Add(this.PrevButton);
            this.PagerPanel.Controls.Add(this.Page1Button);
            this.PagerPanel.Controls.Add(this.Page2Button);
            this.PagerPanel.Controls.Add(this.Page3Button);
            this.PagerPanel.Controls.Add(this.Page4Button);
            this.PagerPanel.Controls.Add(this.Page5Button);
            this.PagerPanel.Controls.Add(this.Page6Button);
            this.PagerPanel.Controls.Add(this.Page7Button);
            this.PagerPanel.Controls.Add(this.Page8Button);
            this.PagerPanel.Controls.Add(this.Page9Button);
            this.PagerPanel.Controls.Add(this.NextButton);
            this.PagerPanel.Controls.Add(this.LastButton);
            this.PagerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerPanel.Location = new System.Drawing.Point(0, 524);
            this.PagerPanel.Name = "PagerPanel";
            this.PagerPanel.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.PagerPanel.Size = new System.Drawing.Size(918, 36);
            this.PagerPanel.TabIndex = 2;
            this.PagerPanel.Visible = false;
            // 
            // FirstButton
            // 
            this.FirstButton.FlatAppearance.BorderSize = 0;
            this.FirstButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirstButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FirstButton.Margin = new System.Windows.Forms.Padding(1);
            this.FirstButton.Name = "FirstButton";
            this.FirstButton.Size = new System.Drawing.Size(36, 30);
            this.FirstButton.TabIndex = 0;
            this.FirstButton.Text = "\uE892";
            this.FirstButton.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // PrevButton
            // 
            this.PrevButton.FlatAppearance.BorderSize = 0;
            this.PrevButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PrevButton.Margin = new System.Windows.Forms.Padding(1);
            this.PrevButton.Name = "PrevButton";
            this.PrevButton.Size = new System.Drawing.Size(36, 30);
            this.PrevButton.TabIndex = 1;
            this.PrevButton.Text = "\uE76B";
            this.PrevButton.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page1Button
            // 
            this.Page1Button.FlatAppearance.BorderSize = 0;
            this.Page1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page1Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page1Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page1Button.Name = "Page1Button";
            this.Page1Button.Size = new System.Drawing.Size(36, 30);
            this.Page1Button.TabIndex = 2;
            this.Page1Button.Text = "1";
            this.Page1Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page2Button
            // 
            this.Page2Button.FlatAppearance.BorderSize = 0;
            this.Page2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page2Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page2Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page2Button.Name = "Page2Button";
            this.Page2Button.Size = new System.Drawing.Size(36, 30);
            this.Page2Button.TabIndex = 3;
            this.Page2Button.Text = "2";
            this.Page2Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page3Button
            // 
            this.Page3Button.FlatAppearance.BorderSize = 0;
            this.Page3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page3Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page3Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page3Button.Name = "Page3Button";
            this.Page3Button.Size = new System.Drawing.Size(36, 30);
            this.Page3Button.TabIndex = 4;
            this.Page3Button.Text = "3";
            this.Page3Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page4Button
            // 
            this.Page4Button.FlatAppearance.BorderSize = 0;
            this.Page4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page4Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page4Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page4Button.Name = "Page4Button";
            this.Page4Button.Size = new System.Drawing.Size(36, 30);
            this.Page4Button.TabIndex = 5;
            this.Page4Button.Text = "4";
            this.Page4Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page5Button
            // 
            this.Page5Button.FlatAppearance.BorderSize = 0;
            this.Page5Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page5Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page5Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page5Button.Name = "Page5Button";
            this.Page5Button.Size = new System.Drawing.Size(36, 30);
            this.Page5Button.TabIndex = 6;
            this.Page5Button.Text = "5";
            this.Page5Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page6Button
            // 
            this.Page6Button.FlatAppearance.BorderSize = 0;
            this.Page6Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page6Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page6Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page6Button.Name = "Page6Button";
            this.Page6Button.Size = new System.Drawing.Size(36, 30);
            this.Page6Button.TabIndex = 7;
            this.Page6Button.Text = "6";
            this.Page6Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page7Button
            // 
            this.Page7Button.FlatAppearance.BorderSize = 0;
            this.Page7Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page7Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page7Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page7Button.Name = "Page7Button";
            this.Page7Button.Size = new System.Drawing.Size(36, 30);
            this.Page7Button.TabIndex = 8;
            this.Page7Button.Text = "7";
            this.Page7Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page8Button
            // 
            this.Page8Button.FlatAppearance.BorderSize = 0;
            this.Page8Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page8Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page8Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page8Button.Name = "Page8Button";
            this.Page8Button.Size = new System.Drawing.Size(36, 30);
            this.Page8Button.TabIndex = 9;
            this.Page8Button.Text = "8";
            this.Page8Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // Page9Button
            // 
            this.Page9Button.FlatAppearance.BorderSize = 0;
            this.Page9Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Page9Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Page9Button.Margin = new System.Windows.Forms.Padding(1);
            this.Page9Button.Name = "Page9Button";
            this.Page9Button.Size = new System.Drawing.Size(36, 30);
            this.Page9Button.TabIndex = 10;
            this.Page9Button.Text = "9";
            this.Page9Button.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NextButton.Margin = new System.Windows.Forms.Padding(1);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(36, 30);
            this.NextButton.TabIndex = 11;
            this.NextButton.Text = "\uE76C";
            this.NextButton.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // LastButton
            // 
            this.LastButton.FlatAppearance.BorderSize = 0;
            this.LastButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LastButton.Font = new System.Drawing.Font("Segoe MDL2 Assets", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LastButton.Margin = new System.Windows.Forms.Padding(1);
            this.LastButton.Name = "LastButton";
            this.LastButton.Size = new System.Drawing.Size(36, 30);
            this.LastButton.TabIndex = 12;
            this.LastButton.Text = "\uE893";
            this.LastButton.Click += new System.EventHandler(this.PagerButton_Click);
            // 
            // CodexDocumentListV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(918, 560);
            this.Controls.Add(this.codexListBox);
            this.Controls.Add(this.PagerPanel);
            this.Controls.Add(this.TopPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CodexDocumentListV2";
            this.ShowInTaskbar = false;
            this.Text = "CodexDocumentListV2";
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.PagerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TopPanel;
        private System.Windows.Forms.Label CaptionLabel;
        private System.Windows.Forms.Label SortLabel;
        private System.Windows.Forms.TextBox FilterTextBox;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.Button SaveButton;
        private VELROVIK.Codex.CodexListBox.CodexListBoxV2 codexListBox;
        private System.Windows.Forms.FlowLayoutPanel PagerPanel;
        private System.Windows.Forms.Button FirstButton;
        private System.Windows.Forms.Button PrevButton;
        private System.Windows.Forms.Button Page1Button;
        private System.Windows.Forms.Button Page2Button;
        private System.Windows.Forms.Button Page3Button;
        private System.Windows.Forms.Button Page4Button;
        private System.Windows.Forms.Button Page5Button;
        private System.Windows.Forms.Button Page6Button;
        private System.Windows.Forms.Button Page7Button;
        private System.Windows.Forms.Button Page8Button;
        private System.Windows.Forms.Button Page9Button;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button LastButton;
        private System.Windows.Forms.ToolTip ListToolTip;
    }
}
