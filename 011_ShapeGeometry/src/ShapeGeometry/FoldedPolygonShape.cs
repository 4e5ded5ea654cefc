using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The folded polygon object class represents a four-way arrow
    /// shape object.
    /// </summary>
    ///
    internal class FoldedPolygonShape : ShapeObjectSVG
    {
        // formula calculations
        private double a2, maxAdj1, a1, q1, maxAdj3, a3, x1, dx2, x2, x5, dx3, x3, x4, x6, y2, y5, y3, y4, y6, il, ir;

        /// <summary>
        /// Initializes a new instance of a four-way arrow
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public FoldedPolygonShape(Shape shShape)
            : base()
        {
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();

            // setup the adjustment values
            adj1 = SVGHelper.FmlaLiteralValue(22500);
            adj2 = SVGHelper.FmlaLiteralValue(22500);
            adj3 = SVGHelper.FmlaLiteralValue(22500);

            // set the loaded values
            SetLoadedAvLstValues(shShape);
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            // ss, hc, vc, r and b must be current before the arrow is measured.
            CreateBaseVariables(m_shShape);

            // fmla="pin 0 adj2 50000"
            this.a2 = SVGHelper.FmlaPinTo(0, adj2, 50000);
            // fmla="prod a2 2 1"
            this.maxAdj1 = SVGHelper.FmlaMultiplyDivide(this.a2, 2, 1);
            // fmla="pin 0 adj1 maxAdj1"
            a1 = SVGHelper.FmlaPinTo(0, adj1, this.maxAdj1);
            // fmla="sum 100000 0 maxAdj1"
            q1 = SVGHelper.FmlaAddSubtract(100000, 0, this.maxAdj1);
            // fmla="prod q1 1 2"
            maxAdj3 = SVGHelper.FmlaMultiplyDivide(q1, 1, 2);
            // fmla="pin 0 adj3 maxAdj3"
            a3 = SVGHelper.FmlaPinTo(0, adj3, maxAdj3);
            // fmla="prod ss a3 100000"
            x1 = SVGHelper.FmlaMultiplyDivide(ss, a3, 100000);
            // fmla="prod ss a2 100000"
            dx2 = SVGHelper.FmlaMultiplyDivide(ss, this.a2, 100000);
            // fmla="sum hc 0 dx2"
            x2 = SVGHelper.FmlaAddSubtract(hc, 0, dx2);
            // fmla="sum hc dx2 0"
            x5 = SVGHelper.FmlaAddSubtract(hc, dx2, 0);
            // fmla="prod ss a1 200000"
            dx3 = SVGHelper.FmlaMultiplyDivide(ss, a1, 200000);
            // fmla="sum hc 0 dx3"
            x3 = SVGHelper.FmlaAddSubtract(hc, 0, dx3);
            // fmla="sum hc dx3 0"
            x4 = SVGHelper.FmlaAddSubtract(hc, dx3, 0);
            // fmla="sum r 0 x1"
            x6 = SVGHelper.FmlaAddSubtract(r, 0, x1);
            // fmla="sum vc 0 dx2"
            y2 = SVGHelper.FmlaAddSubtract(vc, 0, dx2);
            // fmla="sum vc dx2 0"
            y5 = SVGHelper.FmlaAddSubtract(vc, dx2, 0);
            // fmla="sum vc 0 dx3"
            y3 = SVGHelper.FmlaAddSubtract(vc, 0, dx3);
            // fmla="sum vc dx3 0"
            y4 = SVGHelper.FmlaAddSubtract(vc, dx3, 0);
            // fmla="sum b 0 x1"
            y6 = SVGHelper.FmlaAddSubtract(b, 0, x1);
            // fmla="prod dx3 x1 dx2"
            il = SVGHelper.FmlaMultiplyDivide(dx3, x1, dx2);
            // fmla="sum r 0 il"
            ir = SVGHelper.FmlaAddSubtract(r, 0, il);

            App.Geometry.PathPoint ptStart;

            // The handle order is Adj1, Adj2, Adj3, and the else branch relies on that order by
            // index.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
                double xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : (double)22500;
                // The Adj1 maximum is maxAdj1 from this pass, so its range changes whenever adj2
                // changes.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((x3 / 12700), (x1 / 12700), false), "Adj1",
                    0, this.maxAdj1, xDefValue, Shape, true);
                aoAdjust.DefaultValue = 22500;
                m_shShape.Geometry.Content.Add(aoAdjust);

                xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : (double)22500;

                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((x2 / 12700), (t / 12700), false), "Adj2",
                 0, 50000, xDefValue, Shape, true);
                aoAdjust.DefaultValue = 22500;
                m_shShape.Geometry.Content.Add(aoAdjust);

                xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? adj3 : (double)22500;

                // The Adj3 handle sits on the right edge at the head depth x1, and its maximum
                // follows maxAdj3.
                aoAdjust = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((r / 12700), (x1 / 12700), false), "Adj3",
                 0, maxAdj3, xDefValue, Shape, false);
                aoAdjust.DefaultValue = 22500;
                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                // Moving only the marker keeps the range set when the handle was made, even if
                // maxAdj1 or maxAdj3 have changed since.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((x3 / 12700), (x1 / 12700), false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((x2 / 12700), (t / 12700), false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((r / 12700), (x1 / 12700), false);
            }

            // Loaded values are dropped so that later rebuilds take the handles' own values.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="vc" /></a:moveTo>
            //  <a:lnTo><a:pt x="x1" y="y2" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="y3" /></a:lnTo>
            //  <a:lnTo><a:pt x="x3" y="y3" /></a:lnTo>
            //  <a:lnTo><a:pt x="x3" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="hc" y="t" /></a:lnTo>
            //  <a:lnTo><a:pt x="x5" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="x4" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="x4" y="y3" /></a:lnTo>
            //  <a:lnTo><a:pt x="x6" y="y3" /></a:lnTo>
            //  <a:lnTo><a:pt x="x6" y="y2" /></a:lnTo>
            //  <a:lnTo><a:pt x="r" y="vc" /></a:lnTo>
            //  <a:lnTo><a:pt x="x6" y="y5" /></a:lnTo>
            //  <a:lnTo><a:pt x="x6" y="y4" /></a:lnTo>
            //  <a:lnTo><a:pt x="x4" y="y4" /></a:lnTo>
            //  <a:lnTo><a:pt x="x4" y="y6" /></a:lnTo>
            //  <a:lnTo><a:pt x="x5" y="y6" /></a:lnTo>
            //  <a:lnTo><a:pt x="hc" y="b" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="y6" /></a:lnTo>
            //  <a:lnTo><a:pt x="x3" y="y6" /></a:lnTo>
            //  <a:lnTo><a:pt x="x3" y="y4" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="y4" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="y5" /></a:lnTo>
            //  <a:close />
            // </path>

            ptStart = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
            // x1 is used as both an x and a y value, so the four heads have the same depth on
            // every side.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x1, y2, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x1, y3, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x3, y3, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x3, x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, x1, true, m_pthCurrentPath);
            // The points go clockwise from the left tip through the top, right and bottom tips,
            // and the order must stay the same for the outline not to cross itself.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, hc, t, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x5, x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x4, x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x4, y3, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x6, y3, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x6, y2, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, vc, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x6, y5, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x6, y4, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x4, y4, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x4, y6, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x5, y6, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, hc, b, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, y6, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x3, y6, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x3, y4, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x1, y4, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x1, y5, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
