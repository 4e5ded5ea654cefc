/*
 * Collects a PIN through a masked edit box and reports the outcome in two public fields that the
 * caller reads after the form closes. The constructor builds the controls, then AdjustDPI rescales
 * the designer's fixed pixel margins and sizes to the current DPI. The OK button and the Enter key
 * both store the trimmed text in ePIN and set result to OK. The Cancel button and Escape set
 * result to Cancel, and every one of these paths then closes the form.
 */
using System;
using System.Windows.Forms;
using VELROVIK.Codex.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexGlobalServer.Configuration
{

    public partial class SerialProtection : System.Windows.Forms.Form
        {

        /// <summary>
        /// Starts as No, so a form closed any other way, such as from the title bar, reports
        /// neither OK nor Cancel.
        /// </summary>
        public System.Windows.Forms.DialogResult result;
        /// <summary>
        /// Stays empty unless the user confirms, because Cancel and Escape never write it.
        /// </summary>
        public  string ePIN;

        public SerialProtection ()
        {
            InitializeComponent ();
            AdjustDPI ();
            result = System.Windows.Forms.DialogResult.No;
            ePIN = "";
        }

        /// <summary>
        /// Each of these overloads converts logical pixels at 96 DPI to device pixels through
        /// LogicalToDeviceUnits; at 144 DPI a width of 140 becomes 210.
        /// </summary>
        Padding CodexDPIPadding (int left, int top, int right, int bottom)
        {
            return new Padding (
                LogicalToDeviceUnits (left),
                LogicalToDeviceUnits (top),
                LogicalToDeviceUnits (right),
                LogicalToDeviceUnits (bottom)
            );
        }
        Padding CodexDPIPadding (Padding padding)
        {
            return new Padding (
                LogicalToDeviceUnits (padding.Left),
                LogicalToDeviceUnits (padding.Top),
                LogicalToDeviceUnits (padding.Right),
                LogicalToDeviceUnits (padding.Bottom)
            );
        }
        System.Drawing.Size CodexDPISize (int width, int height)
        {
            return new System.Drawing.Size (
                LogicalToDeviceUnits (width),
                LogicalToDeviceUnits (height)
            );
        }
        System.Drawing.Size CodexDPISize (System.Drawing.Size size)
        {
            return new System.Drawing.Size (
                LogicalToDeviceUnits (size.Width),
                LogicalToDeviceUnits (size.Height)
            );
        }
        System.Drawing.Point CodexDPIPoint (System.Drawing.Point point)
        {
            return new System.Drawing.Point (
                LogicalToDeviceUnits (point.X),
                LogicalToDeviceUnits (point.Y)
            );
        }
        System.Drawing.Point CodexDPIPoint (int X, int Y)    
        {
            return new System.Drawing.Point (
                LogicalToDeviceUnits (X),
                LogicalToDeviceUnits (Y)
            );
        }


        /// <summary>
        /// Must run after InitializeComponent, because it overwrites the designer's margins and
        /// sizes with the same logical values scaled; suspending layout first keeps the table from
        /// re-laying out after every single assignment.
        /// </summary>
        public void AdjustDPI ()
        {
            this.SuspendLayout ();

            //label1
            label1.Margin = CodexDPIPadding (19, 18, 3, 3);
            //label2
            label2.Margin = CodexDPIPadding (19, 8, 0, 8);
            //codexTextBox1
            codexTextBox1.Margin = CodexDPIPadding (19, 5, 19, 5);
            codexTextBox1.Size = CodexDPISize (333, 24);
            //OkButton
            OkButton.Margin = CodexDPIPadding (9, 5, 9, 5);
            OkButton.Size = CodexDPISize (140, 28);
            //CancelButton
            CancelButton.Margin = CodexDPIPadding (9, 5, 9, 5);
            CancelButton.Size = CodexDPISize (140, 28);
            this.Size = CodexDPISize (396, 194);
            this.ResumeLayout ();

        }


        private void ultraButton1_Click (object sender, EventArgs e)
        {
            result = System.Windows.Forms.DialogResult.Cancel;
            this.Close ();
        }

        private void ultraButton2_Click (object sender, EventArgs e)
        {
            // Trim drops surrounding spaces, so "  1234 " is stored as "1234", and an empty box
            // still yields an empty PIN with result OK.
            ePIN = codexTextBox1.Text.Trim ();
            result = System.Windows.Forms.DialogResult.OK;
            this.Close ();
        }

        private void codexTextBox1_Layout (object sender, LayoutEventArgs e)
        {

        }

        private void codexTextBox1_CodexWinUITextBoxKeyUp (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ePIN = codexTextBox1.Text.Trim ();
                result = System.Windows.Forms.DialogResult.OK;
                this.Close ();
            }
            if (e.KeyCode == Keys.Escape)
            {
                result = System.Windows.Forms.DialogResult.Cancel;
                this.Close ();
            }

        }
    }
}
