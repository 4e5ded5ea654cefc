using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Same frame and divider painting as CodexComboBox2, plus a selection colour property.
    /// </summary>
    public class CodexComboBox3 : ComboBox
    {

        #region private properties
        private int buttonWidth = SystemInformation.HorizontalScrollBarArrowWidth;
        private Color borderColor = Color.Blue;          // The border color.
        private const Int32 WM_PAINT = 0xF;              // The border needs to be painted message.
        private Color selection_Color;
        #endregion

        #region  public properties

        /// <summary>
        /// The stored colour only triggers a repaint; the painting in this class draws only the
        /// frame and divider and does not read it.
        /// </summary>
        [Category("Codex Button"),
        Description("Inactive Forground Color")]
        public Color SelectetionColor
        {
            get { return selection_Color; }
            set
            {
                selection_Color = value;
                Invalidate();
            }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        #endregion


        #region public override

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Skips the Simple style because it has no drop-down button to separate.
            if (m.Msg == WM_PAINT && DropDownStyle != ComboBoxStyle.Simple)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    using (Pen p = new Pen(BorderColor))
                    {
                        g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                        int offset = (FlatStyle == FlatStyle.Popup) ? 1 : 0;
                        // The line runs from 0 to Height, one pixel past the frame's bottom edge
                        // at Height - 1.
                        g.DrawLine(p, Width - buttonWidth - offset, 0, Width - buttonWidth - offset, Height);
                    }
                }
            }
        }

        #endregion



    }
}
