namespace ShapeGeometry
{
    /// <summary>
    /// Plus sign whose arms span 73490/100000 of the width and height. The single adjust sets the
    /// arm thickness as a fraction of the shorter side.
    /// </summary>
    internal class CrossShape2 : NorvoZo.Drawing.ShapeObjectSVG
    {
        #region "local object variables"
        private double adjust;
        private double halfSpanX;
        private double halfSpanY;
        private double halfThickness;
        private double outerLeft;
        private double innerLeft;
        private double innerRight;
        private double outerRight;
        private double outerTop;
        private double innerTop;
        private double innerBottom;
        private double outerBottom;
        #endregion
        public CrossShape2(NorvoZo.Drawing.Shape shShape)
        {
            m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(23520);
            SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create base guide variables for path creation
            CreateBaseVariables(m_shShape);

            // Capped at 73490 so the arm thickness never exceeds the arm span on the shorter side.
            this.adjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 73490);

            this.halfSpanX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 73490, 200000);

            halfSpanY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 73490, 200000);

            // Thickness uses ss, so both arms keep equal thickness when w and h differ. With ss =
            // 100000 and adjust = 23520, halfThickness is 11760.
            halfThickness = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, this.adjust, 200000);

            outerLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, this.halfSpanX);

            innerLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, halfThickness);

            innerRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, halfThickness, 0);

            outerRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, this.halfSpanX, 0);

            outerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, halfSpanY);

            innerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, halfThickness);

            innerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, halfThickness, 0);

            outerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, halfSpanY, 0);


            global::App.Geometry.PathPoint shStart;
            // Created only on the first layout. Later layouts just move the existing handle to the
            // top edge of the horizontal arm.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                // default adjust points are defined
                NorvoZo.Drawing.AdjustObject aaoAdjust;
                double dValue = (m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj1")) ?
                    adj1 : 23520;

                aaoAdjust = new global::App.Geometry.AdjustHandle(
                    new global::App.Geometry.PathPoint((l / 12700.0), (innerTop / 12700.0), false),
                    "Adj1", 0, 73490, dValue, Shape, true);
                aaoAdjust.DefaultValue = 23520;
                m_shShape.Geometry.Content.Add(aaoAdjust);
            }
            else
            {
                // adjust values exist
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position 
                    = new global::App.Geometry.PathPoint((l / 12700.0), (innerTop / 12700.0), false);
            }

            // clear adjust value list (old adjust values)
            m_shShape.Geometry.Attributes = null;
            m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
            // A twelve-point outline going clockwise from the left end of the horizontal arm's top
            // edge. The corners alternate between the inner and outer lines.
            shStart = NorvoZo.Drawing.SVGHelper.MoveTo(outerLeft, innerTop, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerLeft, innerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerLeft, outerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerRight, outerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerRight, innerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, outerRight, innerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, outerRight, innerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerRight, innerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerRight, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerLeft, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, innerLeft, innerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, outerLeft, innerBottom, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }

    }
}
