/*
 * Shows a fixed-size modal dialog with a read-only request code, a button that copies it to the
 * clipboard, and a second box where the user types or pastes a reply code. The constructor builds
 * the controls and fills the request box. It then picks the heading texts by action type and
 * rescales margins and sizes for the monitor's DPI. OK stores the reply text in the public field
 * responcecode and closes with DialogResult.OK, while Cancel closes with DialogResult.Cancel.
 * Callers read the field after ShowDialog returns.
 */
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    public class CodexOfflineActivation : Form
    {
        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel4;

        private Label label6;
        private CodexTextBox TextBox_Request;
        private CodexTextBox TextBox_Responce;
        private Label label7;
        private Label label8;
        private Button OkButton;
        private Button CancelButton;
        private Button CopyButton;
        /// <summary>
        /// Holds the reply only after OK; Cancel leaves it empty.
        /// </summary>
        public string responcecode = "";

        public CodexOfflineActivation(string requestcode, int actiontype = 1)
        {
            InitializeComponent();
            TextBox_Request.Text = requestcode;
            responcecode = "";
            label6.Text = "კოდექსის სისტემის აქტივაცია Offline რეჟიმში";
            label7.Text = "გამოგვიგზავნეთ აქტივაციის მოთხოვნა";
            label8.Text = "ჩასვით აქტივაციის საპასუხო კოდი";

            // Any actiontype other than 2, including the default 1, keeps the activation texts set
            // just above.
            if (actiontype == 2)
            {
                label6.Text = "კოდექსის სისტემის ვალიდაცია Offline რეჟიმში";
                label7.Text = "გამოგვიგზავნეთ ვალიდაციის მოთხოვნა";
                label8.Text = "ჩასვით ვალიდაციის საპასუხო კოდი";

            }
            // Runs after InitializeComponent so the scaled margins and sizes replace the fixed
            // pixel values the designer set.
            AdjustDPI();


        }

        /// <summary>
        /// LogicalToDeviceUnits scales a 96-DPI value to DeviceDpi, so at 192 DPI a margin of 12
        /// becomes 24.
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }

        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }

        private Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }

        private Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }

        /// <summary>
        /// Picks a bitmap by DeviceDpi band: 120 gives CBlu48, 144 gives CBlu64, anything above 150
        /// gives CBlu96, and below 96 falls through to CBlu48.
        /// </summary>
        public Bitmap GetCodexLeftIcon(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Resources.CBlu48;
            }

            if (DeviceDpi > 125 && DeviceDpi <= 150)
            {
                return Resources.CBlu64;
            }

            if (DeviceDpi > 150 && DeviceDpi <= 200)
            {
                return Resources.CBlu96;
            }

            if (DeviceDpi > 200)
            {
                return Resources.CBlu96;
            }

            return Resources.CBlu48;
        }

        /// <summary>
        /// Uses the same bands as the icon but has its own image above 200, so 192 DPI gives
        /// Codex_192 and 240 gives Codex_240.
        /// </summary>
        public Bitmap GetCodexTopLogo_Codex(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Resources.Codex_96;
            }

            if (DeviceDpi > 125 && DeviceDpi <= 150)
            {
                return Resources.Codex_144;
            }

            if (DeviceDpi > 150 && DeviceDpi <= 200)
            {
                return Resources.Codex_192;
            }

            if (DeviceDpi > 200)
            {
                return Resources.Codex_240;
            }

            return Resources.Codex_96;
        }

        public void AdjustDPI()
        {
            // Suspending layout makes the table arrange itself once after all the changes instead
            // of once per property.
            SuspendLayout();
            label6.Margin = CodexDPIPading(19, 18, 3, 3);
            CopyButton.Margin = CodexDPIPading(12, 5, 12, 5);
            CopyButton.Size = CodexDPISize(69, 25);
            TextBox_Request.Margin = CodexDPIPading(12, 5, 12, 5);
            TextBox_Request.Size = CodexDPISize(651, 100);
            TextBox_Responce.Margin = CodexDPIPading(12, 5, 12, 5);
            TextBox_Responce.Size = CodexDPISize(651,127);
            OkButton.Margin = CodexDPIPading(14, 14, 14, 14);
            CancelButton.Margin = CodexDPIPading(14, 14, 14, 14);
            OkButton.Size = CodexDPISize(140, 28);
            CancelButton.Size = CodexDPISize(140, 28);
            // The window size is given in 96-DPI units, so at 192 DPI it becomes 1382 by 908.
            base.Size = CodexDPISize(691, 454);
            ResumeLayout();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // The result is set before Close so that ShowDialog returns Cancel.
            base.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TextBox_Request.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The reply is taken as typed, untrimmed and possibly empty.
            responcecode = TextBox_Responce.Text;
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A table with 4 columns and 6 rows fills the form. Column 0 takes 100% of the spare
        /// width, which pushes OK, Cancel and Copy in columns 2 and 3 to the right edge. Sizes here
        /// are 96-DPI values that AdjustDPI later rescales.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label6 = new System.Windows.Forms.Label();
            TextBox_Request = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            TextBox_Responce = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            CopyButton = new System.Windows.Forms.Button();
            CancelButton = new System.Windows.Forms.Button();
            OkButton = new System.Windows.Forms.Button();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Controls.Add(label6, 0, 0);
            tableLayoutPanel4.Controls.Add(TextBox_Request, 0, 2);
            tableLayoutPanel4.Controls.Add(TextBox_Responce, 0, 4);
            tableLayoutPanel4.Controls.Add(label7, 0, 1);
            tableLayoutPanel4.Controls.Add(label8, 0, 3);
            tableLayoutPanel4.Controls.Add(CopyButton, 3, 1);
            tableLayoutPanel4.Controls.Add(CancelButton, 3, 5);
            tableLayoutPanel4.Controls.Add(OkButton, 2, 5);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 6;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(675, 415);
            tableLayoutPanel4.TabIndex = 3;
            // 
            // label6
            // 
            label6.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(label6, 4);
            label6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.FromArgb(0, 85, 174);
            label6.Location = new System.Drawing.Point(19, 18);
            label6.Margin = new System.Windows.Forms.Padding(19, 18, 3, 3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(506, 25);
            label6.TabIndex = 11;
            label6.Text = "კოდექსის სისტემის აქტივაცია Offline რეჟიმში";
            // 
            // TextBox_Request
            // 
            TextBox_Request.ActiveBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            TextBox_Request.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextBox_Request.BackColor = System.Drawing.Color.White;
            TextBox_Request.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            tableLayoutPanel4.SetColumnSpan(TextBox_Request, 4);
            TextBox_Request.Location = new System.Drawing.Point(12, 86);
            TextBox_Request.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            TextBox_Request.Multiline = true;
            TextBox_Request.Name = "TextBox_Request";
            TextBox_Request.NullText = null;
            TextBox_Request.ReadOnly = true;
            TextBox_Request.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBox_Request.Size = new System.Drawing.Size(651, 100);
            TextBox_Request.TabIndex = 12;
            // 
            // TextBox_Responce
            // 
            TextBox_Responce.ActiveBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            TextBox_Responce.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextBox_Responce.BackColor = System.Drawing.Color.White;
            TextBox_Responce.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            tableLayoutPanel4.SetColumnSpan(TextBox_Responce, 4);
            TextBox_Responce.Location = new System.Drawing.Point(12, 223);
            TextBox_Responce.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            TextBox_Responce.Multiline = true;
            TextBox_Responce.Name = "TextBox_Responce";
            TextBox_Responce.NullText = null;
            TextBox_Responce.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBox_Responce.Size = new System.Drawing.Size(651, 127);
            TextBox_Responce.TabIndex = 13;
            // 
            // label7
            // 
            label7.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(label7, 2);
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(12, 54);
            label7.Margin = new System.Windows.Forms.Padding(12, 8, 0, 4);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(237, 15);
            label7.TabIndex = 14;
            label7.Text = "გამოგვიზავნეთ აქტივაციის მოთხოვნა";
            // 
            // label8
            // 
            label8.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(label8, 2);
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(12, 199);
            label8.Margin = new System.Windows.Forms.Padding(12, 8, 0, 4);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(174, 15);
            label8.TabIndex = 15;
            label8.Text = "ჩასვით აქტივაციის კოდი";
            // 
            // CopyButton
            // 
            CopyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CopyButton.AutoSize = true;
            CopyButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            CopyButton.FlatAppearance.BorderSize = 0;
            CopyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            CopyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CopyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            CopyButton.Location = new System.Drawing.Point(594, 51);
            CopyButton.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            CopyButton.Name = "CopyButton";
            CopyButton.Size = new System.Drawing.Size(69, 25);
            CopyButton.TabIndex = 18;
            CopyButton.Text = "Copy";
            CopyButton.UseVisualStyleBackColor = false;
            CopyButton.Click += new System.EventHandler(button3_Click);
            // 
            // CancelButton
            // 
            CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CancelButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            CancelButton.Location = new System.Drawing.Point(521, 369);
            CancelButton.Margin = new System.Windows.Forms.Padding(14);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(140, 28);
            CancelButton.TabIndex = 17;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += new System.EventHandler(CloseButton_Click);
            // 
            // OkButton
            // 
            OkButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            OkButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OkButton.Location = new System.Drawing.Point(353, 369);
            OkButton.Margin = new System.Windows.Forms.Padding(14);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(140, 28);
            OkButton.TabIndex = 16;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += new System.EventHandler(button1_Click);
            // 
            // CodexOfflineActivation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(675, 415);
            Controls.Add(tableLayoutPanel4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CodexOfflineActivation";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CodexOfflineActivation";
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
