namespace ShapeGeometry
{
    using NorvoZo.Drawing;
  
    /// <summary>
    /// Connector with two steps. The first handle sets the x of the first vertical run, and the
    /// second sets the y of the horizontal run, both in 1/100000 of width or height.
    /// </summary>
    internal class TwoHandleStepShape : ShapeObjectSVG
    {
        #region Local variables
        private double stepX;
        private double handleX;
        private double stepY;
        private double handleY;

        #endregion
        public TwoHandleStepShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(50000D);
            this.adj2 = SVGHelper.FmlaLiteralValue(50000D);
            this.SetLoadedAvLstValues(shShape);
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape);
            // Neither value is pinned, so the segments can leave the box.
            this.stepX = SVGHelper.FmlaMultiplyDivide(this.w, (double)this.adj1, 100000D);
            // Each handle sits at the middle of the segment it moves. For example, with t at 0 and
            // stepY at 50, the first handle is at y 25.
            this.handleX = SVGHelper.FmlaAddDivide(this.stepX, (double)this.r, 2D);
            this.stepY = SVGHelper.FmlaMultiplyDivide(this.h, (double)this.adj2, 100000D);
            this.handleY = SVGHelper.FmlaAddDivide(this.t, this.stepY, 2D);
            // Handle order (x handle, then y handle) must match the indexes used when
            // repositioning.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
   
                double acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000D;
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(this.stepX / 12700, this.handleY / 12700, false), "Adj1", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000D;
                aoAdjust = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(this.handleX / 12700, this.stepY / 12700, false), "Adj2", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.stepX / 12700, this.handleY / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.handleX / 12700, this.stepY / 12700, false);
            }            
            this.m_shShape.Geometry.Attributes = null;

            // Path: top edge to stepX, down to stepY, across to the right edge, then down to the
            // bottom. It is left open.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            App.Geometry.PathPoint blockXY = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.stepX, this.t, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.stepX, this.stepY, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.stepY, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
