using System.Runtime.CompilerServices;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    using App.Geometry;

    internal class PlaqueShape : ShapeObjectSVG
    {
        public PlaqueShape(Shape shShape)
            : base()
        {
            m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            adj1 = SVGHelper.FmlaLiteralValue(18515.0);
            adj2 = SVGHelper.FmlaLiteralValue(18515.0);
            adj3 = SVGHelper.FmlaLiteralValue(18515.0);
            adj4 = SVGHelper.FmlaLiteralValue(48123.0);
            SetLoadedAvLstValues(shShape);
        }

        double minAdj2;
        double aval2;
        double maxAdj1;
        double y2;
        double y3;
        double minAdj3;
        double maxAdj3;
        double aval3;
        double x2;
        double x3;
        double x4;
        double dx1;
        double dx2;
        double dy2;
        double dx3;
        double dy3_2;
        double sdx1;
        double sdx2;
        double sdx3;
        double sdy3_2;
        double sdy3;
        double sdy3_4;
        double sdy3_6;
        double dy4;
        double dx5;
        double sdx5;
        double sdy4;


        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);

            #region | CALCULATE FORMULAS |
            // Adj2 is pinned to 0..50000 first because both the Adj1 ceiling and the room left for
            // Adj3 derive from it. Example: adj2 18515 gives maxAdj1 37030 and y2 31485.
            minAdj2 = SVGHelper.FmlaPinTo(0.0, adj2, 50000.0);
            maxAdj1 = SVGHelper.FmlaMultiplyDivide(minAdj2, 2.0, 1.0);
            // Adj1 may never exceed twice the clamped Adj2, so the shaft width stays within the
            // arrowhead width.
            aval2 = SVGHelper.FmlaPinTo(0.0, adj1, maxAdj1);

            y2 = SVGHelper.FmlaAddSubtract(50000.0, 0.0, minAdj2);
            // Adj3 is limited to 50000 minus the clamped Adj2, so the head depth and head width
            // together stay within half the shape.
            minAdj3 = SVGHelper.FmlaPinTo(0.0, adj3, y2);
            maxAdj3 = SVGHelper.FmlaMultiplyDivide(minAdj3, 2.0, 1.0);
            y3 = SVGHelper.FmlaAddSubtract(100000.0, 0.0, maxAdj3);
            // Adj4 is pinned between the clamped Adj1 and 100000 minus twice Adj3. With the
            // defaults that is 18515..37030, so 48123 is reduced to 37030.
            aval3 = SVGHelper.FmlaPinTo(aval2, adj4, y3);

            // Head and shaft sizes scale with ss and the box size with w and h. Values are in
            // 1/100000 units; the 200000 divisors give half-widths measured from the centre.
            dx1 = SVGHelper.FmlaMultiplyDivide(ss, minAdj2, 100000.0);
            dx2 = SVGHelper.FmlaMultiplyDivide(ss, aval2, 200000.0);
            dy2 = SVGHelper.FmlaMultiplyDivide(ss, minAdj3, 100000.0);
            dx3 = SVGHelper.FmlaMultiplyDivide(w, aval3, 200000.0);
            dy3_2 = SVGHelper.FmlaMultiplyDivide(h, aval3, 200000.0);

            // Mixing dy2 into an x coordinate is valid only because dy2 comes from ss, which
            // applies to both axes, so the right head depth matches the top head depth.
            x2 = SVGHelper.FmlaAddSubtract(r, 0.0, dy2);
            x3 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx3);
            x4 = SVGHelper.FmlaAddSubtract(hc, dx3, 0.0);

            sdx1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx1);
            sdx2 = SVGHelper.FmlaAddSubtract(hc, dx1, 0.0);
            sdx3 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx2);
            sdx5 = SVGHelper.FmlaAddSubtract(hc, dx2, 0.0);
            sdy3_2 = SVGHelper.FmlaAddSubtract(b, 0.0, dy2);
            sdy3 = SVGHelper.FmlaAddSubtract(vc, 0.0, dy3_2);
            sdy3_4 = SVGHelper.FmlaAddSubtract(vc, dy3_2, 0.0);
            sdy4 = SVGHelper.FmlaAddSubtract(vc, 0.0, dx1);
            sdy3_6 = SVGHelper.FmlaAddSubtract(vc, dx1, 0.0);
            // dy4 and dx5 are y coordinates offset by the shaft half-width dx2, despite their
            // names. They form the left and right shafts.
            dy4 = SVGHelper.FmlaAddSubtract(vc, 0.0, dx2);
            dx5 = SVGHelper.FmlaAddSubtract(vc, dx2, 0.0);
            #endregion
            #region | UPDATE ADJUST RECTANGLES |
            // Handles are built only once. Later calls only move the existing handles, so the
            // index order 0..3 here must match the else branch.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double dAdjust1;
                // A stored adj1 is used only when the loaded list named it; otherwise the default
                // is used. AvLst is cleared below, so this applies only to the first build.
                dAdjust1 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 18515.0 : 18515.0;
                AdjustObject adjObj1 = new RadialAdjustHandle(
                    new PathPoint(sdx3 / 12700.0, dy2 / 12700.0, false),
                    "Adj1", 0.0, maxAdj1, dAdjust1, Shape, true);
                adjObj1.DefaultValue = 18515.0;
                m_shShape.Geometry.Content.Add(adjObj1);

                double dAdjust2;
                dAdjust2 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 18515.0 : 18515.0;
                AdjustObject adjObj2 = new RadialAdjustHandle(
                    new PathPoint(sdx1 / 12700.0, t / 12700.0, false),
                    "Adj2", 0.0, 50000.0, dAdjust2, Shape, true);
                adjObj2.DefaultValue = 18515.0;
                m_shShape.Geometry.Content.Add(adjObj2);

                double dAdjust3;
                dAdjust3 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 18515.0 : 18515.0;
                AdjustObject adjObj3 = new AdjustHandle(
                    new PathPoint(r / 12700.0, dy2 / 12700.0, false),
                    "Adj3", 0.0, y2, dAdjust3, Shape, false);
                adjObj3.DefaultValue = 18515.0;
                m_shShape.Geometry.Content.Add(adjObj3);

                double dAdjust4;
                dAdjust4 = m_shShape.Geometry.Attributes != null ? m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : 48123.0 : 48123.0;
                AdjustObject adjObj4 = new AdjustHandle(
                    new PathPoint(l / 12700.0, sdy3 / 12700.0, false),
                    "Adj4", aval2, y3, dAdjust4, Shape, true);
                adjObj4.DefaultValue = 48123.0;
                m_shShape.Geometry.Content.Add(adjObj4);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(sdx3 / 12700.0, dy2 / 12700.0, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(sdx1 / 12700.0, t / 12700.0, false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700.0, dy2 / 12700.0, false);
                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(l / 12700.0, sdy3 / 12700.0, false);
            }
            // The loaded values have now been applied. Clearing them keeps later calls from
            // treating them as newly loaded.
            m_shShape.Geometry.Attributes = null;
            #endregion
            #region | CREATE THE GEOMETRY PATHS |
            // The outline runs clockwise from the left tip through the top, right and bottom
            // arrowheads, then closes. Changing the point order would change the filled shape.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            PathPoint pntTemp;
            pntTemp = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, dy2, sdy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, dy2, dy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, dy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, sdy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx3, sdy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx3, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx1, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, hc, t, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx2, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx5, dy2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx5, sdy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x4, sdy3, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x4, dy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, dy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, sdy4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, r, vc, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, sdy3_6, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x2, dx5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x4, dx5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x4, sdy3_4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx5, sdy3_4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx5, sdy3_2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx2, sdy3_2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, hc, b, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx1, sdy3_2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx3, sdy3_2, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, sdx3, sdy3_4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, sdy3_4, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, x3, dx5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, dy2, dx5, true, m_pthCurrentPath);
            pntTemp = SVGHelper.LnTo(pntTemp.EmuX, pntTemp.EmuY, dy2, sdy3_6, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            #endregion
        }
    }
}
