namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Text box that also draws the placeholder text itself after each WM_PAINT, in grey, while the
    /// box is empty and not focused.
    /// </summary>
    public class CodexTextBoxWithWaterMark : CodexTextBox
    {
        #region Properties

        private System.Drawing.SolidBrush
            TextBrush,
            NullTextBrush;

        #endregion Properties

        #region Constructors

        public CodexTextBoxWithWaterMark() : base()
        {
            NullTextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Gray);
            TextBrush = new System.Drawing.SolidBrush(this.ForeColor);
        }

        #endregion Constructors

        #region Methods

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base paint runs first, so the placeholder is drawn over the empty edit area and
            // is not painted over afterwards.
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;

            if (m.Msg == WM_PAINT &&
                !this.Focused && string.IsNullOrEmpty(this.Text) && !string.IsNullOrEmpty(nullText))
            {
                // CreateGraphics is used because WM_PAINT gives no PaintEventArgs. It must be
                // disposed after each paint.
                using (var g = CreateGraphics())
                {
                    System.Windows.Forms.TextRenderer.DrawText(g, nullText, this.Font,
                        this.ClientRectangle, System.Drawing.SystemColors.GrayText, this.BackColor,
                        System.Windows.Forms.TextFormatFlags.Default);
                }
            }
        }

        /// <summary>
        /// Both brushes are made in the constructor and are disposed here even when disposing is
        /// false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            TextBrush.Dispose();
            NullTextBrush.Dispose();

            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
