using System;
using System.Runtime.InteropServices;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Text box that paints its own one-pixel border in the non-client area and sends its
    /// placeholder text to the native edit control.
    /// </summary>
    public class CodexTextBox : System.Windows.Forms.TextBox
    {
        [DllImport("User32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll")]
        private static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprc, IntPtr hrgn, uint flags);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, string lp);

        private const int WM_NCPAINT = 0x85;
        // user32 exists only on Windows; elsewhere (Mono) the stock border and no cue banner stay.
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        private const int WA_ACTIVE = 6;
        private const uint RDW_INVALIDATE = 0x1;
        private const uint RDW_IUPDATENOW = 0x100;
        private const uint RDW_FRAME = 0x400;

        /// <summary>
        /// Colour for the border while the box does not have focus.
        /// </summary>
        System.Drawing.Color borderColor = System.Drawing.Color.FromArgb(102, 102, 102);
        /// <summary>
        /// Colour for the border while the box has focus.
        /// </summary>
        System.Drawing.Color activeBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
        /// <summary>
        /// Colour the border is really painted with; OnEnter and OnLeave switch it between the two
        /// colours above.
        /// </summary>
        System.Drawing.Color actualBorderColor = System.Drawing.Color.FromArgb(102, 102, 102);
        bool isActive = true;
        protected String nullText = "";

        public System.Drawing.Color BorderColor
        {
            get
            { return borderColor; }
            set
            {
                borderColor = value;
                if (!Focused)
                    actualBorderColor = value;
                // Reading Handle creates the window if it does not exist yet. RDW_FRAME is needed
                // so the non-client border is painted again, not only the client area.
                if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
            }
        }

        public System.Drawing.Color ActiveBorderColor
        {
            get { return activeBorderColor; }
            set
            {
                activeBorderColor = value;
                if (Focused)
                    actualBorderColor = value;
                if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
            }
        }

        /// <summary>
        /// Only the colour is stored here; the border is painted again at the next WM_NCPAINT.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            isActive = true;
            actualBorderColor = ActiveBorderColor;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            isActive = false;
            actualBorderColor = BorderColor;
        }

        /// <summary>
        /// The base handler runs first so the standard frame is already painted; the custom
        /// rectangle is then drawn on top of it.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);

            // The border is drawn only for the Fixed3D style, because with the other styles the
            // non-client frame has a different size. A Transparent BorderColor leaves the standard
            // frame as it is.
            if (IsWindows && m.Msg == WM_NCPAINT && BorderColor != System.Drawing.Color.Transparent && BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
            {
                // GetWindowDC returns a device context for the whole window, frame included, so
                // point (0,0) is the outer corner. It must be released with ReleaseDC.
                IntPtr hdc = GetWindowDC(Handle);

                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHdcInternal(hdc))
                {
                    using (System.Drawing.Pen borderPen = new System.Drawing.Pen(actualBorderColor))
                    {
                        // The rectangle size is one less than the control size because
                        // DrawRectangle also paints the right and bottom edge pixels. For example,
                        // a 100x20 box gets a rectangle from (0,0) to (99,19).
                        graphics.DrawRectangle(borderPen, new System.Drawing.Rectangle(0, 0, this.Width - 1, this.Height - 1));
                    }
                }
                ReleaseDC(Handle, hdc);
            }
        }

        /// <summary>
        /// After a resize the frame is invalidated and painted again at once, so the border matches
        /// the new size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
        }

        public String NullText
        {
            get
            {
                return nullText;            
            }
            set 
            {                
                nullText = value;
                // Only the client area is invalidated here. The native placeholder is set in
                // updateWhaterMark, which runs here and when the handle is created.
                updateWhaterMark();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sends the placeholder text to the native edit control. Without a handle there is nothing
        /// to send it to; OnHandleCreated calls this again later.
        /// </summary>
        protected void updateWhaterMark()
        {
            if (IsWindows && IsHandleCreated && nullText != null)
            {
                // The wParam of 1 asks for the placeholder to stay visible while the box has
                // focus.
                SendMessage(Handle, 0x1501, (IntPtr)1, nullText);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            updateWhaterMark();
        }
    }
}
