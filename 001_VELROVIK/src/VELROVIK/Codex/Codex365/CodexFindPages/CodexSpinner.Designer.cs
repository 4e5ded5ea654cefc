namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    partial class CodexSpinner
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Codex_MainForm_Spinner = new System.Windows.Forms.PictureBox();
            this.Codex_MainForm_Spinner_Label = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codex_MainForm_Spinner)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.Codex_MainForm_Spinner, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Codex_MainForm_Spinner_Label, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Codex_MainForm_Spinner
            // 
            this.Codex_MainForm_Spinner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Codex_MainForm_Spinner.Image = global::VELROVIK.Codex.Codex365.Properties.Resources.Rolling_200;
            this.Codex_MainForm_Spinner.Location = new System.Drawing.Point(300, 40);
            this.Codex_MainForm_Spinner.Name = "Codex_MainForm_Spinner";
            this.Codex_MainForm_Spinner.Size = new System.Drawing.Size(200, 200);
            this.Codex_MainForm_Spinner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Codex_MainForm_Spinner.TabIndex = 0;
            this.Codex_MainForm_Spinner.TabStop = false;
            // 
            // Codex_MainForm_Spinner_Label
            // 
            this.Codex_MainForm_Spinner_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Codex_MainForm_Spinner_Label.AutoSize = true;
            this.Codex_MainForm_Spinner_Label.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Codex_MainForm_Spinner_Label.Location = new System.Drawing.Point(300, 252);
            this.Codex_MainForm_Spinner_Label.Margin = new System.Windows.Forms.Padding(6);
            this.Codex_MainForm_Spinner_Label.Name = "Codex_MainForm_Spinner_Label";
            this.Codex_MainForm_Spinner_Label.Size = new System.Drawing.Size(200, 21);
            this.Codex_MainForm_Spinner_Label.TabIndex = 1;
            this.Codex_MainForm_Spinner_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CodexSpinner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CodexSpinner";
            this.ShowInTaskbar = false;
            this.Text = "CodexSpinner";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codex_MainForm_Spinner)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.PictureBox Codex_MainForm_Spinner;
        public System.Windows.Forms.Label Codex_MainForm_Spinner_Label;
    }
}
