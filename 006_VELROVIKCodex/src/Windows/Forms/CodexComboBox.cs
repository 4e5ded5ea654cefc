using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Draws a one-pixel coloured frame over the non-client border of a standard-style combo box.
    /// </summary>
    public class CodexComboBox : ComboBox
    {
        private Color borderColor = Color.Blue;         // The border color.
        // user32 exists only on Windows; elsewhere (Mono) the stock frame stays.
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        private const Int32 WM_NCPAINT = 0x85;          // The border needs to be painted message.
        private const UInt32 RDW_INVALIDATE = 0x1;      // The RDW_INVALIDATE flag invalidates the region identified by hrgnUpdate
                                                        // (if NULL, the entire client area) or hrclUpdate (if NULL, the entire window)
        private const UInt32 RDW_IUPDATENOW = 0x100;    // The RDW_IUPDATENOW flag causes affected windows to receive
                                                        // a WM_PAINT message before RedrawWindow returns.
        private const UInt32 RDW_FRAME = 0x400;         // The RDW_FRAME flag causes any part of the nonclient area
                                                        // of each window that intersects the update region to receive a
                                                        // WM_NCPAINT message. (This flag includes the nonclient area, outside
                                                        // the scroll bars, of the client area of child windows.)

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                // Needs a window handle; reading Handle creates one if the control has none yet.
                // RDW_FRAME is what produces the WM_NCPAINT that repaints the frame.
                if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_INVALIDATE | RDW_FRAME | RDW_IUPDATENOW);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The default non-client painting runs first so the coloured frame is drawn on top of
            // it.
            base.WndProc(ref m);
            // Transparent means keep the system border; other flat styles are left untouched.
            if (IsWindows && m.Msg == WM_NCPAINT && BorderColor != Color.Transparent && FlatStyle == FlatStyle.Standard)
            {
                // The window DC covers the whole window including the border, so (0,0) is the
                // outer corner.
                IntPtr hDC = GetWindowDC(Handle);
                using(Graphics g = Graphics.FromHdcInternal(hDC))
                {
                    using(Pen p = new Pen(BorderColor))
                    {
                        // Draw a border surrounding the whole thing.
                        g.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
                    }
                }
                // Every DC from GetWindowDC must be released after the Graphics is disposed, or
                // the handle leaks on each repaint.
                ReleaseDC(Handle, hDC);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Resizing must also repaint the frame, otherwise the old border stays at the old
            // size.
            if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_INVALIDATE | RDW_FRAME | RDW_IUPDATENOW);
        }

        // Windows API calls
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("user32.dll")]
        private static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprc, IntPtr hrgn, UInt32 flags);
    }
}
