namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Connector with one step. Its single handle sets where the vertical segment lies, as 1/100000
    /// of the width.
    /// </summary>
    internal class SingleHandleNotchShape : ShapeObjectSVG
    {
        #region Local variables
        private double handleX;
        #endregion
        public SingleHandleNotchShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(50000D);
            this.SetLoadedAvLstValues(shShape);
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape);
            // The value is not pinned. Values outside 0 to 100000 put the vertical segment outside
            // the box, which the handle limits of plus or minus int.MaxValue allow.
            this.handleX = SVGHelper.FmlaMultiplyDivide(this.w, (double)this.adj1, 100000D);
            // The handle is created on the first layout only. Later layouts just move it to the
            // new position.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                double acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000D;
                AdjustObject aoAdjust;
                
                // The handle sits on the vertical segment at mid height.
                aoAdjust = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(this.handleX / 12700, (double)this.vc / 12700, false), "Adj1", -int.MaxValue, int.MaxValue, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 50000D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.handleX / 12700, (double)this.vc / 12700, false);
            }

            this.m_shShape.Geometry.Attributes = null;

            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            App.Geometry.PathPoint blockXY = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.handleX, this.t, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.handleX, this.b, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
