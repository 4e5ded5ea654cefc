using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Renderer for the update popup menu; each item's own BackColor overrides the selection
    /// highlight.
    /// </summary>
    public class CodexUpdatePopupContextMenuRenderer : ToolStripProfessionalRenderer
    {
        public CodexUpdatePopupContextMenuRenderer()
            : base(new CodexSpecific())
        {
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // The base highlight is painted first and then covered entirely, so each item shows
            // only its BackColor whether or not it is selected.
            base.OnRenderMenuItemBackground(e);
            Rectangle rc = new Rectangle(Point.Empty, e.Item.Size);
            // A new brush and pen are created on every item repaint.
            using (SolidBrush brush = new SolidBrush(e.Item.BackColor))
                e.Graphics.FillRectangle(brush, rc);
            // The rectangle reaches Width and Height, one pixel beyond the item's last column and
            // row.
            using (Pen pen = new Pen(e.Item.BackColor))
                e.Graphics.DrawRectangle(pen, 0, 0, rc.Width, rc.Height);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(e.ArrowRectangle.Location, e.ArrowRectangle.Size);
            // Same arrow geometry as CodexContextMenuRenderer: 2 pixels in from the sides, 6 from
            // top and bottom.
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
            r.Inflate(-r.Width / 6, -r.Height / 6);
            // Tick inset is a fifth of the shrunken width; a 16-pixel image box gives a 14-pixel
            // box and i of 2.
            int i = r.Width / 5;
            using (Pen pen = new Pen(Brushes.Black, 1.2f))
            e.Graphics.DrawLines(pen, new Point[] {
                new Point(r.Left + i, r.Bottom - r.Height /2),
		        new Point(r.Left + r.Width /2, r.Bottom - i),	
		        new Point(r.Right - i, r.Top+i)});

        }
    }

    /// <summary>
    /// Only changes the menu item border colour; everything else keeps the professional defaults.
    /// </summary>
    class CodexSpecific : ProfessionalColorTable
    {
        public override Color MenuItemBorder
        {
            get
            {
                return Color.Magenta;
            }

        }
    }

    /// <summary>
    /// Color table whose only change is the selected-item colour, fixed when constructed.
    /// </summary>
    public class CodexColorTableUpdateMenuItem : ProfessionalColorTable
    {
        private Color menuItemSelectedColor;

        public CodexColorTableUpdateMenuItem(Color color)
        {
            this.menuItemSelectedColor = color;
        }

        public override Color MenuItemSelected
        {
            get
            {
                return menuItemSelectedColor;
            }
        }
    }
}
