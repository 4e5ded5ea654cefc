/*
 * Fill and stroke of a shape. A PaintServer paints a plain colour or, in its gradient forms, a
 * linear or radial gradient over the shape's bounds; a PatternPaint repeats a tile over the shape.
 * A StrokeServer turns a paint plus the stroke properties into a GDI+ pen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace SvgFilters
{
    internal class PaintServer : NorvoZo.Def
    {
        internal PaintServer(Color color, float opacity)
        {
            Color = color;
            Opacity = opacity;
        }

        internal Color Color { get; }

        internal float Opacity { get; }

        internal virtual Brush CreateBrush(SvgDocument document, SvgShape shape)
        {
            return new SolidBrush(Color.FromArgb((int)Math.Round(Color.A * Math.Max(0, Math.Min(1, Opacity))), Color));
        }

        /// <summary>
        /// Returns the same paint at another opacity (fill-opacity / stroke-opacity of the shape).
        /// </summary>
        internal virtual PaintServer WithOpacity(float opacity)
        {
            return new PaintServer(Color, opacity);
        }
    }

    /// <summary>
    /// linearGradient / radialGradient: stops (offset 0..1, colour with stop-opacity) spread over
    /// the shape's bounds (objectBoundingBox units) or given in user units.
    /// </summary>
    internal class GradientPaint : PaintServer
    {
        internal GradientPaint(bool radial, float[] geometry, bool userSpace, List<KeyValuePair<float, Color>> stops, float opacity)
            : base(stops.Count > 0 ? stops[stops.Count - 1].Value : Color.Black, opacity)
        {
            Radial = radial;
            Geometry = geometry;
            UserSpace = userSpace;
            Stops = stops;
        }

        internal bool Radial { get; }

        /// <summary>
        /// x1, y1, x2, y2 of a linear gradient; cx, cy, r of a radial one.
        /// </summary>
        internal float[] Geometry { get; }

        internal bool UserSpace { get; }

        internal List<KeyValuePair<float, Color>> Stops { get; }

        internal override PaintServer WithOpacity(float opacity)
        {
            return new GradientPaint(Radial, Geometry, UserSpace, Stops, opacity);
        }

        internal override Brush CreateBrush(SvgDocument document, SvgShape shape)
        {
            if (Stops.Count < 2)
                return base.CreateBrush(document, shape);

            RectangleF box = shape.Path.GetBounds();
            float[] layout = document.LayoutMatrix;
            Func<float, float, PointF> map = (x, y) => UserSpace
                ? new PointF(x * layout[0] + layout[4], y * layout[3] + layout[5])
                : new PointF(box.X + x * box.Width, box.Y + y * box.Height);

            var colors = Stops.Select(s => Color.FromArgb((int)(s.Value.A * Math.Max(0, Math.Min(1, Opacity))), s.Value)).ToList();
            var positions = Stops.Select(s => Math.Max(0, Math.Min(1, s.Key))).ToList();
            // GDI+ needs a blend from exactly 0 to exactly 1.
            if (positions[0] > 0) { positions.Insert(0, 0); colors.Insert(0, colors[0]); }
            if (positions[positions.Count - 1] < 1) { positions.Add(1); colors.Add(colors[colors.Count - 1]); }

            if (Radial)
            {
                PointF centre = map(Geometry[0], Geometry[1]);
                PointF edge = map(Geometry[0] + Geometry[2], Geometry[1] + Geometry[2]);
                var ellipse = new GraphicsPath();
                ellipse.AddEllipse(centre.X - Math.Abs(edge.X - centre.X), centre.Y - Math.Abs(edge.Y - centre.Y),
                    2 * Math.Abs(edge.X - centre.X) + 0.01f, 2 * Math.Abs(edge.Y - centre.Y) + 0.01f);
                var radial = new PathGradientBrush(ellipse) { CenterPoint = centre };
                // A path gradient runs from the edge (position 0) to the centre (position 1).
                colors.Reverse();
                positions = positions.Select(p => 1 - p).Reverse().ToList();
                radial.InterpolationColors = new ColorBlend { Colors = colors.ToArray(), Positions = positions.ToArray() };
                return radial;
            }

            PointF start = map(Geometry[0], Geometry[1]);
            PointF end = map(Geometry[2], Geometry[3]);
            if (start == end)
                return new SolidBrush(colors[colors.Count - 1]);

            var linear = new LinearGradientBrush(start, end, colors[0], colors[colors.Count - 1]) { WrapMode = WrapMode.TileFlipX };
            linear.InterpolationColors = new ColorBlend { Colors = colors.ToArray(), Positions = positions.ToArray() };
            return linear;
        }
    }

    /// <summary>
    /// pattern: the tile's shapes (in pattern units), each filled with its own paint, repeated from
    /// the tile origin over the shape.
    /// </summary>
    internal class PatternPaint : PaintServer
    {
        private readonly RectangleF tile;
        private readonly List<SvgShape> content;

        internal PatternPaint(RectangleF tile, List<SvgShape> content)
            : base(Color.Black, 1f)
        {
            this.tile = tile;
            this.content = content;
        }

        internal override Brush CreateBrush(SvgDocument document, SvgShape shape)
        {
            if (content.Count == 0 || tile.Width <= 0 || tile.Height <= 0)
                return null;

            float[] layout = document.LayoutMatrix;
            float scale = layout[0];
            float stepX = tile.Width * scale, stepY = tile.Height * scale;
            float originX = tile.X * scale + layout[4], originY = tile.Y * scale + layout[5];

            // The tile's shapes, each with its own paint, on a bitmap of the tile's size on the
            // device; the brush repeats it from the tile origin.
            using (var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(stepX)), Math.Max(1, (int)Math.Ceiling(stepY))))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.ScaleTransform(bitmap.Width / tile.Width, bitmap.Height / tile.Height);
                    foreach (SvgShape part in content)
                        using (Brush brush = (part.Fill as PaintServer)?.CreateBrush(document, part))
                            if (brush != null)
                                g.FillPath(brush, part.Path);
                }
                return new TextureBrush(bitmap) { Transform = new Matrix(stepX / bitmap.Width, 0, 0, stepY / bitmap.Height, originX, originY) };
            }
        }
    }

    /// <summary>
    /// The stroke of a shape: its paint, width (user units), caps, joins and dashes.
    /// </summary>
    internal class StrokeServer : NorvoZo.Def
    {
        internal StrokeServer(PaintServer paint, float width, LineCap cap, LineJoin join, float miterLimit, float[] dashes)
        {
            Paint = paint;
            Width = width;
            Cap = cap;
            Join = join;
            MiterLimit = miterLimit;
            Dashes = dashes;
        }

        internal PaintServer Paint { get; }

        internal float Width { get; }

        internal LineCap Cap { get; }

        internal LineJoin Join { get; }

        internal float MiterLimit { get; }

        internal float[] Dashes { get; }

        /// <summary>
        /// A pen of the stroke width times scale (the transforms' and layout's scale), or null for
        /// a zero width.
        /// </summary>
        internal Pen CreatePen(SvgDocument document, SvgShape shape, float scale)
        {
            float width = Width * scale;
            if (width <= 0 || Paint == null)
                return null;

            Brush brush = Paint.CreateBrush(document, shape);
            if (brush == null)
                return null;

            var pen = new Pen(brush, width) { LineJoin = Join, MiterLimit = MiterLimit };
            pen.SetLineCap(Cap, Cap, Cap == LineCap.Round ? DashCap.Round : DashCap.Flat);

            if (Dashes != null && Dashes.Length > 0 && Dashes.Any(d => d > 0))
            {
                // GDI+ dash lengths are in units of the pen width; an odd list is repeated.
                float[] pattern = Dashes.Length % 2 == 1 ? Dashes.Concat(Dashes).ToArray() : Dashes;
                pen.DashPattern = pattern.Select(d => Math.Max(0.01f, d / Width)).ToArray();
            }
            return pen;
        }
    }
}
