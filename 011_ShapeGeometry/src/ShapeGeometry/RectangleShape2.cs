using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    using App.Geometry;

    /// <summary>
    /// A plain rectangle with no adjustment values, so no handles are ever created.
    /// </summary>
    internal class RectangleShape2 : ShapeObjectSVG
    {
        public RectangleShape2(Shape shShape)
            : base()
        {
            m_shShape = shShape;
            // Handles left over from a previous preset are removed so none appear on this shape.
            shShape.Geometry.Content.Clear();

        }

        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);

            #region | CREATE THE GEOMETRY PATHS |
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            PathPoint pntTemp;
            // The outline runs clockwise from the top-left corner; Close adds the left edge.
            pntTemp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, t, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, b, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            #endregion
        }
    }
}
