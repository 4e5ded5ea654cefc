using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The arc object class represents a pie shaped arc object.
    /// </summary>
    ///
    internal class ArcShape : ShapeObjectSVG
    {
        // formula calculations
        private double stAng, enAng, sw11, sw12, swAng, wt1, ht1, dx1, dy1, x1, y1, wt2, ht2, dx2, dy2, x2, y2, idx, idy, il, ir, it, ib;

        /// <summary>
        /// Initializes a new instance of an Arc
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public ArcShape(Shape shShape)
            : base()
        {
            // The shape is kept so CreatePaths can read its size and adjustments and place handles
            // on it later.
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();

            // setup the adjustment values
            adj1 = SVGHelper.FmlaLiteralValue(0);
            // Angles are in sixty-thousandths of a degree, so 16200000 is 270 degrees and the
            // default arc runs from 0 to 270.
            adj2 = SVGHelper.FmlaLiteralValue(16200000);

            // set the loaded values
            SetLoadedAvLstValues(shShape);
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            // The base variables (wd2, hd2, hc, vc and the rest) must be refreshed first, because
            // every formula below reads them.
            CreateBaseVariables(m_shShape);

            // fmla="pin 0 adj1 21599999"
            this.stAng = SVGHelper.FmlaPinTo(0, adj1, 21599999);

            // fmla="pin 0 adj2 21599999"
            this.enAng = SVGHelper.FmlaPinTo(0, adj2, 21599999);

            // fmla="sum enAng 0 stAng"
            sw11 = SVGHelper.FmlaAddSubtract(this.enAng, 0, this.stAng);
            // fmla="sum sw11 21600000 0"
            sw12 = SVGHelper.FmlaAddSubtract(sw11, 21600000, 0);
            // fmla="if sw11 sw11 sw12"
            swAng = SVGHelper.FmlaIfElse(sw11, sw11, sw12);
            // fmla="sin wd2 stAng"
            wt1 = SVGHelper.FmlaSine(wd2, this.stAng);
            // fmla="cos hd2 stAng"
            ht1 = SVGHelper.FmlaCosine(hd2, this.stAng);
            // fmla="cat2 wd2 ht1 wt1"
            dx1 = SVGHelper.FmlaCosineArcTan(wd2, ht1, wt1);
            // fmla="sat2 hd2 ht1 wt1"
            dy1 = SVGHelper.FmlaSineArcTan(hd2, ht1, wt1);
            // fmla="sum hc dx1 0"
            x1 = SVGHelper.FmlaAddSubtract(hc, dx1, 0);
            // fmla="sum vc dy1 0"
            y1 = SVGHelper.FmlaAddSubtract(vc, dy1, 0);

            // fmla="sin wd2 enAng"
            wt2 = SVGHelper.FmlaSine(wd2, this.enAng);
            // fmla="cos hd2 enAng"
            ht2 = SVGHelper.FmlaCosine(hd2, this.enAng);
            // fmla="cat2 wd2 ht2 wt2"
            dx2 = SVGHelper.FmlaCosineArcTan(wd2, ht2, wt2);
            // fmla="sat2 hd2 ht2 wt2"
            dy2 = SVGHelper.FmlaSineArcTan(hd2, ht2, wt2);
            // fmla="sum hc dx2 0"
            x2 = SVGHelper.FmlaAddSubtract(hc, dx2, 0);
            // fmla="sum vc dy2 0"
            y2 = SVGHelper.FmlaAddSubtract(vc, dy2, 0);

            // fmla="cos wd2 2700000"
            idx = SVGHelper.FmlaCosine(wd2, 2700000);
            // fmla="sin hd2 2700000"
            idy = SVGHelper.FmlaSine(hd2, 2700000);

            // fmla="sum hc 0 idx"
            il = SVGHelper.FmlaAddSubtract(hc, 0, idx);
            // fmla="sum hc idx 0"
            ir = SVGHelper.FmlaAddSubtract(hc, idx, 0);
            // fmla="sum vc 0 idy"
            it = SVGHelper.FmlaAddSubtract(vc, 0, idy);
            // fmla="sum vc idy 0"
            ib = SVGHelper.FmlaAddSubtract(vc, idy, 0);

            App.Geometry.PathPoint ptStart;
            // Handles are only built on the first pass after the constructor cleared them; later
            // passes just move the existing markers.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
                // A value read from the file wins over the literal default, so a loaded arc keeps
                // its handle position.
                double xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : (double)0e3;
                // Dividing by 12700 turns EMU into points, so the handle sits on the arc's start
                // point x1, y1.
                aoAdjust = new App.Geometry.ShapeAdjustment(new App.Geometry.PathPoint((this.x1 / 12700), (this.y1 / 12700), false), "Adj1",
                    0, 21599999, xDefValue, Shape, false);
                aoAdjust.DefaultValue = 0e3;
                m_shShape.Geometry.Content.Add(aoAdjust);

                xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : (double)16200000;
                aoAdjust = new App.Geometry.ShapeAdjustment(new App.Geometry.PathPoint((this.x2 / 12700), (this.y2 / 12700), false), "Adj2",
                    0, 21599999, xDefValue, Shape, false);
                aoAdjust.DefaultValue = 16200000;
                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                // Index 0 is Adj1 and index 1 is Adj2, matching the order they were added above.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((this.x1 / 12700), (this.y1 / 12700), false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((this.x2 / 12700), (this.y2 / 12700), false);
            }

            // Loaded values are used only once, so later rebuilds take the handle's current value
            // instead of the file's.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <a:moveTo><a:pt x="x1" y="y1" /></a:moveTo>
            // <a:arcTo wR="wd2" hR="hd2" stAng="stAng" swAng="swAng" />
            // <a:lnTo><a:pt x="hc" y="vc" /></a:lnTo>
            // <a:close />

            ptStart = SVGHelper.MoveTo(this.x1, this.y1, m_pthCurrentPath);
            // The sweep is always positive: a start of 270 and an end of 90 degrees gives a sum of
            // -180, which wraps to +180.
            ptStart = SVGHelper.ArcTo(wd2, hd2, this.stAng, swAng, ptStart, true, m_pthCurrentPath);
            // Drawing back to the centre before closing is what turns the arc into a pie slice.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, hc, vc, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
