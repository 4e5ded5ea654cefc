using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Open S-shaped connector from top-left to bottom-right that crosses vertically at x = bulgeX.
    /// </summary>
    internal class CurvedBulgeShape : ShapeObjectSVG
    {
        private double bulgeX;
        private double leftMidX;
        private double rightMidX;
        private double lowerY;

        public CurvedBulgeShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;

            shaShape.Geometry.Content.Clear();

            // 50000 centres the crossing horizontally.
            adj1 = SVGHelper.FmlaLiteralValue(50000);
            SetLoadedAvLstValues(shaShape);
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;
            NorvoZo.Drawing.AdjustObject objAdo;

            CreateBaseVariables(m_shShape);

            // For example, w 1000 and adj1 50000 give 500. The adjustment is not clamped, so
            // values outside 0..100000 push the crossing outside the bounds.
            this.bulgeX = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
            this.leftMidX = SVGHelper.FmlaAddDivide(l, this.bulgeX, 2);
            this.rightMidX = SVGHelper.FmlaAddDivide(r, this.bulgeX, 2);
            // Three quarters of the height. The curve only lines up with b when t is zero.
            this.lowerY = SVGHelper.FmlaMultiplyDivide(h, 3, 4);

            double fltDefaultAdj = 50000;

            if (m_shShape.Geometry.Content.Count == 0)
            {
                // Only an "adj1" value that was actually loaded seeds the handle. Otherwise it
                // starts at 50000.
                if ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj1")))
                {
                    fltDefaultAdj = adj1;
                }

                // The handle sits at the crossing point, at the vertical centre. Its limits are
                // effectively unbounded, to match the unclamped formula.
                objAdo = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((this.bulgeX / 12700), (vc / 12700), false),
                    "Adj1", -2147483647, 2147483647, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(objAdo);
            }
            else
            {
                // On rebuilds, only the handle position follows the new geometry. The handle list
                // is not recreated.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.bulgeX / 12700), (vc / 12700), false);
            }

            m_shShape.Geometry.Attributes = null;
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            pntP1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.leftMidX, t, true);
            ipt3 = new App.Geometry.PathPoint(this.bulgeX, hd4, true);
            // The two curves meet here with a vertical tangent, so the join is smooth.
            ipt4 = new App.Geometry.PathPoint(this.bulgeX, vc, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.bulgeX, this.lowerY, true);
            ipt3 = new App.Geometry.PathPoint(this.rightMidX, b, true);
            ipt4 = new App.Geometry.PathPoint(r, b, true);

            SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
