/*
 * Shows a modal zoom picker in which each radio button carries its zoom value in Tag, and reports
 * the outcome through the public fields SelectedZoom and Canceled. The constructor builds the
 * controls, rescales margins, sizes and button positions for the current DPI, then seeds
 * SelectedZoom and the numeric box from the caller's zoom. Checking a radio button stores its
 * parsed Tag in _activeSelection. OK turns that value into SelectedZoom, reading the numeric box
 * only when the selection is 0, and Cancel sets Canceled. The caller reads both fields after the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELROVIK.Codex.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.DocumentViewer.TXDialogs
{
    public class TXZoomDialog : Form
    {
        /// <summary>
        /// Ends up as a percent from 25 to 400 or a predefined Tag value, including -10 from
        /// rbtnFitHeight and -20 from rbtnFitWidth; it keeps the constructor's value unless OK
        /// assigns it.
        /// </summary>
        public int  SelectedZoom = 100;
        /// <summary>
        /// Set true only by the Cancel button's click handler, which Escape also triggers through
        /// CancelButton.
        /// </summary>
        public bool Canceled = false;

        // 0 = custom value from NumericUpDown; positive = predefined zoom percent; negative = fit-to-page code
        int _activeSelection = 0;

        private IContainer components = null;
        private Label label1;
        private RadioButton rbtn50;
        private RadioButton rbtn75;
        private RadioButton rbtn100;
        private RadioButton rbtn150;
        private RadioButton rbtn200;
        private RadioButton rbtnCustom;
        private RadioButton rbtnFitHeight;
        private RadioButton rbtnFitWidth;
        private CodexUINumbericUpDown numericStep1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private Button btnCancel;

        public TXZoomDialog(int currentZoom)
        {
            InitializeComponent();
            // AdjustDPI must run after InitializeComponent because it reads and resizes the
            // controls created there.
            AdjustDPI();

            SelectedZoom = currentZoom;
            // Matches rbtnCustom, which InitializeComponent checks before CheckedChanged is
            // attached, so no event sets this field at startup.
            _activeSelection = 0;

            if (currentZoom >= numericStep1.Minimum && currentZoom <= numericStep1.Maximum)
                numericStep1.Value = currentZoom;

            // Enter presses OK and Escape presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        // -- HELPER METHODS FOR DPI --------------------------------------------------

        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            // Convert a padding (left, top, right, bottom) from logical to device pixels.
            return new Padding(
                LogicalToDeviceUnits(left),
                LogicalToDeviceUnits(top),
                LogicalToDeviceUnits(right),
                LogicalToDeviceUnits(bottom));
        }

        private Padding CodexDPIPading(Padding padding)
        {
            // Convert a Padding object from logical to device pixels.
            return CodexDPIPading(
                padding.Left,
                padding.Top,
                padding.Right,
                padding.Bottom);
        }

        private Size CodexDPISize(int width, int height)
        {
            // Convert a Size from logical to device pixels.
            return new Size(
                LogicalToDeviceUnits(width),
                LogicalToDeviceUnits(height));
        }

        private Size CodexDPISize(Size size)
        {
            // Convert a Size object from logical to device pixels.
            return CodexDPISize(size.Width, size.Height);
        }

        private Point CodexDPIPoint(Point point)
        {
            // Convert a Point from logical to device pixels.
            return new Point(
                LogicalToDeviceUnits(point.X),
                LogicalToDeviceUnits(point.Y));
        }

        private Point CodexDPIPoint(int X, int Y)
        {
            // Convert a Point from logical to device pixels.
            return new Point(
                LogicalToDeviceUnits(X),
                LogicalToDeviceUnits(Y));
        }

        // ----------------------------------------------------------------------------

        public void AdjustDPI()
        {
            // Layout is suspended so the many margin and size changes take effect in one pass at
            // ResumeLayout.
            SuspendLayout();

            // Convert the children explicitly here.
            label1.Margin = CodexDPIPading(12, 8, 3, 8);
            // LogicalToDeviceUnits scales by the form's DPI relative to 96, so at 144 DPI a
            // 12-pixel margin becomes 18.
            rbtn50.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtn75.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtn100.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtn150.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtn200.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtnCustom.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtnFitHeight.Margin = CodexDPIPading(12, 3, 12, 3);
            rbtnFitWidth.Margin = CodexDPIPading(12, 3, 12, 3);

            numericStep1.Size = CodexDPISize(120, 23);

            btnOK.Size = CodexDPISize(109, 25);
            btnOK.Margin = CodexDPIPading(12, 12, 12, 12);

            btnCancel.Size = CodexDPISize(109, 25);
            btnCancel.Margin = CodexDPIPading(12, 12, 12, 12);

            // Dialog client area size, converted to device pixels.
            ClientSize = CodexDPISize(309, 254);

            // Place the buttons manually below the table.
            btnCancel.Top = tableLayoutPanel1.Height + LogicalToDeviceUnits(12);
            // Both buttons sit one scaled 12-pixel gap below the top-docked table, so their Top
            // depends on the table's height after scaling.
            btnOK.Top = tableLayoutPanel1.Height + LogicalToDeviceUnits(12);

            // The buttons are right-aligned with scaled 12-pixel gaps; at 96 DPI, Cancel's Left is
            // 309 - 109 - 12 = 188 and OK's Left is 188 - 109 - 12 = 67.
            btnCancel.Left = ClientSize.Width - btnCancel.Width - LogicalToDeviceUnits(12);
            btnOK.Left = btnCancel.Left - btnOK.Width - LogicalToDeviceUnits(12);

            ResumeLayout();
        }

        // -- EVENT HANDLERS ----------------------------------------------------------

        private void Closebutton_Click(object sender, EventArgs e)
        {
            // Canceled is set before Close, so it is already true when the caller regains control.
            Canceled = true;
            Close();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Read the selected value from the radio button's Tag.
            // Tag holds either a percent (positive) or a special code (negative / 0).
            int selection = 100;
            // TryParse leaves _activeSelection unchanged when a Tag is not an integer; otherwise
            // the Tag of whichever button raised the event is stored.
            if (int.TryParse((sender as RadioButton).Tag.ToString(), out selection))
            {
                _activeSelection = selection;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // A selection of 0 comes from rbtnCustom's Tag "0".
            if (_activeSelection == 0)
            {
                // "Custom" radio selected - read value from the NumericUpDown
                int zoomPct = SelectedZoom;
                try
                {
                    // The decimal Value is rounded to a whole percent, so a value such as
                    // 150 yields 150.
                    zoomPct = (int)Math.Round(numericStep1.Value);
                    // Only values from 25 through 400 replace SelectedZoom; any other value leaves
                    // the earlier zoom in place, and the form still closes.
                    if (zoomPct >= 25 && zoomPct <= 400)
                    {
                        SelectedZoom = zoomPct;
                        Close();
                    }
                }
                catch
                {
                    // leave SelectedZoom unchanged
                    SelectedZoom = zoomPct;
                }
                Close();
                return;
            }

            // Predefined radio selected - special codes (negative) are
            // passed on as-is to the caller
            SelectedZoom = _activeSelection;
            Close();
        }

        private void codexUINumbericUpDown1_KeyUp(object sender,
                                                  KeyEventArgs e)
        {
        }

        private void codexUINumbericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container when managed resources are being released, then lets
        /// Form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control at 96-DPI logical sizes. The two fit-to-page radios go in column 1,
        /// numericStep1 shares row 6 with rbtnCustom, and all radios share
        /// radioButton_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            rbtn50 = new RadioButton();
            rbtn75 = new RadioButton();
            rbtn100 = new RadioButton();
            rbtn150 = new RadioButton();
            rbtn200 = new RadioButton();
            rbtnCustom = new RadioButton();
            rbtnFitHeight = new RadioButton();
            rbtnFitWidth = new RadioButton();
            numericStep1 = new CodexUINumbericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)numericStep1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 2);
            label1.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(16, 8);
            label1.Margin = new Padding(16, 8, 3, 8);
            label1.Name = "label1";
            label1.Size = new Size(101, 25);
            label1.TabIndex = 0;
            label1.Text = "მასშტაბი";
            //
            // rbtn50
            //
            rbtn50.AutoSize = true;
            rbtn50.FlatStyle = FlatStyle.Flat;
            rbtn50.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtn50.Location = new Point(16, 44);
            rbtn50.Margin = new Padding(16, 3, 3, 3);
            rbtn50.Name = "radioButton1";
            rbtn50.Size = new Size(46, 19);
            rbtn50.TabIndex = 5;
            rbtn50.Tag = "50";
            rbtn50.Text = "50%";
            rbtn50.UseVisualStyleBackColor = true;
            rbtn50.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtn75
            //
            rbtn75.AutoSize = true;
            rbtn75.FlatStyle = FlatStyle.Flat;
            rbtn75.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtn75.Location = new Point(16, 69);
            rbtn75.Margin = new Padding(16, 3, 3, 3);
            rbtn75.Name = "radioButton2";
            rbtn75.Size = new Size(46, 19);
            rbtn75.TabIndex = 6;
            rbtn75.Tag = "75";
            rbtn75.Text = "75%";
            rbtn75.UseVisualStyleBackColor = true;
            rbtn75.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtn100
            //
            rbtn100.AutoSize = true;
            rbtn100.FlatStyle = FlatStyle.Flat;
            rbtn100.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtn100.Location = new Point(16, 94);
            rbtn100.Margin = new Padding(16, 3, 3, 3);
            rbtn100.Name = "radioButton3";
            rbtn100.Size = new Size(52, 19);
            rbtn100.TabIndex = 7;
            rbtn100.Tag = "100";
            rbtn100.Text = "100%";
            rbtn100.UseVisualStyleBackColor = true;
            rbtn100.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtn150
            //
            rbtn150.AutoSize = true;
            rbtn150.FlatStyle = FlatStyle.Flat;
            rbtn150.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtn150.Location = new Point(16, 119);
            rbtn150.Margin = new Padding(16, 3, 3, 3);
            rbtn150.Name = "radioButton4";
            rbtn150.Size = new Size(52, 19);
            rbtn150.TabIndex = 8;
            rbtn150.Tag = "150";
            rbtn150.Text = "150%";
            rbtn150.UseVisualStyleBackColor = true;
            rbtn150.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtn200
            //
            rbtn200.AutoSize = true;
            rbtn200.FlatStyle = FlatStyle.Flat;
            rbtn200.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtn200.Location = new Point(16, 144);
            rbtn200.Margin = new Padding(16, 3, 3, 3);
            rbtn200.Name = "radioButton5";
            rbtn200.Size = new Size(52, 19);
            rbtn200.TabIndex = 9;
            rbtn200.Tag = "200";
            rbtn200.Text = "200%";
            rbtn200.UseVisualStyleBackColor = true;
            rbtn200.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtnCustom
            //
            rbtnCustom.AutoSize = true;
            rbtnCustom.Checked = true;
            rbtnCustom.FlatStyle = FlatStyle.Flat;
            rbtnCustom.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtnCustom.Location = new Point(16, 169);
            rbtnCustom.Margin = new Padding(16, 3, 3, 3);
            rbtnCustom.Name = "radioButton6";
            rbtnCustom.Size = new Size(50, 19);
            rbtnCustom.TabIndex = 10;
            rbtnCustom.TabStop = true;
            rbtnCustom.Tag = "0";
            rbtnCustom.Text = "სხვა";
            rbtnCustom.UseVisualStyleBackColor = true;
            rbtnCustom.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtnFitHeight
            //
            rbtnFitHeight.AutoSize = true;
            rbtnFitHeight.FlatStyle = FlatStyle.Flat;
            rbtnFitHeight.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtnFitHeight.Location = new Point(157, 69);
            rbtnFitHeight.Name = "radioButton7";
            rbtnFitHeight.Size = new Size(135, 19);
            rbtnFitHeight.TabIndex = 12;
            rbtnFitHeight.Tag = "-10";
            rbtnFitHeight.Text = "გვერდის სიმაღლე";
            rbtnFitHeight.UseVisualStyleBackColor = true;
            rbtnFitHeight.CheckedChanged += radioButton_CheckedChanged;
            //
            // rbtnFitWidth
            //
            rbtnFitWidth.AutoSize = true;
            rbtnFitWidth.FlatStyle = FlatStyle.Flat;
            rbtnFitWidth.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbtnFitWidth.Location = new Point(157, 44);
            rbtnFitWidth.Name = "radioButton8";
            rbtnFitWidth.Size = new Size(120, 19);
            rbtnFitWidth.TabIndex = 11;
            rbtnFitWidth.Tag = "-20";
            rbtnFitWidth.Text = "გვერდის სიგანე";
            rbtnFitWidth.UseVisualStyleBackColor = true;
            rbtnFitWidth.CheckedChanged += radioButton_CheckedChanged;
            //
            // numericStep1
            //
            numericStep1.BorderColorActive = Color.FromArgb(0, 120, 215);
            numericStep1.BorderStyle = BorderStyle.FixedSingle;
            numericStep1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericStep1.Location = new Point(157, 169);
            numericStep1.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            numericStep1.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            numericStep1.Name = "codexUINumbericUpDown1";
            numericStep1.Size = new Size(120, 23);
            numericStep1.TabIndex = 13;
            numericStep1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numericStep1.KeyPress += codexUINumbericUpDown1_KeyPress;
            numericStep1.KeyUp += codexUINumbericUpDown1_KeyUp;
            //
            // btnOK
            //
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.BackColor = Color.FromArgb(204, 204, 204);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOK.Location = new Point(62, 216);
            btnOK.Margin = new Padding(12);
            btnOK.Name = "OKButton";
            btnOK.Size = new Size(109, 25);
            btnOK.TabIndex = 96;
            btnOK.Text = "თანხმობა";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += OKButton_Click;
            //
            // btnCancel
            //
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.BackColor = Color.FromArgb(204, 204, 204);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(184, 216);
            btnCancel.Margin = new Padding(12);
            btnCancel.Name = "CloseButton";
            btnCancel.Size = new Size(108, 25);
            btnCancel.TabIndex = 97;
            btnCancel.Text = "დახურვა";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += Closebutton_Click;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(rbtn50, 0, 1);
            tableLayoutPanel1.Controls.Add(rbtn75, 0, 2);
            tableLayoutPanel1.Controls.Add(rbtnFitHeight, 1, 2);
            tableLayoutPanel1.Controls.Add(numericStep1, 1, 6);
            tableLayoutPanel1.Controls.Add(rbtnFitWidth, 1, 1);
            tableLayoutPanel1.Controls.Add(rbtn100, 0, 3);
            tableLayoutPanel1.Controls.Add(rbtn150, 0, 4);
            tableLayoutPanel1.Controls.Add(rbtn200, 0, 5);
            tableLayoutPanel1.Controls.Add(rbtnCustom, 0, 6);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(309, 201);
            tableLayoutPanel1.TabIndex = 98;
            //
            // TXZoomDialog
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new Size(309, 254);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TXZoomDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "მასშტაბი";
            ((ISupportInitialize)numericStep1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
