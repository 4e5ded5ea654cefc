using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The corner cut object class represents a cross shape object formed by
    /// cutting square corners out of the shape bounds.
    /// </summary>
    ///
    internal class CornerCutShape : ShapeObjectSVG
    {
        // formula calculations
        private double aPinned, x1, x2, y2, dwh, il, ir, it, ib;

        /// <summary>
        /// Initializes a new instance of a corner cut shape
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public CornerCutShape(Shape shShape) : base()
        {
            // The default of 25000 makes each corner cut a quarter of the shorter side.
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();

            // setup the adjustment values
            adj = SVGHelper.FmlaLiteralValue(25000);

            // set the loaded values
            SetLoadedAvLstValues(shShape);
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            // ss, l, t, r and b must be current before the cut size is worked out.
            CreateBaseVariables(m_shShape);

            // fmla="pin 0 adj 50000"
            this.aPinned = SVGHelper.FmlaPinTo(0, adj, 50000);
            // fmla="prod ss a 100000"
            this.x1 = SVGHelper.FmlaMultiplyDivide(ss, this.aPinned, 100000);
            // fmla="sum r 0 x1"
            x2 = SVGHelper.FmlaAddSubtract(r, 0, this.x1);
            // fmla="sum b 0 x1"
            y2 = SVGHelper.FmlaAddSubtract(b, 0, this.x1);
            // fmla="sum w 0 h"
            dwh = SVGHelper.FmlaAddSubtract(w, 0, h);
            // fmla="if dwh l x1"
            il = SVGHelper.FmlaIfElse(dwh, l, this.x1);
            // fmla="if dwh r x2"
            ir = SVGHelper.FmlaIfElse(dwh, r, x2);
            // fmla="if dwh x1 t"
            it = SVGHelper.FmlaIfElse(dwh, this.x1, t);
            // fmla="if dwh y2 b"
            ib = SVGHelper.FmlaIfElse(dwh, y2, b);

            App.Geometry.PathPoint ptStart;

            // Handles are built once after the constructor cleared them; after that, only the
            // marker moves.
            if (m_shShape.Geometry.Content.Count == 0)
            {

                AdjustObject aoAdjust;
                double xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj")) ? adj : (double)25000;
                // The handle runs along the top edge at x1, and its range of 0 to 5e4 matches the
                // pin above.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(((this.x1) / 12700), (t / 12700), false), "Adj",
                    0, 5e4, xDefValue, Shape, false);
                aoAdjust.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(((this.x1) / 12700), (t / 12700), false);
            }

            // After this, loaded values stop overriding the live handle value.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="x1" /></a:moveTo>
            //  <a:lnTo><a:pt x="x1" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="t" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="t" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="r" y="x1" /></a:lnTo>
            //  <a:lnTo><a:pt x="r" y="y2" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="y2" /></a:lnTo>
            //  <a:lnTo><a:pt x="x2" y="b" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="b" /></a:lnTo>
            //  <a:lnTo><a:pt x="x1" y="y2" /></a:lnTo>
            //  <a:lnTo><a:pt x="l" y="y2" /></a:lnTo>
            //  <a:close/>
            // </path>

            ptStart = SVGHelper.MoveTo(l, this.x1, m_pthCurrentPath);
            // x1 is used as both an x and a y value, so the cuts are square even on a shape that
            // is not square.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, this.x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, t, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, t, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, this.x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, this.x1, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, y2, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, y2, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, b, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, b, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, y2, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, l, y2, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
