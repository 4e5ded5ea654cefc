/*
 * Shows a modal-style form with two masked text boxes and an OK button, and hands a validated PIN
 * back to the caller through the public PIN field. The constructor builds the controls, rescales
 * their margins and sizes to the current DPI, and then clears PIN. The OK handler checks both
 * entries and stores the trimmed PIN only when they pass. The FormClosing handler cancels every
 * close while PIN is still empty, so the OK handler is the only way out.
 */
using VELROVIK.Windows.Forms;
using System;
using System.Windows.Forms;
using VELROVIK.Codex.Windows.Forms;
using System.ComponentModel;

namespace VELROVIK.Codex.Codex365.CodexGlobalServer.Configuration
{
    public class SerialProtectionEnter : Form
    {
        /// <summary>
        /// Stays empty until the OK handler accepts an entry, and the closing handler relies on
        /// that emptiness to block closing; callers read it after the form has closed.
        /// </summary>
        public string PIN;

        public SerialProtectionEnter()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to controls that are only
            // created there.
            AdjustDPI();
            this.PIN = "";
        }

        /// <summary>
        /// Each helper passes every component through LogicalToDeviceUnits, so at 200% scaling a
        /// logical value of 19 becomes 38 device pixels.
        /// </summary>
        private System.Windows.Forms.Padding CodexDPIPadding(int left, int top, int right, int bottom)
        {
            return new Padding(this.LogicalToDeviceUnits(left), this.LogicalToDeviceUnits(top), this.LogicalToDeviceUnits(right), this.LogicalToDeviceUnits(bottom));
        }

        private System.Windows.Forms.Padding CodexDPIPadding(System.Windows.Forms.Padding padding)
        {
            return new Padding(this.LogicalToDeviceUnits(padding.Left), this.LogicalToDeviceUnits(padding.Top), this.LogicalToDeviceUnits(padding.Right), this.LogicalToDeviceUnits(padding.Bottom));
        }

        private System.Drawing.Size CodexDPISize(int width, int height)
        {
            return new System.Drawing.Size(this.LogicalToDeviceUnits(width), this.LogicalToDeviceUnits(height));
        }

        private System.Drawing.Size CodexDPISize(System.Drawing.Size size)
        {
            return new System.Drawing.Size(this.LogicalToDeviceUnits(size.Width), this.LogicalToDeviceUnits(size.Height));
        }

        private System.Drawing.Point CodexDPIPoint(System.Drawing.Point point)
        {
            return new System.Drawing.Point(this.LogicalToDeviceUnits(point.X), this.LogicalToDeviceUnits(point.Y));
        }

        private System.Drawing.Point CodexDPIPoint(int X, int Y)
        {
            return new System.Drawing.Point(this.LogicalToDeviceUnits(X), this.LogicalToDeviceUnits(Y));
        }

