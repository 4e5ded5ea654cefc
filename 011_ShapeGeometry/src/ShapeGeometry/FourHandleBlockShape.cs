namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Bent block arrow. The shaft runs up the left side, turns through a rounded corner and ends
    /// in a head pointing right. Its four handles set the shaft width, head width, head length and
    /// bend radius.
    /// </summary>
    internal class FourHandleBlockShape : ShapeObjectSVG
    {
        #region Local variables
        private double handleAdj2;
        private double maxAdj1;
        private double handleAdj1;
        private double handleAdj3;
        private double shaftWidth;
        private double headHalf;
        private double halfShaft;
        private double shaftTop;
        private double headLength;
        private double headStart;
        private double available;
        private double maxExtent;
        private double maxAdj4;
        private double handleAdj4;
        private double outerRadius;
        private double innerRadiusRaw;
        private double innerRadius;
        private double innerArcX;
        private double headX;
        private double shaftBottom;
        private double headBottom;
        private double arcStartY;
        private double innerArcY;
        #endregion
        /// <summary>
        /// All values are in 1/100000 of the shorter side (ss). The default bend of 43750 exceeds
        /// the 25000 shaft width, so the inner corner starts out rounded too.
        /// </summary>
        public FourHandleBlockShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(25000D);
            this.adj2 = SVGHelper.FmlaLiteralValue(25000D);
            this.adj3 = SVGHelper.FmlaLiteralValue(25000D);
            this.adj4 = SVGHelper.FmlaLiteralValue(43750D);
            this.SetLoadedAvLstValues(shShape);
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape);
            // The head's half-width is pinned first because it caps the shaft. The shaft may be at
            // most twice the head half-width, so it never gets wider than the head.
            this.handleAdj2 = SVGHelper.FmlaPinTo(0D, (double)this.adj2, 50000D);
            this.maxAdj1 = SVGHelper.FmlaMultiplyDivide(this.handleAdj2, 2, 1);
            this.handleAdj1 = SVGHelper.FmlaPinTo(0D, (double)this.adj1, this.maxAdj1);
            this.handleAdj3 = SVGHelper.FmlaPinTo(0D, (double)this.adj3, 50000D);
            this.shaftWidth = SVGHelper.FmlaMultiplyDivide(this.ss, this.handleAdj1, 100000D);
            this.headHalf = SVGHelper.FmlaMultiplyDivide(this.ss, this.handleAdj2, 100000D);
            this.halfShaft = SVGHelper.FmlaMultiplyDivide(this.shaftWidth, 1, 2);
            this.shaftTop = SVGHelper.FmlaAddSubtract(this.headHalf, 0, this.halfShaft);
            this.headLength = SVGHelper.FmlaMultiplyDivide(this.ss, this.handleAdj3, 100000);
            this.headStart = SVGHelper.FmlaAddSubtract(this.r, 0D, this.headLength);
            this.available = SVGHelper.FmlaAddSubtract(this.b, 0D, this.shaftTop);
            // The bend radius is limited by the room left both before the head and below the
            // shaft. That keeps the curve from running into the head or out past the bottom.
            this.maxExtent = SVGHelper.FmlaMinimumValue(this.headStart, this.available);
            // This converts that room back into 1/100000 of ss to get the upper limit for the bend
            // handle. A zero ss would make this division undefined.
            this.maxAdj4 = SVGHelper.FmlaMultiplyDivide(100000, this.maxExtent, this.ss);
            this.handleAdj4 = SVGHelper.FmlaPinTo(0D, (double)this.adj4, this.maxAdj4);
            this.outerRadius = SVGHelper.FmlaMultiplyDivide(this.ss, this.handleAdj4, 100000);
            this.innerRadiusRaw = SVGHelper.FmlaAddSubtract(this.outerRadius, 0D,this.shaftWidth);
            // A bend smaller than the shaft width would give a negative inner radius. It is
            // clamped to 0, which leaves a square inner corner.
            this.innerRadius = SVGHelper.FmlaMaximumValue(this.innerRadiusRaw, 0D);
            this.innerArcX = SVGHelper.FmlaAddSubtract(this.shaftWidth, this.innerRadius,0);
            this.headX = SVGHelper.FmlaAddSubtract(this.r, 0, this.headLength);
            this.shaftBottom = SVGHelper.FmlaAddSubtract(this.shaftTop, this.shaftWidth, 0);
            // The head is symmetric about headHalf. Its lower tip sits as far below the shaft
            // bottom as its upper tip sits above the shaft top.
            this.headBottom = SVGHelper.FmlaAddSubtract(this.shaftBottom , this.shaftTop, 0);
            this.arcStartY = SVGHelper.FmlaAddSubtract(this.shaftTop, this.outerRadius, 0);
            this.innerArcY = SVGHelper.FmlaAddSubtract(this.shaftBottom, this.innerRadius, 0);
            // Handles are created once, in the order shaft, head width, head length, bend. The
            // else branch relies on that order for indexes 0 to 3.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
                double acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000D;
                
                // The limits for the shaft and bend handles are the computed maxima, so they
                // follow the current size and other handles.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)shaftWidth / 12700, (double)this.b / 12700, false), "Adj1", 0, this.maxAdj1, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 25000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 25000D;
                aoAdjust = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((double)this.r / 12700, (double)headBottom / 12700, false), "Adj2", 0, 50000D, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 25000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 25000D;
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)headX / 12700, (double)this.t / 12700, false), "Adj3", 0, 50000D, acp_value, this.Shape, true);

                aoAdjust.DefaultValue = 25000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4") ? this.adj4 : 43750D;
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)outerRadius / 12700, (double)this.t / 12700, false), "Adj4", 0, this.maxAdj4, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 43750D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)shaftWidth / 12700, (double)this.b / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)this.r / 12700, (double)headBottom / 12700, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)headX / 12700, (double)this.t / 12700, false);
                this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)outerRadius / 12700, (double)this.t / 12700, false);
            }

            this.m_shShape.Geometry.Attributes = null;

            // The outline starts at the bottom-left, goes up to the bend and arcs a quarter turn
            // to the right. It then runs to the head, around the tip, back along the shaft
            // underside and through the inner arc counter-clockwise (negative sweep), then down to
            // the bottom.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            App.Geometry.PathPoint docWithLine = SVGHelper.MoveTo(l, b, this.m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, l, arcStartY, true, this.m_pthCurrentPath);
            docWithLine = SVGHelper.ArcTo(outerRadius, outerRadius, cd2, cd4, docWithLine, true, m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, headX, shaftTop, true, m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, headX, t, true, m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, r, headHalf, true, m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, headX, headBottom, true, m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY,headX , shaftBottom, true, this.m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, innerArcX, shaftBottom, true, this.m_pthCurrentPath);
            docWithLine = SVGHelper.ArcTo(innerRadius, innerRadius, _3cd4, -5400000, docWithLine, true, this.m_pthCurrentPath);
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, shaftWidth, b, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
