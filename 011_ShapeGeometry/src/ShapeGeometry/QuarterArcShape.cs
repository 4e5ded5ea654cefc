using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Single open cubic curve from the top-left to the bottom-right corner, bowing toward the
    /// top-right.
    /// </summary>
    internal class QuarterArcShape : ShapeObjectSVG
    {
        public QuarterArcShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;

            shaShape.Geometry.Content.Clear();
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;

            CreateBaseVariables(m_shShape);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            pntP1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            // Control points at the top-edge midpoint and the right-edge midpoint keep the curve
            // tangent to both edges at its ends.
            ipt2 = new App.Geometry.PathPoint(wd2, t, true);
            ipt3 = new App.Geometry.PathPoint(r, hd2, true);
            ipt4 = new App.Geometry.PathPoint(r, b, true);

            SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
