using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    /// <summary>
    /// Owner-drawn check box: OnPaint replaces the base rendering entirely, so every visual state
    /// (box, text, fill, tick) is produced by RenderCheckBox.
    /// </summary>
    public class CodexWinUICheckBox : CheckBox
    {
        public CodexWinUICheckBox()
        {
            DefineScale();
            _CheckBoxTextFont = new Font("Segoe UI", 9.0f);
        }

        private int _CheckBoxBoxSize = 10;
        private int _CheckBoxBoxMargin = 2;
        private int _CheckBoxBoxTextDistance = 12;
        private int _OnePixel = 1;
        private Pen RectPen;
        private Pen CheckPen;
        private Point Point1;
        private Point Point2;
        private Point Point3;

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics e = pevent.Graphics;
            RenderCheckBox(e, Checked);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.DoubleBuffer |
                          ControlStyles.AllPaintingInWmPaint, true);
            // Turning ResizeRedraw off means a resize repaints only newly exposed areas, not the
            // whole control.
            base.SetStyle(ControlStyles.ResizeRedraw, false);
            UpdateStyles();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Graphics g = CreateGraphics();
            SizeF textSize = g.MeasureString(this.Text, _CheckBoxTextFont);
            // The 12-pixel gap between box and text is never scaled, unlike the box and margin.
            var Width = _CheckBoxBoxMargin + _CheckBoxBoxSize + _CheckBoxBoxTextDistance + (int)textSize.Width;
            var TextHeight = (int)textSize.Height;
            // Height fits whichever is taller, the box or the text line, each with a margin above
            // and below.
            var Height = Math.Max( _CheckBoxBoxMargin + _CheckBoxBoxSize + _CheckBoxBoxMargin,
                                   _CheckBoxBoxMargin + TextHeight + _CheckBoxBoxMargin);
            return new Size(Width, Height);
        }

        private void DefineScale(){
			// Logical sizes assume 96 DPI; at 144 DPI the 18-unit box becomes 27 pixels and the
			// 3-unit margin 4 or 5.
			_CheckBoxBoxSize = LogicalToDeviceUnits(18);
			_CheckBoxBoxMargin = LogicalToDeviceUnits(3);
            
            RectPen = new Pen( Color.FromArgb(132,132,132) , LogicalToDeviceUnits(1));
			CheckPen = new Pen(Brushes.White, LogicalToDeviceUnits(2));
            // Tick vertices are offsets inside the box plus the margin, so they must be recomputed
            // whenever the margin or box size changes.
            Point1 = new Point(LogicalToDeviceUnits(4) + _CheckBoxBoxMargin,
                               LogicalToDeviceUnits(9) + _CheckBoxBoxMargin);
            Point2 = new Point(LogicalToDeviceUnits(8) + _CheckBoxBoxMargin,
                               LogicalToDeviceUnits(13) + _CheckBoxBoxMargin);
            Point3 = new Point(LogicalToDeviceUnits(14) + _CheckBoxBoxMargin,
                               LogicalToDeviceUnits(5) + _CheckBoxBoxMargin);
        }

#if !MONO
        protected override void OnDpiChangedBeforeParent(EventArgs e)
        {
            base.OnDpiChangedBeforeParent(e);
            // Pens and tick points hold device-pixel sizes, so they are rebuilt for the new DPI
            // before repainting.
            DefineScale();
            Invalidate();
        }
#endif

        private void RenderCheckBox(Graphics e, bool Checked)
        {
            // Parent must be non-null here; painting an unparented instance would throw.
            e.Clear(Parent.BackColor);
            e.FillRectangle( new SolidBrush(Color.White) ,e.ClipBounds);

            e.FillRectangle(new SolidBrush(Color.White), 
                new Rectangle(_CheckBoxBoxMargin, 
                              _CheckBoxBoxMargin, 
                              _CheckBoxBoxSize, 
                              _CheckBoxBoxSize));

            e.DrawRectangle(RectPen, new Rectangle(_CheckBoxBoxMargin, 
                                                   _CheckBoxBoxMargin, 
                                                   _CheckBoxBoxSize, 
                                                   _CheckBoxBoxSize));

            var textSize = e.MeasureString( this.Text , _CheckBoxTextFont);

            var h = (int)textSize.Height;

            // Text shorter than the box is centred against it, e.g. box 18 and text 14 gives an
            // indent of 2.
            if (h < _CheckBoxBoxSize)
            {
                var TextIndent = (_CheckBoxBoxSize - h) / 2;

                e.DrawString(this.Text, _CheckBoxTextFont,
                      new SolidBrush(this.ForeColor), new PointF(_CheckBoxBoxMargin + _CheckBoxBoxSize + _CheckBoxBoxTextDistance, _CheckBoxBoxMargin + TextIndent));
            }
            else
            {
                e.DrawString(this.Text, _CheckBoxTextFont,
                      new SolidBrush(this.ForeColor), new PointF(_CheckBoxBoxMargin + _CheckBoxBoxSize + _CheckBoxBoxTextDistance, _CheckBoxBoxMargin ));
            }

            if (!Checked) return;

            // The blue fill is one pixel wider and taller than the outline so it also covers the
            // pen's right and bottom edge.
            e.FillRectangle(new SolidBrush(Color.FromArgb(0, 120, 215)), 
                new Rectangle(
                    _CheckBoxBoxMargin, 
                    _CheckBoxBoxMargin,
                    _CheckBoxBoxSize + _OnePixel, 
                    _CheckBoxBoxSize + _OnePixel));
            // Antialiasing is set after the rectangles so only the diagonal tick strokes are
            // smoothed.
            e.SmoothingMode = SmoothingMode.AntiAlias;
            e.DrawLine(CheckPen, Point1, Point2);
            e.DrawLine(CheckPen, Point2, Point3);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                RectPen.Dispose();
            base.Dispose(disposing);
        }

        Font _CheckBoxTextFont;

        [Category("CheckBox"), Description("ChexkBox Text Font")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Font CheckBoxTextFont
        {
            get => _CheckBoxTextFont;
            set
            {
                _CheckBoxTextFont = value;
                this.Invalidate();
            }
        }
    }
}
