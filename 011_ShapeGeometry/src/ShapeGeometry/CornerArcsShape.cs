using NorvoZo.Drawing;


namespace ShapeGeometry
{
    /// <summary>
    /// The corner arcs object class represents a shape made of quarter circle
    /// wedges in the four corners.
    /// </summary>
    ///
    internal class CornerArcsShape : ShapeObjectSVG
    {
        // formula calculations
        private double diag, x1, y1, x2;

        /// <summary>
        /// Initializes a new instance of a corner arcs shape
        /// </summary>
        /// <param name="shShape">The parent shape</param>
        public CornerArcsShape(Shape shShape)
            : base()
        {
            // There are no adjustment values, so no handles are made.
            m_shShape = shShape;

            // clear the adjust handles so they are re-created when the paths are created
            shShape.Geometry.Content.Clear();
        }

        /// <summary>
        /// Creates the required paths for rendering the shape object.
        /// </summary>
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);

            // fmla="mod w h 0"
            this.diag = SVGHelper.FmlaModulo(w, h, 0);
            // fmla="prod 1 diag 20"
            this.x1 = SVGHelper.FmlaMultiplyDivide(1, this.diag, 20);
            // fmla="sum 0 b x1"
            y1 = SVGHelper.FmlaAddSubtract(0, b, this.x1);
            // fmla="sum 0 r x1"
            x2 = SVGHelper.FmlaAddSubtract(0, r, this.x1);

            // first path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="t" /></a:moveTo>
            //  <a:lnTo><a:pt x="x1" y="t" /></a:lnTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="0" swAng="cd4" />
            //  <a:close />
            // </path>
            App.Geometry.PathPoint ptStart;

            // Each corner is a separate closed path, so the four wedges are filled on their own.
            ptStart = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, this.x1, t, true, m_pthCurrentPath);
            // The top-left arc sweeps from 0 to 90 degrees and ends at l, x1 before closing to the
            // corner.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, 0, cd4, ptStart, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            // second path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="l" y="y1" /></a:moveTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="3cd4" swAng="cd4" />
            //  <a:lnTo><a:pt x="l" y="b" /></a:lnTo>
            //  <a:close />
            // </path>
            ptStart = SVGHelper.MoveTo(l, y1, m_pthCurrentPath);
            // This arc starts at 270 degrees and ends x1 to the right of the left edge, on the
            // bottom edge.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, _3cd4, cd4, ptStart, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            // third path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="r" y="t" /></a:moveTo>
            //  <a:lnTo><a:pt x="r" y="x1" /></a:lnTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="cd4" swAng="cd4" />
            //  <a:close />
            // </path>
            ptStart = SVGHelper.MoveTo(r, t, m_pthCurrentPath);
            // The right-top wedge uses x1 as a y value, measured down from the top edge.
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, this.x1, true, m_pthCurrentPath);
            // Note that x1 is used as an absolute y here, so this wedge lines up only when t is 0.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, cd4, cd4, ptStart, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            // fourth path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // <path>
            //  <a:moveTo><a:pt x="x2" y="b" /></a:moveTo>
            //  <a:arcTo wR="x1" hR="x1" stAng="cd2" swAng="cd4" />
            //  <a:lnTo><a:pt x="r" y="b" /></a:lnTo>
            //  <a:close />
            // </path>
            ptStart = SVGHelper.MoveTo(x2, b, m_pthCurrentPath);
            // This arc starts at 180 degrees from x2, b and ends at r, b minus x1, close to the
            // bottom-right corner.
            ptStart = SVGHelper.ArcTo(this.x1, this.x1, cd2, cd4, ptStart, true, m_pthCurrentPath);
            ptStart = SVGHelper.LnTo(ptStart.EmuX, ptStart.EmuY, r, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
