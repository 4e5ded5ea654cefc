namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Connector with three steps. The first and third handles set the x of the two vertical runs,
    /// and the middle handle sets the y of the horizontal run between them.
    /// </summary>
    internal class ThreeHandleStepShape : ShapeObjectSVG
    {
        #region Local variables
        private double firstX;
        private double secondX;
        private double middleX;
        private double stepY;
        private double firstHandleY;
        private double secondHandleY;
        #endregion
        public ThreeHandleStepShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(50000D);
            this.adj2 = SVGHelper.FmlaLiteralValue(50000D);
            this.adj3 = SVGHelper.FmlaLiteralValue(50000D);
            this.SetLoadedAvLstValues(shShape);
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape); 
            // The second x comes from adj3 and the y from adj2, which matches the order of the
            // handles along the path.
            this.firstX = SVGHelper.FmlaMultiplyDivide(this.w, (double)this.adj1, 100000D);
            this.secondX = SVGHelper.FmlaMultiplyDivide(this.w, (double)this.adj3, 100000D);
            // The middle handle sits halfway between the two vertical runs. For example, firstX 20
            // and secondX 80 give 50.
            this.middleX = SVGHelper.FmlaAddDivide(this.firstX, this.secondX, 2D);
            this.stepY = SVGHelper.FmlaMultiplyDivide(this.h, (double)this.adj2, 100000D);
            this.firstHandleY = SVGHelper.FmlaAddDivide(this.t, this.stepY, 2D);
            // Each vertical handle sits halfway along its own run: the first between the top and
            // stepY, the second between stepY and the bottom.
            this.secondHandleY = SVGHelper.FmlaAddDivide(this.b, this.stepY, 2D);

            // The three handles are created once, in path order. The else branch moves them by
            // index 0 to 2.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;

                double acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000D;
                // No limits are applied, so dragging may place the runs outside the box.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(this.firstX / 12700, this.firstHandleY / 12700, false), "Adj1", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000D;
                aoAdjust = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(this.middleX / 12700, this.stepY / 12700, false), "Adj2", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 50000D;
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(this.secondX / 12700, this.secondHandleY / 12700, false), "Adj3", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.firstX / 12700, this.firstHandleY / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.middleX / 12700, this.stepY / 12700, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.secondX / 12700, this.secondHandleY / 12700, false);
            }
 
            this.m_shShape.Geometry.Attributes = null;

            // The open path runs along the top to firstX, down to stepY, across to secondX, down
            // to the bottom, then along the bottom to the right edge.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            App.Geometry.PathPoint blockXY = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.firstX, this.t, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.firstX, this.stepY, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.secondX, this.stepY, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.secondX, this.b, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
