/*
 * Draws a panel whose border has its own colour, width and style on each side, read from one style
 * object, plus an optional second border inset inside it and read from another style object. Each
 * property setter invalidates the panel so a change shows on the next paint. OnPaint draws the
 * outer border around the whole client area first, then the inner border one scaled pixel further
 * in, so the inner border paints over the outer one wherever they overlap.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms;
    public class CodexPanelWithBorders : System.Windows.Forms.Panel
    {
        public CodexPanelWithBorders() : base()
        {
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The control paints itself in OnPaint and buffers that drawing to avoid flicker.
            // ResizeRedraw repaints the whole surface on every resize, so edges drawn at the old
            // size do not stay on screen.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Both style objects are created here so OnPaint has a style to read from the first
            // paint onward, even if the designer never sets one.
            _codexBorderVisualStyle = new CodexBorderVisualStyle();
            _codexBorderInnerVisualStyle = new CodexBorderVisualStyle();
            _hasInnerBorder = false;
        }

        private CodexBorderVisualStyle _codexBorderVisualStyle;
        private CodexBorderVisualStyle _codexBorderInnerVisualStyle;
        private bool _hasInnerBorder;
        [Category("Border Style")]
        [Description("Border Visual Style")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexBorderVisualStyle BorderVisualStyle
        {
            get
            {
                return this._codexBorderVisualStyle;
            }
            set
            {
                this._codexBorderVisualStyle = value;
                // Invalidate(false) repaints only this panel and leaves child controls alone.
                Invalidate(false);
            }
        }
        [Category("Border Innter Style")]
        [Description("Border Visual Inner Style")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexBorderVisualStyle BorderInnerVisualStyle
        {
            get
            {
                return this._codexBorderInnerVisualStyle;
            }
            set
            {
                this._codexBorderInnerVisualStyle = value;
                Invalidate(false);
            }
        }
        [Category("Border Innter Style")]
        [Description("If inner style exists")]
        [Browsable(true)]
        public bool HasInnerBorder
        {
            get {
                return _hasInnerBorder;
            }

            set {
                _hasInnerBorder = value;
                Invalidate(false);
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.Rectangle rect = e.ClipRectangle;

            // The border is placed on the full client area rather than the clip rectangle, so a
            // partial repaint still draws the edges at the control's outline.
            rect = this.ClientRectangle;
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect,
                                                                                               _codexBorderVisualStyle.BorderColorLeft, _codexBorderVisualStyle.BorderWithLeft, _codexBorderVisualStyle.BorderStyleLeft,
                                                                                                 _codexBorderVisualStyle.BorderColorTop, _codexBorderVisualStyle.BorderWithTop, _codexBorderVisualStyle.BorderStyleTop,
                                                                                               _codexBorderVisualStyle.BorderColorRight, _codexBorderVisualStyle.BorderWithRight, _codexBorderVisualStyle.BorderStyleRight,
                                                                                                _codexBorderVisualStyle.BorderColorBottom, _codexBorderVisualStyle.BorderWithBottom, _codexBorderVisualStyle.BorderStyleBottom);

            if (HasInnerBorder)
            {

                rect = e.ClipRectangle;

                rect = this.ClientRectangle;

                // The inset is one logical pixel scaled to the current DPI. For example, at 200%
                // scaling smallsize is 2, and a 100x40 client area gives an inner rectangle of (2,
                // 2, 96, 36).
                int smallsize = this.LogicalToDeviceUnits(1);

                rect = new Rectangle(rect.X + smallsize, rect.Y + smallsize, rect.Width - (smallsize * 2), rect.Height - (smallsize * 2));

                // This border is drawn after the outer one, so where the outer widths are larger
                // than the inset, these edges cover part of the outer border.
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect,
                                                                                                   _codexBorderInnerVisualStyle.BorderColorLeft, _codexBorderInnerVisualStyle.BorderWithLeft, _codexBorderInnerVisualStyle.BorderStyleLeft,
                                                                                                     _codexBorderInnerVisualStyle.BorderColorTop, _codexBorderInnerVisualStyle.BorderWithTop, _codexBorderInnerVisualStyle.BorderStyleTop,
                                                                                                   _codexBorderInnerVisualStyle.BorderColorRight, _codexBorderInnerVisualStyle.BorderWithRight, _codexBorderInnerVisualStyle.BorderStyleRight,
                                                                                                    _codexBorderInnerVisualStyle.BorderColorBottom, _codexBorderInnerVisualStyle.BorderWithBottom, _codexBorderInnerVisualStyle.BorderStyleBottom);

            }
        }
    }
