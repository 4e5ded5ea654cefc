using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Connector with three bends. It runs vertical at firstX, horizontal at secondY, then vertical
    /// again at thirdX, before ending at the bottom-right.
    /// </summary>
    internal class TripleBulgeShape : ShapeObjectSVG
    {
        private double firstX;
        private double thirdX;
        private double secondX;
        private double leftFirstMidX;
        private double firstSecondMidX;
        private double secondThirdMidX;
        private double thirdRightMidX;
        private double secondY;
        private double firstY;
        private double topFirstMidY;
        private double firstSecondMidY;
        private double thirdY;
        private double secondThirdMidY;
        private double thirdBottomMidY;

        public TripleBulgeShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;

            shaShape.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);
            adj3 = SVGHelper.FmlaLiteralValue(50000);
            SetLoadedAvLstValues(shaShape);
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;
            NorvoZo.Drawing.AdjustObject objAdo;

            CreateBaseVariables(m_shShape);

            // adj1 and adj3 set the two vertical runs independently. secondX is always their
            // midpoint, so the middle handle moves when either one changes.
            this.firstX = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
            this.thirdX = SVGHelper.FmlaMultiplyDivide(w, adj3, 100000);
            this.secondX = SVGHelper.FmlaAddDivide(this.firstX, this.thirdX, 2);
            this.leftFirstMidX = SVGHelper.FmlaAddDivide(l, this.firstX, 2);
            this.firstSecondMidX = SVGHelper.FmlaAddDivide(this.firstX, this.secondX, 2);
            // The argument order is swapped compared with firstSecondMidX. The result is the same,
            // because the midpoint is symmetric.
            this.secondThirdMidX = SVGHelper.FmlaAddDivide(this.thirdX, this.secondX, 2);
            this.thirdRightMidX = SVGHelper.FmlaAddDivide(this.thirdX, r, 2);
            // With h 1000 and adj2 50000, secondY is 500, firstY is 250 and thirdY is 750, when t
            // is zero.
            this.secondY = SVGHelper.FmlaMultiplyDivide(h, adj2, 100000);
            this.firstY = SVGHelper.FmlaAddDivide(t, this.secondY, 2);
            this.topFirstMidY = SVGHelper.FmlaAddDivide(t, this.firstY, 2);
            this.firstSecondMidY = SVGHelper.FmlaAddDivide(this.firstY, this.secondY, 2);
            this.thirdY = SVGHelper.FmlaAddDivide(b, this.secondY, 2);
            this.secondThirdMidY = SVGHelper.FmlaAddDivide(this.thirdY, this.secondY, 2);
            this.thirdBottomMidY = SVGHelper.FmlaAddDivide(this.thirdY, b, 2);

            // Each handle reloads its default and checks its own key, so the handles never share a
            // value.
            double fltDefaultAdj = 50000;

            // Three handles are added in the order adj1, adj2, adj3. The rebuild branch relies on
            // this, indexing 0..2 without checking the count.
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

                objAdo = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((this.secondX / 12700), (this.secondY / 12700), false),
                    "Adj2", -2147483647, 2147483647, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(objAdo);

                fltDefaultAdj = 50000;

                if ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj3")))
                {
                    fltDefaultAdj = adj3;
                }

                // The third handle is radial, like the first, while the middle one is a plain
                // AdjustHandle. Its position is at thirdX, thirdY.
                objAdo = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((this.thirdX / 12700), (this.thirdY / 12700), false),
                    "Adj3", -2147483647, 2147483647, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(objAdo);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.firstX / 12700), (this.firstY / 12700), false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.secondX / 12700), (this.secondY / 12700), false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((this.thirdX / 12700), (this.thirdY / 12700), false);
            }

            // The loaded list is dropped here, so the key checks above only ever apply on the
            // first build.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            pntP1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.leftFirstMidX, t, true);
            ipt3 = new App.Geometry.PathPoint(this.firstX, this.topFirstMidY, true);
            ipt4 = new App.Geometry.PathPoint(this.firstX, this.firstY, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.firstX, this.firstSecondMidY, true);
            ipt3 = new App.Geometry.PathPoint(this.firstSecondMidX, this.secondY, true);
            ipt4 = new App.Geometry.PathPoint(this.secondX, this.secondY, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            // The horizontal segment turns down into the second vertical run at thirdX.
            ipt2 = new App.Geometry.PathPoint(this.secondThirdMidX, this.secondY, true);
            ipt3 = new App.Geometry.PathPoint(this.thirdX, this.secondThirdMidY, true);
            ipt4 = new App.Geometry.PathPoint(this.thirdX, this.thirdY, true);

            pntP1 = SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(this.thirdX, this.thirdBottomMidY, true);
            ipt3 = new App.Geometry.PathPoint(this.thirdRightMidX, b, true);
            ipt4 = new App.Geometry.PathPoint(r, b, true);

            SVGHelper.CubicBezTo(pntP1, ipt2, ipt3, ipt4, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
