/*
 * ListBox subclass that turns on optimized double buffering and notify messages while turning off
 * resize redraw and all-painting-in-WM_PAINT.
 */
using System.Windows.Forms;

namespace System.Windows.Forms
{
    class CodexListBoxEx : ListBox
    {
        public CodexListBoxEx()
        {
            this.SetStyle(ControlStyles.EnableNotifyMessage | ControlStyles.OptimizedDoubleBuffer, true);

            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, false);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
    }
}