        public void AdjustDPI()
        {
            // Suspending layout batches the margin and size changes into a single layout pass,
            // triggered by ResumeLayout.
            SuspendLayout();
            this.label1.Margin = CodexDPIPadding(19, 18, 3, 3);
            this.label2.Margin = CodexDPIPadding(19, 8, 0, 8);
            this.label3.Margin = CodexDPIPadding(19, 8, 0, 8);
            this.codexTextBox1.Margin = CodexDPIPadding(19, 5, 19, 5);
            this.codexTextBox1.Size = CodexDPISize(291, 24);

            this.codexTextBox2.Margin = CodexDPIPadding(19, 5, 19, 5);
            this.codexTextBox2.Size = CodexDPISize(291, 24);

            this.button1.Margin = CodexDPIPadding(9, 5, 9, 5);
            this.button1.Size = CodexDPISize(140, 28);

            // Sets the whole window size, not just the client area; for example, 519 logical
            // pixels becomes 779 at 150% scaling.
            Size = CodexDPISize(519, 223);
            ResumeLayout();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, so only one message box
            // shows. All checks use trimmed text, so "  12 " counts as two characters and fails
            // the length check.
            if (this.codexTextBox1.Text.Trim() == string.Empty)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "აირჩიეთ PIN კოდი");
                return;
            }
            if (this.codexTextBox1.Text.Trim().Length < 4)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "PIN კოდი უნდა იყოს მინიმუმ 4 სიმბოლო");
                return;
            }
            if (this.codexTextBox2.Text.Trim() == string.Empty)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "გაიმეორეთ PIN კოდი");
                return;
            }
            if (this.codexTextBox1.Text.Trim() != this.codexTextBox2.Text.Trim())
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "PIN კოდი არ ემთხევა მის განმორებით შეყვანილ ვერსიას");
                return;
            }
            // Stores the trimmed text, so " 1234" and "1234" in the two boxes match and are saved
            // as "1234".
            this.PIN = this.codexTextBox1.Text.Trim();
            this.Close();
        }

        private void SerialProtectionEnter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close while no PIN has been accepted, including closing from the title
            // bar.
            if (this.PIN == "")
            {
                e.Cancel = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private Button button1;
        private Label label1;
        private Label label2;
        private Label label3;

        /// <summary>
        /// Lays out a three-column table in which the first column takes the spare width; the
        /// labels and boxes sit in rows 0 to 4, and button1 shares row 4 in column 1.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 =    new TableLayoutPanel();
            button1 =  new Button();
            label1 =  new Label();
            label2 =  new Label();
            label3 =  new Label();
            codexTextBox1 =   new CodexWinUIEditBox();
            codexTextBox2 =   new CodexWinUIEditBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(button1, 1, 4);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(codexTextBox1, 0, 2);
            tableLayoutPanel1.Controls.Add(codexTextBox2, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(499, 180);
            tableLayoutPanel1.TabIndex = 0;
            // button1
            button1.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            button1.DialogResult = DialogResult.OK;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            button1.FlatStyle = FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(350, 139);
            button1.Margin = new Padding(9, 5, 9, 5);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(140, 28);
            button1.TabIndex = 9;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = false;
            button1.Click +=  button1_Click;
            // label1
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 3);
            label1.Font =  new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label1.ForeColor =  System.Drawing.Color.FromArgb(0, 85, 184);
            label1.Location =  new System.Drawing.Point(19, 18);
            label1.Margin =  new Padding(19, 18, 3, 3);
            label1.Name =  "label1";
            label1.Size =  new System.Drawing.Size(403, 25);
            label1.TabIndex =  11;
            label1.Text =  "შეიყვენეთ PIN კოდექსის გასაღებისთვის";
            // label2
            label2.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label2, 2);
            label2.Font =  new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label2.Location =  new System.Drawing.Point(19, 54);
            label2.Margin =  new Padding(19, 8, 0, 4);
            label2.Name =  "label2";
            label2.Size = new System.Drawing.Size(247, 15);
            label2.TabIndex = 14;
            label2.Text = "შეიყვანეთ PIN ით (მინიმუმ 4 სიმბოლო)";
            // label3
            label3.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label3, 2);
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label3.Location = new System.Drawing.Point(19, 115);
            label3.Margin =  new Padding(19, 8, 0, 4);
            label3.Name =  "label3";
            label3.Size = new System.Drawing.Size(97, 15);
            label3.TabIndex = 15;
            label3.Text = "გაიმეორეთ PIN";

            codexTextBox1.AddressBarContextMenu =  null;
            codexTextBox1.AutoSizeMode =  System.Windows.Forms.AutoSizeMode.GrowAndShrink;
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
            codexTextBox1.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            codexTextBox1.Location =  new System.Drawing.Point(19, 78);
            codexTextBox1.Margin =  new Padding(19, 5, 19, 5);
            codexTextBox1.MinimumSize =  new System.Drawing.Size(50, 24);
            codexTextBox1.Name =  "codexTextBox1";
            codexTextBox1.NullText =  "";
            codexTextBox1.PasswordChar =  '*';
            codexTextBox1.Size =  new System.Drawing.Size(291, 24);
            codexTextBox1.TabIndex =  16;

            codexTextBox2.AddressBarContextMenu =  null;
            codexTextBox2.AutoSizeMode =  System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            codexTextBox2.CodexTextBoxLeftButton1.BackgroundColor =  System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox2.CodexTextBoxLeftButton1.ContextMenu =  null;
            codexTextBox2.CodexTextBoxLeftButton1.Enabled =  false;
            codexTextBox2.CodexTextBoxLeftButton1.Font =  new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox2.CodexTextBoxLeftButton1.Image =  null;
            codexTextBox2.CodexTextBoxLeftButton1.TextColor =  System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox2.CodexTextBoxLeftButton1.Visible =  false;

            codexTextBox2.CodexTextBoxRightButton1.BackgroundColor =  System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox2.CodexTextBoxRightButton1.ContextMenu =  null;
            codexTextBox2.CodexTextBoxRightButton1.Enabled =  false;
            codexTextBox2.CodexTextBoxRightButton1.Font =  new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox2.CodexTextBoxRightButton1.Image =  null;
            codexTextBox2.CodexTextBoxRightButton1.TextColor =  System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox2.CodexTextBoxRightButton1.Visible =  false;

            codexTextBox2.CodexTextBoxRightButton2.BackgroundColor =  System.Drawing.Color.FromArgb(255, 255, 255);
            codexTextBox2.CodexTextBoxRightButton2.ContextMenu =  null;
            codexTextBox2.CodexTextBoxRightButton2.Enabled =  false;
            codexTextBox2.CodexTextBoxRightButton2.Font =  new System.Drawing.Font("Segoe UI Symbol", 9F);
            codexTextBox2.CodexTextBoxRightButton2.Image =  null;
            codexTextBox2.CodexTextBoxRightButton2.TextColor =  System.Drawing.Color.FromArgb(0, 0, 0);
            codexTextBox2.CodexTextBoxRightButton2.Visible =  false;
            codexTextBox2.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            codexTextBox2.Location =  new System.Drawing.Point(19, 139);
            codexTextBox2.Margin =  new Padding(19, 5, 19, 5);
            codexTextBox2.MinimumSize =  new System.Drawing.Size(50, 24);
            codexTextBox2.Name =  "codexTextBox2";
            codexTextBox2.NullText =  "";
            codexTextBox2.PasswordChar =  '*';
            codexTextBox2.Size =  new System.Drawing.Size(291, 24);
            codexTextBox2.TabIndex =  17;
            // SerialProtectionEnter
            AutoScaleDimensions =  new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode =  System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(499, 180);
            Controls.Add(tableLayoutPanel1);
            Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            FormBorderStyle =  System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximizeBox =  false;
            MinimizeBox =  false;
            Name =  "SerialProtectionEnter";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition =  System.Windows.Forms.FormStartPosition.CenterScreen;
            Text =  "პროდუქტის გასაღების PIN";
            FormClosing +=  SerialProtectionEnter_FormClosing;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Both boxes mask input with '*'.
        /// </summary>
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexTextBox1;

        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexTextBox2;
    }
}
