/*
 * Paints a combo box's items itself: the selected item is filled with the selection colour, other
 * items with the stored background colour, and each item's height gets a vertical margin above and
 * below its text. After every window message it also draws a one-pixel rectangle in the background
 * colour over the window's outer edge, and a size change forces that frame to repaint.
 */
using System.Drawing.Drawing2D;

namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexUIComboBoxBase : ComboBox
    {
        /// <summary>
        /// Default gap in pixels above and below each item's text; it is rescaled when the DPI
        /// changes.
        /// </summary>
        private const int CONST_MarginVertical = 6; 
        private const int CONST_BorderWith = 1;
        private int _MarginVertical = CONST_MarginVertical;
        private int _BorderWith = CONST_BorderWith; 
        private Color _backgroundColor = Color.FromArgb(255, 255, 255);
        private Color _selectionColor = Color.Gray;

        public CodexUIComboBoxBase()
        { 
            //Enable double buffering to reduce flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

        }
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprc, IntPtr hrgn, uint flags);
        const int WM_PAINT = 0xF;
        // user32 exists only on Windows; elsewhere (Mono) the stock frame stays.
        static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        const int WM_NCPAINT = 0x85;
        const UInt32 RDW_INVALIDATE = 0x0001;
        const UInt32 RDW_IUPDATENOW = 0x0100;
        const UInt32 RDW_FRAME = 0x0400;
        /// <summary>
        /// Stored only in the field; the base BackColor is never set, so this value affects only
        /// the item fill and the frame drawn in WndProc.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                Invalidate();
            }
        }

        public Color SellectionColor
        {
            get
            {
                return _selectionColor;
            }
            set
            {
                _selectionColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the vertical margin of the items.
        /// </summary>
        /// <value>
        /// The vertical margin of the items.
        /// </value>
        [System.ComponentModel.Category("Margin")]
        [System.ComponentModel.Description("Item Vertical Margin")]
        public int ItemMarginVertical
        {
            get { return _MarginVertical; }
            set
            {
                _MarginVertical = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Recomputes the margin and frame width from the constants for the new DPI, replacing any
        /// value set earlier through ItemMarginVertical.
        /// </summary>
#if !MONO
        protected override void OnDpiChangedBeforeParent(EventArgs e)
        {
            base.OnDpiChangedBeforeParent(e);
            _MarginVertical = LogicalToDeviceUnits(CONST_MarginVertical);
            _BorderWith = LogicalToDeviceUnits(1);
        }
#endif

        protected override void WndProc(ref Message m)
        {
            // The frame is drawn after the base handling of every message, through a window DC
            // that includes the non-client area.
            base.WndProc(ref m);
            if (!IsWindows) return;

            IntPtr hdc = GetWindowDC(Handle);
            using (Graphics g = Graphics.FromHdcInternal(hdc))
            {
                using (Pen pen = new Pen(_backgroundColor))
                {
                    // DrawRectangle spans Width minus _BorderWith, plus one pixel, so a control
                    // 100 wide with a border of 1 is outlined across pixels 0 to 99, its outermost
                    // ring.
                    g.DrawRectangle(pen, new Rectangle(0, 0, Width - _BorderWith, Height - _BorderWith));
                }
            }
            ReleaseDC(Handle, hdc);
        }
         

         
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The frame flag includes the non-client area, and the immediate update repaints it
            // now, so the WndProc frame matches the new size.
            if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, (RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {

            // An index of -1 means there is no item to draw, such as when the list is empty.
            if (e.Index == -1) return;

            // The edit portion gets only its text, at the top-left of its bounds, with no fill and
            // no margin.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)// Editmode
            {
                using (var editBrush = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font!, editBrush, new Point(e.Bounds.X, e.Bounds.Y));
                return;
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                using (var selBrush = new SolidBrush(_selectionColor))
                    e.Graphics.FillRectangle(selBrush, e.Bounds);
            }
            else
            {
                using (var backBrush = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(backBrush, e.Bounds);
            }

            // The text is offset by the margin, so it sits between the two equal gaps added in
            // OnMeasureItem.
            using (var textBrush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Items[e.Index].ToString(), e.Font!, textBrush, new Point(e.Bounds.X, e.Bounds.Y + _MarginVertical));
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                var size = e.Graphics.MeasureString(Items[e.Index].ToString(), Font);
                // For example, a measured text height of 15.6 truncates to 15, and adding twice
                // the margin of 6 gives an item height of 27.
                e.ItemHeight = (int)((int)size.Height + (_MarginVertical * 2));
            }
        }
    }
}
