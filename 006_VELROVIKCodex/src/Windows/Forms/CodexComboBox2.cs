using System;
using System.Windows.Forms;
using System.Drawing;


namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Paints the frame and a divider before the drop-down button over the client area after each
    /// normal paint.
    /// </summary>
    public class CodexComboBox2 : ComboBox
    {

        /// <summary>
        /// Taken as the drop-down button width; read once, so later system metric changes are not
        /// picked up.
        /// </summary>
        private int buttonWidth = SystemInformation.HorizontalScrollBarArrowWidth;
        private Color borderColor = Color.Blue;          // The border color.
        private const Int32 WM_PAINT = 0xF;              // The border needs to be painted message.

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The Simple style has no drop-down button, so no frame or divider is drawn for it.
            if (m.Msg == WM_PAINT && DropDownStyle != ComboBoxStyle.Simple)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    using (Pen p = new Pen(BorderColor))
                    {
                        g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                        // Popup style moves the divider one pixel left; for Width 120 and button
                        // width 17 the line sits at x 103, or 102 in Popup.
                        int offset = (FlatStyle == FlatStyle.Popup) ? 1 : 0;
                        g.DrawLine(p, Width - buttonWidth - offset, 0, Width - buttonWidth - offset, Height);
                    }
                }
            }
        }
    }
}
