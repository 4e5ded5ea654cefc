using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Connector with two bends. It drops vertically at firstX, runs horizontally at secondY to
    /// secondX, then drops into the bottom-right corner.
    /// </summary>
    internal class DoubleBulgeShape : ShapeObjectSVG
    {
        private double firstX;
        private double leftFirstMidX;
        private double secondX;
        private double firstSecondMidX;
        private double secondRightMidX;
        private double secondY;
        private double firstY;
        private double topFirstMidY;
        private double firstSecondMidY;
        private double secondBottomMidY;

        public DoubleBulgeShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;

            shaShape.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);
            SetLoadedAvLstValues(shaShape);
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;
            NorvoZo.Drawing.AdjustObject objAdo;

            CreateBaseVariables(m_shShape);

            // Neither adjustment is clamped. With w 1000 and adj1 50000, firstX is 500, and
            // secondX is then (r + 500) / 2.
            this.firstX = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
            this.leftFirstMidX = SVGHelper.FmlaAddDivide(l, this.firstX, 2);
            // secondX always lies halfway between firstX and the right edge, so it has no handle
            // of its own along x.
            this.secondX = SVGHelper.FmlaAddDivide(r, this.firstX, 2);
            this.firstSecondMidX = SVGHelper.FmlaAddDivide(this.firstX, this.secondX, 2);
            this.secondRightMidX = SVGHelper.FmlaAddDivide(this.secondX, r, 2);
            this.secondY = SVGHelper.FmlaMultiplyDivide(h, adj2, 100000);
            // firstY is halfway between the top and secondY, where the first bend crosses firstX.
            this.firstY = SVGHelper.FmlaAddDivide(t, this.secondY, 2);
            this.topFirstMidY = SVGHelper.FmlaAddDivide(t, this.firstY, 2);
            this.firstSecondMidY = SVGHelper.FmlaAddDivide(this.firstY, this.secondY, 2);
            this.secondBottomMidY = SVGHelper.FmlaAddDivide(b, this.secondY, 2);

            // Each handle resets to 50000 before checking for its own loaded key, so adj1's value
            // never leaks into adj2.
            double fltDefaultAdj = 50000;

            // Handle order matters. The rebuild branch addresses them by index 0 and 1 in the same
            // order they are added here.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                if ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj1")))
                {
                    fltDefaultAdj = adj1;
                }

                objAdo = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((this.firstX / 12700), (this.firstY / 12700), false),
                    "Adj1", -2147483647, 2147483647, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(objAdo);

                fltDefaultAdj = 50000;

                if ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj2")))
                {
                    fltDefaultAdj = adj2;
                }

                // The second handle sits on the horizontal run, at secondX, and is driven by adj2.
                objAdo = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((this.secondX / 12700), (this.secondY / 12700), false),
                    "Adj2", -2147483647, 2147483647, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(objAdo);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.firstX / 12700), (this.firstY / 12700), false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.secondX / 12700), (this.secondY / 12700), false);
            }

            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            pntP1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.leftFirstMidX, t, true);
            ipt3 = new App.Geometry.PathPoint(this.firstX, this.topFirstMidY, true);
            ipt4 = new App.Geometry.PathPoint(this.firstX, this.firstY, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            // The middle curve turns from vertical to horizontal, with a horizontal tangent at
            // secondY.
            ipt2 = new App.Geometry.PathPoint(this.firstX, this.firstSecondMidY, true);
            ipt3 = new App.Geometry.PathPoint(this.firstSecondMidX, this.secondY, true);
            ipt4 = new App.Geometry.PathPoint(this.secondX, this.secondY, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.secondRightMidX, this.secondY, true);
            // The last curve ends heading vertically into the bottom-right corner.
            ipt3 = new App.Geometry.PathPoint(r, this.secondBottomMidY, true);
            ipt4 = new App.Geometry.PathPoint(r, b, true);

            SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
