using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The wedge ellipse object class represents a quarter ellipse wedge shape object.
    /// </summary>
    ///
    internal class WedgeEllipseShape : ShapeObjectSVG
    {
        // formula calculations
        private double dx1, dy1, x1, y1;

        /// <summary>
        /// Initializes a new instance of a wedge ellipse
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public WedgeEllipseShape(Shape shShape)
            : base()
        {
            // No adjustment values are set here because this shape has no handles.
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            // Sizes must be current before dx1, dy1, x1 and y1 are derived from them.
            CreateBaseVariables(m_shShape);

            // fmla="cos w 13500000"
            this.dx1 = SVGHelper.FmlaCosine(w, 13500000);
            // fmla="sin h 13500000"
            this.dy1 = SVGHelper.FmlaSine(h, 13500000);
            // fmla="sum r dx1 0"
            x1 = SVGHelper.FmlaAddSubtract(r, this.dx1, 0);
            // fmla="sum b dy1 0"
            y1 = SVGHelper.FmlaAddSubtract(b, this.dy1, 0);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="b" /></a:moveTo>
            //  <a:arcTo wR="w" hR="h" stAng="cd2" swAng="cd4" />
            //  <a:lnTo><a:pt x="r" y="b" /></a:lnTo>
            //  <a:close />
            // </path>

            App.Geometry.PathPoint ptStart = SVGHelper.MoveTo(this.l, this.b, m_pthCurrentPath);
            // The arc starts at 180 degrees and sweeps a quarter turn on an ellipse the full size
            // of the bounds, so its centre is the right-bottom corner.
            ptStart = SVGHelper.ArcTo(w, h, cd2, cd4, ptStart, true, m_pthCurrentPath);
            // Closing back to the corner at r, b makes the quarter-ellipse a filled wedge.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
