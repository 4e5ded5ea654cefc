using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Context-menu renderer using CodexWindows10 colours with hand-drawn submenu arrows and check
    /// marks.
    /// </summary>
    public class CodexContextMenuRenderer : ToolStripProfessionalRenderer
    {
        public CodexContextMenuRenderer()
            : base(new CodexWindows10())
        {
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(e.ArrowRectangle.Location, e.ArrowRectangle.Size);
            // Shrinks the arrow box by 2 horizontally and 6 vertically per side; a 16x20 box
            // becomes 12x8.
            r.Inflate(-2, -6);
            e.Graphics.DrawLines(Pens.Black, new Point[] {
                new Point(r.Left, r.Top),
		        new Point(r.Right, r.Top + r.Height /2),	
		        new Point(r.Left, r.Top+ r.Height)});
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
            // Trims a sixth from each side, then i, a fifth of the remaining width, insets the
            // tick; for 16x16 this gives a 14x14 box and i of 2.
            r.Inflate(-r.Width / 6, -r.Height / 6);
            int i = r.Width / 5;
            // A new pen is made on every check mark.
            using (Pen pen = new Pen(Brushes.Black, 1.2f))
            e.Graphics.DrawLines(pen, new Point[] {
                new Point(r.Left + i, r.Bottom - r.Height /2),
		        new Point(r.Left + r.Width /2, r.Bottom - i),	
		        new Point(r.Right - i, r.Top+i)});

        }
    }

    /// <summary>
    /// Grey selection and item border for CodexContextMenuRenderer; other colours keep the
    /// professional defaults.
    /// </summary>
    class CodexWindows10 : ProfessionalColorTable
    {
        public override Color MenuItemSelected
        {
            get
            {
                return Color.FromArgb(200, 200, 200);
            }
        }

        public override Color MenuItemBorder
        {
            get
            {
                return Color.FromArgb(200, 200, 200);
            }

        }
    }
}
