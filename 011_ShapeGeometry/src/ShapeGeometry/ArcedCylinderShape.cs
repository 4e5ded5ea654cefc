using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    using App.Geometry;

    internal class ArcedCylinderShape : ShapeObjectSVG
    {
        double x4;
        double x6;
        double x7;


        #region constructor
        public ArcedCylinderShape(Shape shShape)
            : base()
        {
            m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            adj1 = SVGHelper.FmlaLiteralValue(16667.0);
            adj2 = SVGHelper.FmlaLiteralValue(50000.0);
            SetLoadedAvLstValues(shShape);
        }
        #endregion

        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);

            #region | CALCULATE FORMULAS |
            // adj1 is pinned to 0..33333 and sets the bottom band height. adj2 is pinned to
            // 25000..75000 and sets the width of the raised middle.
            double minAdj1 = SVGHelper.FmlaPinTo(0.0, adj1, 33333.0);
            double minAdj2 = SVGHelper.FmlaPinTo(25000.0, adj2, 75000.0);
            double x1 = SVGHelper.FmlaAddSubtract(r, 0.0, wd8);
            // dy1 uses w but offsets hc, so y1 and y2 are x positions: the left and right edges of
            // the centre span. Example: w 100000 with adj2 50000 gives dy1 25000.
            double dy1 = SVGHelper.FmlaMultiplyDivide(w, minAdj2, 200000.0);
            double y1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dy1);
            double y2 = SVGHelper.FmlaAddSubtract(hc, dy1, 0.0);
            // x2, x3, y3, y4, x6 and x7 are also x positions, inset by wd32 or wd8 from the centre
            // edges. The y/x names do not follow the axis.
            double x2 = SVGHelper.FmlaAddSubtract(y1, wd32, 0.0);
            double x3 = SVGHelper.FmlaAddSubtract(y2, 0.0, wd32);
            double y3 = SVGHelper.FmlaAddSubtract(y1, wd8, 0.0);
            double y4 = SVGHelper.FmlaAddSubtract(y2, 0.0, wd8);
            x6 = SVGHelper.FmlaAddSubtract(y3, 0.0, wd32);
            x7 = SVGHelper.FmlaAddSubtract(y4, wd32, 0.0);
            double dy2 = SVGHelper.FmlaMultiplyDivide(h, minAdj1, 200000.0);
            // dy3 is the full band height; dy2 and dy5 are one half and one quarter of it. dy5 is
            // also the vertical radius of every curl arc.
            double dy3 = SVGHelper.FmlaMultiplyDivide(h, minAdj1, 100000.0);
            double y5 = SVGHelper.FmlaAddSubtract(b, 0.0, dy3);
            // x4 is half of y5, the mid height of the top body, used for the notch tips at both
            // ends.
            x4 = SVGHelper.FmlaMultiplyDivide(y5, 1.0, 2.0);
            double dy5 = SVGHelper.FmlaMultiplyDivide(h, minAdj1, 400000.0);
            double y7 = SVGHelper.FmlaAddSubtract(b, 0.0, dy5);
            double y6 = SVGHelper.FmlaAddSubtract(dy3, 0.0, dy5);
            #endregion

            #region | UPDATE ADJUST RECTANGLES |
            // Handles are created on the first call only. Later calls move them, keeping indexes 0
            // and 1 in this order.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double dAdjust1;
                // A loaded adj1 overrides the default only when the list named it. AvLst is
                // cleared below, so this happens once.
                dAdjust1 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 16667.0 : 16667.0;
                AdjustObject adjObj1 = new AdjustHandle(
                    new PathPoint(hc / 12700.0, dy3 / 12700.0, false), "Adj1", 0.0, 33333.0, dAdjust1, Shape, false);
                adjObj1.DefaultValue = 16667.0;
                m_shShape.Geometry.Content.Add(adjObj1);

                double dAdjust2;
                dAdjust2 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 50000.0 : 50000.0;
                AdjustObject adjObj2 = new RadialAdjustHandle(
                    new PathPoint(y1 / 12700.0, t / 12700.0, false), "Adj2", 25000.0, 75000.0, dAdjust2, Shape, true);
                adjObj2.DefaultValue = 50000.0;
                m_shShape.Geometry.Content.Add(adjObj2);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700.0, dy3 / 12700.0, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(y1 / 12700.0, t / 12700.0, false);
            }
            m_shShape.Geometry.Attributes = null;
            #endregion
            #region | CREATE THE GEOMETRY PATHS |
            // Path one is the filled silhouette without an outline. Path two adds darker curl
            // faces. Path three draws only the outline. They must be added in this order so each
            // is drawn over the one before it.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

            PathPoint pntTemp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x6, t, true, m_pthCurrentPath);
            // Arc angles are in 60000ths of a degree, so -10800000 is a half turn clockwise and
            // -5400000 a quarter turn.
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, cd2, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, -10800000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, dy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, -10800000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x7, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, cd2, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, t, true, m_pthCurrentPath);
            // The sides go in to the notch tip at x4 and back out, giving the cut ends of the
            // outer panels.
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x1, x4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y2, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y2, y7, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, 0.0, cd4, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, b, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, cd4, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y1, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, l, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, wd8, x4, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // The two closed subpaths fill the folded under-sides at the left and right of the
            // centre span.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
            pntTemp = SVGHelper.MoveTo(y3, dy5, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, 0.0, cd4, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, -10800000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y3, dy3, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            pntTemp = SVGHelper.MoveTo(y4, dy5, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd2, -5400000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, cd2, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y4, dy3, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            pntTemp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x6, t, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, cd2, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, _3cd4, -10800000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, dy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, -10800000.0, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x7, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, cd2, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, t, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x1, x4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y2, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y2, y7, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, 0.0, cd4, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, b, true, m_pthCurrentPath);
            pntTemp = SVGHelper.ArcTo(wd32, dy5, cd4, cd4, pntTemp, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y1, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, l, y5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, wd8, x4, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            // Each PathEndAndMoveTo begins a new open segment, so the fold lines are stroked
            // without being joined to the outline or closed.
            pntTemp = SVGHelper.PathEndAndMoveTo(y3, dy5, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y3, dy3, true, m_pthCurrentPath);

            pntTemp = SVGHelper.PathEndAndMoveTo(y4, dy3, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y4, dy5, true, m_pthCurrentPath);

            pntTemp = SVGHelper.PathEndAndMoveTo(y1, y5, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y1, y6, true, m_pthCurrentPath);

            pntTemp = SVGHelper.PathEndAndMoveTo(y2, y6, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, y2, y5, true, m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
            #endregion
        }
    }
}
