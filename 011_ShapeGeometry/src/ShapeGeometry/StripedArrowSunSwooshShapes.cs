using System.Drawing.Drawing2D;
using NorvoZo.Drawing;
using App.Geometry;


namespace ShapeGeometry
{
    /// <summary>
    /// Striped right arrow
    /// </summary>
    class DualAdjustFrameShape : ShapeObjectSVG
    {
        private double dx;
        private double x1;
        private double _1cm;
        private double dx1;
        private double x2;
        private double tx2;
        private double x3;
        private double x4;
        private double x5;
        private double dx6;
        private double x6;

        /// <summary>
        /// Striped right arrow constructor
        /// </summary>
        /// <param name="shape">Corresponding Shape object</param>
        public DualAdjustFrameShape(Shape shape)
        {
            this.m_shShape = shape;

            shape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(50000);
            this.adj2 = SVGHelper.FmlaLiteralValue(50000);
            this.SetLoadedAvLstValues(shape);
        }

       /// <summary>
       /// Runs on every rebuild. The first run creates the two handles; later runs only move them
       /// to the newly computed guide positions.
       /// </summary>
       internal override void CreatePaths()
        {
            // Must run first, because every guide below reads the base values it fills in (w, h,
            // ss, l, r, t, b, vc, hd2).
            this.CreateBaseVariables(this.m_shShape);

            // The upper bound for adj2 scales with the aspect ratio. For a square (w == ss) dx is
            // 84375; for a shape twice as wide as tall it is 168750.
            this.dx = SVGHelper.FmlaMultiplyDivide(84375, this.w, this.ss);
            // adj1 is the band thickness as a share of the height, kept in 0..100000.
            this.x1 = SVGHelper.FmlaPinTo(0, this.adj1, 100000);
            this.dx1 = SVGHelper.FmlaPinTo(0, this.adj2, this.dx);
            this._1cm = SVGHelper.FmlaMultiplyDivide(this.ss, 5, 32);
            // Head length. Example: ss = 1000, adj2 = 50000 gives x2 = 500, so the head starts at
            // r - 500.
            this.x2 = SVGHelper.FmlaMultiplyDivide(this.ss, this.dx1, 100000);
            this.tx2 = SVGHelper.FmlaAddSubtract(this.r, 0, this.x2);
            // Half the band thickness. Example: h = 1000, adj1 = 50000 gives x3 = 250, so the band
            // spans vc - 250 to vc + 250.
            this.x3 = SVGHelper.FmlaMultiplyDivide(this.h, this.x1, 200000);
            this.x4 = SVGHelper.FmlaAddSubtract(this.vc, 0, this.x3);
            this.x5 = SVGHelper.FmlaAddSubtract(this.vc, this.x3, 0);
            // Scales the head length by the band's share of the half height. Neither dx6 nor x6 is
            // used by the outline below.
            this.dx6 = SVGHelper.FmlaMultiplyDivide(this.x3, this.x2, this.hd2);
            this.x6 = SVGHelper.FmlaAddSubtract(this.r, 0, this.dx6);

            PathPoint a;

            // Handles exist only after the first run, because the constructor clears them. Index 0
            // is always adj1 and index 1 is always adj2, which the else branch relies on.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject ao;
                // A loaded adj1 is used only when the file supplied it. Otherwise the handle
                // starts at the preset 50000.
                double adj1 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000;
                // Guide coordinates are divided by 12700 to give handle positions, the same
                // conversion used for every handle in this file.
                ao = new AdjustHandle(new PathPoint((double)this.l / 12700, (double)this.x4 / 12700, false), "Adj1", 0d, 100000d, adj1, this.Shape, true); ao.DefaultValue = 50000d;
                this.m_shShape.Geometry.Content.Add(ao);
                double adj2 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000;
                // The handle's range uses dx, so it follows the current aspect ratio rather than a
                // fixed maximum.
                ao = new RadialAdjustHandle(new PathPoint((double)this.tx2 / 12700, (double)this.t / 12700, false), "Adj2", 0d, this.dx, adj2, this.Shape, true); ao.DefaultValue = 50000d;
                this.m_shShape.Geometry.Content.Add(ao);

            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint((double)this.l / 12700, (double)this.x4 / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint((double)this.tx2 / 12700, (double)this.t / 12700, false);
            }
            // Cleared so that loaded values affect only the first handle creation. Any later
            // creation falls back to the defaults.
            this.m_shShape.Geometry.Attributes = null;

            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            // The outline has three closed subpaths, drawn in this order: two thin stripes, then
            // the arrow body with its head.
            a = SVGHelper.MoveTo(this.l, this.x4, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.ssd32, this.x4, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.ssd32, this.x5, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.l, this.x5, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.ssd16, this.x4, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.ssd8, this.x4, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.ssd8, this.x5, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.ssd16, this.x5, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            // The body starts at _1cm (ss * 5 / 32), just right of the second stripe, which ends
            // at ssd8.
            a = SVGHelper.MoveTo(this._1cm, this.x4, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.tx2, this.x4, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.tx2, this.t, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.tx2, this.b, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.tx2, this.x5, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this._1cm, this.x5, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }

    /// <summary>
    /// Sun with eight rays
    /// </summary>
    class ArcedSingleAdjustShape : ShapeObjectSVG
    {
        private double adj1;
        private double adj2x;
        private double a1;
        private double cos1;
        private double sin1;
        private double y2;
        private double y3;
        private double x6;
        private double x7;
        private double sin2;
        private double sin3;
        private double x6o9;
        private double x7o9;
        private double x7p1;
        private double y2o9;
        private double y3o9;
        private double x3o9;
        private double x9;
        private double y8o9;
        private double y9o9;
        private double ox1;
        private double oy1;
        private double ox2;
        private double oy2;
        private double wSin2;
        private double wSin3;
        private double wx6o9;
        private double x3;
        private double x6a;
        private double x;
        private double wx3o9;
        private double wx9;
        private double wy8o9;
        private double wy9o9;
        private double x7a;
        private double y;
        private double y2a;
        private double hSin2;
        private double hSin3;
        private double hx6o9;
        private double hx7p1;
        private double hy2o9;
        private double hy3o9;
        private double hx3o9;
        private double hx9;
        private double hy8o9;
        private double hy9o9;

        /// <summary>
        /// Sun constructor
        /// </summary>
        /// <param name="shape">Corresponding Shape object</param>
        public ArcedSingleAdjustShape(Shape shape)
        {
            this.m_shShape = shape;

            shape.Geometry.Content.Clear();
            this.adj = SVGHelper.FmlaLiteralValue(25000);
            this.SetLoadedAvLstValues(shape);
        }

       /// <summary>
       /// Same handle lifecycle as the striped arrow, but with a single adjustment.
       /// </summary>
       internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);

            // adj1 is the inner disc's inset, clamped to 12500..46875, so the disc never vanishes
            // and never fills the box.
            this.adj1 = SVGHelper.FmlaPinTo(12500, this.adj, 46875);
            // Disc radius share. Example: the default 25000 gives adj2x = 25000, a quarter of the
            // size.
            this.adj2x = SVGHelper.FmlaAddSubtract(50000, 0, this.adj1);
            this.a1 = SVGHelper.FmlaMultiplyDivide(this.adj2x, 30274, 32768);
            this.cos1 = SVGHelper.FmlaMultiplyDivide(this.adj2x, 12540, 32768);
            this.sin1 = SVGHelper.FmlaAddSubtract(this.a1, 50000, 0);
            this.y2 = SVGHelper.FmlaAddSubtract(this.cos1, 50000, 0);
            this.y3 = SVGHelper.FmlaAddSubtract(50000, 0, this.a1);
            this.x6 = SVGHelper.FmlaAddSubtract(50000, 0, this.cos1);
            this.x7 = SVGHelper.FmlaMultiplyDivide(this.adj2x, 23170, 32768);
            this.sin2 = SVGHelper.FmlaAddSubtract(50000, this.x7, 0);
            this.sin3 = SVGHelper.FmlaAddSubtract(50000, 0, this.x7);
            // The ray guides below are shares of 100000. Mirrored pairs are formed as 100000 minus
            // a value, so opposite rays stay symmetric.
            this.x6o9 = SVGHelper.FmlaMultiplyDivide(this.y3, 3, 4);
            this.x7o9 = SVGHelper.FmlaMultiplyDivide(this.x6, 3, 4);
            this.x7p1 = SVGHelper.FmlaAddSubtract(this.x6o9, 3662, 0);
            this.y2o9 = SVGHelper.FmlaAddSubtract(this.x7o9, 3662, 0);
            this.y3o9 = SVGHelper.FmlaAddSubtract(this.x7o9, 12500, 0);
            this.x3o9 = SVGHelper.FmlaAddSubtract(100000, 0, this.x6o9);
            this.x9 = SVGHelper.FmlaAddSubtract(100000, 0, this.x7p1);
            this.y8o9 = SVGHelper.FmlaAddSubtract(100000, 0, this.y2o9);
            this.y9o9 = SVGHelper.FmlaAddSubtract(100000, 0, this.y3o9);
            // Fixed ratios of a 21600 grid that place the tips of the diagonal rays. They do not
            // depend on adj.
            this.ox1 = SVGHelper.FmlaMultiplyDivide(this.w, 18436, 21600);
            this.oy1 = SVGHelper.FmlaMultiplyDivide(this.h, 3163, 21600);
            this.ox2 = SVGHelper.FmlaMultiplyDivide(this.w, 3163, 21600);
            this.oy2 = SVGHelper.FmlaMultiplyDivide(this.h, 18436, 21600);
            // Each share is turned into shape units separately for w and h, so a non-square shape
            // gives elliptical rays.
            this.wSin2 = SVGHelper.FmlaMultiplyDivide(this.w, this.sin2, 100000);
            this.wSin3 = SVGHelper.FmlaMultiplyDivide(this.w, this.sin3, 100000);
            this.wx6o9 = SVGHelper.FmlaMultiplyDivide(this.w, this.x6o9, 100000);
            this.x3 = SVGHelper.FmlaMultiplyDivide(this.w, this.x7p1, 100000);
            this.x6a = SVGHelper.FmlaMultiplyDivide(this.w, this.y2o9, 100000);
            this.x = SVGHelper.FmlaMultiplyDivide(this.w, this.y3o9, 100000);
            this.wx3o9 = SVGHelper.FmlaMultiplyDivide(this.w, this.x3o9, 100000);
            this.wx9 = SVGHelper.FmlaMultiplyDivide(this.w, this.x9, 100000);
            this.wy8o9 = SVGHelper.FmlaMultiplyDivide(this.w, this.y8o9, 100000);
            this.wy9o9 = SVGHelper.FmlaMultiplyDivide(this.w, this.y9o9, 100000);
            // Left edge of the disc. Example: w = 1000, adj1 = 25000 gives 250. The handle sits
            // here, and the disc arc starts here.
            this.x7a = SVGHelper.FmlaMultiplyDivide(this.w, this.adj1, 100000);
            // Horizontal and vertical arc radii. Example: w = 1000, adj2x = 25000 gives y = 250.
            this.y = SVGHelper.FmlaMultiplyDivide(this.w, this.adj2x, 100000);
            this.y2a = SVGHelper.FmlaMultiplyDivide(this.h, this.adj2x, 100000);
            this.hSin2 = SVGHelper.FmlaMultiplyDivide(this.h, this.sin2, 100000);
            this.hSin3 = SVGHelper.FmlaMultiplyDivide(this.h, this.sin3, 100000);
            this.hx6o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.x6o9, 100000);
            this.hx7p1 = SVGHelper.FmlaMultiplyDivide(this.h, this.x7p1, 100000);
            this.hy2o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.y2o9, 100000);
            this.hy3o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.y3o9, 100000);
            this.hx3o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.x3o9, 100000);
            this.hx9 = SVGHelper.FmlaMultiplyDivide(this.h, this.x9, 100000);
            this.hy8o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.y8o9, 100000);
            this.hy9o9 = SVGHelper.FmlaMultiplyDivide(this.h, this.y9o9, 100000);

            PathPoint a;

            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                // The range 12500..46875 matches the pin above, so dragging cannot leave the
                // drawable range.
                double adj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 25000;
                AdjustObject ao = new RadialAdjustHandle(new PathPoint((double)this.x7a / 12700, (double)this.vc / 12700, false), "Adj", 12500d, 46875d, adj, this.Shape, false); ao.DefaultValue = 25000d;
                this.m_shShape.Geometry.Content.Add(ao);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint((double)this.x7a / 12700, (double)this.vc / 12700, false);
            }
            this.m_shShape.Geometry.Attributes = null;

            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            // Eight closed triangles, one per ray, going counter-clockwise from the right ray.
            // Each one starts at its tip on the bounding box or diagonal.
            a = SVGHelper.MoveTo(this.r, this.vc, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx3o9, this.hy9o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx3o9, this.hy3o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.ox1, this.oy1, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx9, this.hy2o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wy8o9, this.hx7p1, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.hc, this.t, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wy9o9, this.hx6o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x, this.hx6o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.ox2, this.oy1, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x6a, this.hx7p1, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x3, this.hy2o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx6o9, this.hy3o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx6o9, this.hy9o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.ox2, this.oy2, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x3, this.hy8o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x6a, this.hx9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.hc, this.b, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x, this.hx3o9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wy9o9, this.hx3o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.ox1, this.oy2, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wy8o9, this.hx9, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.wx9, this.hy8o9, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            a = SVGHelper.MoveTo(this.x7a, this.vc, this.m_pthCurrentPath);
            // A full sweep of 21600000 from cd2 starting at the left edge draws the whole disc as
            // one closed ellipse.
            a = SVGHelper.ArcTo(this.y, this.y2a, this.cd2, 21600000, a, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }

    /// <summary>
    /// Curved swoosh arrow
    /// </summary>
    class DualAdjustCurveShape : ShapeObjectSVG
    {
        private double vf1;
        private double vf2;
        private double xt1;
        private double xt;
        private double yt1;
        private double c1;
        private double c2;
        private double angle;
        private double tipDx;
        private double x2;
        private double dxHead;
        private double y2;
        private double x3;
        private double x4;
        private double y3;
        private double dy3;
        private double dy3Half;
        private double dy20;
        private double yTip;
        private double cy1;
        private double cy2;
        private double cx1;
        private double cy3;
        private double cy4;
        private double cx2;

        /// <summary>
        /// Curved swoosh arrow constructor
        /// </summary>
        /// <param name="shape">Corresponding Shape object</param>
        public DualAdjustCurveShape(Shape shape)
        {
            this.m_shShape = shape;

            shape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(25000);
            this.adj2 = SVGHelper.FmlaLiteralValue(16667);
            this.SetLoadedAvLstValues(shape);
        }

       /// <summary>
       /// Same handle lifecycle as the striped arrow: the first run creates two handles, and later
       /// runs move them.
       /// </summary>
       internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);

            // The lower bound of 1 keeps the head depth from becoming zero.
            this.vf1 = SVGHelper.FmlaPinTo(1, this.adj1, 75000);
            // The adj2 ceiling scales with the aspect ratio. For a square it is 70000.
            this.vf2 = SVGHelper.FmlaMultiplyDivide(70000, this.w, this.ss);
            this.xt1 = SVGHelper.FmlaPinTo(0, this.adj2, this.vf2);
            // Head depth. Example: h = 1000, adj1 = 25000 gives xt = 250.
            this.xt = SVGHelper.FmlaMultiplyDivide(this.h, this.vf1, 100000);
            // Example: ss = 1000, adj2 = 16667 gives yt1 of about 166.7, so c1 sits about 167 in
            // from the right edge.
            this.yt1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.xt1, 100000);
            this.c1 = SVGHelper.FmlaAddSubtract(this.r, 0, this.yt1);
            this.c2 = SVGHelper.FmlaAddSubtract(this.t, this.ssd8, 0);
            // Tilt angle of the head edges, one fourteenth of a quarter turn. tipDx and dxHead are
            // the horizontal offsets that this tilt produces over ssd8 and xt.
            this.angle = SVGHelper.FmlaMultiplyDivide(this.cd4, 1, 14);
            this.tipDx = SVGHelper.FmlaTangent(this.ssd8, this.angle);
            this.x2 = SVGHelper.FmlaAddSubtract(this.c1, 0, this.tipDx);
            this.dxHead = SVGHelper.FmlaTangent(this.xt, this.angle);
            this.y2 = SVGHelper.FmlaAddSubtract(this.c2, this.xt, 0);
            this.x3 = SVGHelper.FmlaAddSubtract(this.c1, this.dxHead, 0);
            this.x4 = SVGHelper.FmlaAddSubtract(this.x3, this.tipDx, 0);
            this.y3 = SVGHelper.FmlaAddSubtract(this.y2, this.ssd8, 0);
            this.dy3 = SVGHelper.FmlaAddSubtract(this.y3, 0, this.t);
            this.dy3Half = SVGHelper.FmlaMultiplyDivide(this.dy3, 1, 2);
            this.dy20 = SVGHelper.FmlaMultiplyDivide(this.h, 1, 20);
            // The tip is placed at mid-height of the head's span, raised by h / 20.
            this.yTip = SVGHelper.FmlaAddSubtract(this.t, this.dy3Half, this.dy20);
            // Multiplying by 1/1 only copies hd6, so cy2 is twice hd6.
            this.cy1 = SVGHelper.FmlaMultiplyDivide(this.hd6, 1, 1);
            this.cy2 = SVGHelper.FmlaAddSubtract(this.hd6, this.cy1, 0);
            this.cx1 = SVGHelper.FmlaLiteralValue(this.wd6);
            this.cy3 = SVGHelper.FmlaMultiplyDivide(this.hd6, 1, 2);
            this.cy4 = SVGHelper.FmlaAddSubtract(this.y2, this.cy3, 0);
            this.cx2 = SVGHelper.FmlaLiteralValue(this.wd4);

            PathPoint a;

            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject ao;
                double adj1 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000;
                // Range 1..75000 matches the pin on vf1.
                ao = new AdjustHandle(new PathPoint((double)this.x3 / 12700, (double)this.y2 / 12700, false), "Adj1", 1d, 75000d, adj1, this.Shape, false); ao.DefaultValue = 25000d;
                this.m_shShape.Geometry.Content.Add(ao);
                double adj2 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 16667;
                // The upper bound vf2 depends on the current aspect ratio, as in the pin above.
                ao = new RadialAdjustHandle(new PathPoint((double)this.c1 / 12700, (double)this.c2 / 12700, false), "Adj2", 0d, this.vf2, adj2, this.Shape, true); ao.DefaultValue = 16667d;
                this.m_shShape.Geometry.Content.Add(ao);

            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint((double)this.x3 / 12700, (double)this.y2 / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint((double)this.c1 / 12700, (double)this.c2 / 12700, false);
            }
            this.m_shShape.Geometry.Attributes = null;

            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            // One closed outline. A curve from the bottom-left rises to the head, the head is
            // traced in four straight edges, and a second curve returns to the start.
            a = SVGHelper.MoveTo(this.l, this.b, this.m_pthCurrentPath);
            this.ipt2 = new PathPoint(this.cx1, this.cy2, true);
            this.ipt3 = new PathPoint(this.c1, this.c2, true);
            // Ends exactly at the Adj2 handle point (c1, c2), so the handle stays on the outline.
            a = SVGHelper.QuadBezTo(a, this.ipt2, this.ipt3, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x2, this.t, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.r, this.yTip, true, this.m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x4, this.y3, true, this.m_pthCurrentPath);
            // Ends at the Adj1 handle point (x3, y2) before the return curve.
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, this.x3, this.y2, true, this.m_pthCurrentPath);
            this.ipt2 = new PathPoint(this.cx2, this.cy4, true);
            this.ipt3 = new PathPoint(this.l, this.b, true);
            a = SVGHelper.QuadBezTo(a, this.ipt2, this.ipt3, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);

            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    } //class
} //namespace
