using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The rounded rectangle object class represents a rectangle shape object
    /// with concave rounded corners.
    /// </summary>
    ///
    internal class RoundedRectangleShape2 : ShapeObjectSVG
    {
        // formula calculations
        private double aPinned, x1, x2, y2, il, ir, ib;

        /// <summary>
        /// Initializes a new instance of a rounded rectangle
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public RoundedRectangleShape2(Shape shShape)
            : base()
        {
            // The default of 16667 makes the corner radius about 16.7% of the shorter side.
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();

            // setup the adjustment values
            adj = SVGHelper.FmlaLiteralValue(16667);

            // set the loaded values
            SetLoadedAvLstValues(shShape);
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            // ss must be current, since the corner radius is scaled from it.
            CreateBaseVariables(m_shShape);

            // fmla="pin 0 adj 50000"
            this.aPinned = SVGHelper.FmlaPinTo(0, adj, 50000);
            // fmla="prod ss a 100000"
            this.x1 = SVGHelper.FmlaMultiplyDivide(ss, this.aPinned, 100000);
            // fmla="sum r 0 x1"
            x2 = SVGHelper.FmlaAddSubtract(r, 0, this.x1);
            // fmla="sum b 0 x1"
            y2 = SVGHelper.FmlaAddSubtract(b, 0, this.x1);
            // fmla="prod x1 70711 100000"
            il = SVGHelper.FmlaMultiplyDivide(this.x1, 70711, 100000);
            // fmla="sum r 0 il"
            ir = SVGHelper.FmlaAddSubtract(r, 0, il);
            // fmla="sum b 0 il"
            ib = SVGHelper.FmlaAddSubtract(b, 0, il);

            App.Geometry.PathPoint ptStart;
            // Handles are built once after the constructor cleared them; later passes only move
            // the marker.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
                double xDefValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj")) ? adj : (double)16667;
                // The handle moves along the top edge at x equal to the radius.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(((this.x1) / 12700), (t / 12700), false), "Adj",
                    0, 50000, xDefValue, Shape, false);
                aoAdjust.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(((this.x1) / 12700), (t / 12700), false);
            }

            // Once the handle holds the file's value, it takes over from the loaded values for
            // later rebuilds.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="x1" /></a:moveTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="cd4" swAng="-5400000" />
            //  <a:lnTo><a:pt x="x2" y="t" /></a:lnTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="cd2" swAng="-5400000" />
            //  <a:lnTo><a:pt x="r" y="y2" /></a:lnTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="3cd4" swAng="-5400000" />
            //  <a:lnTo><a:pt x="x1" y="b" /></a:lnTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="0" swAng="-5400000" />
            //  <a:close />
            // </path>

            ptStart = SVGHelper.MoveTo(l, this.x1, m_pthCurrentPath);
            // A negative sweep bends each corner inward, and that is what makes the corners
            // concave.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, cd4, -5400000, ptStart, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, x2, t, true, m_pthCurrentPath);

            ptStart = SVGHelper.ArcTo(this.x1, this.x1, cd2, -5400000, ptStart, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, y2, true, m_pthCurrentPath);

            ptStart = SVGHelper.ArcTo(this.x1, this.x1, _3cd4, -5400000, ptStart, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, b, true, m_pthCurrentPath);

            // The last arc ends back at l, x1, so Close adds no extra edge.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, 0, -5400000, ptStart, true, m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
