namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Open corner line along the top edge and down the right edge. It has no handles, so the
    /// handle list is only cleared.
    /// </summary>
    internal class CornerPathShape : ShapeObjectSVG
    {
        public CornerPathShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape);
            // The path is never closed, so it draws only the two outer edges.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            App.Geometry.PathPoint blockXY = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
            blockXY = SVGHelper.LnTo(blockXY.EmuX, blockXY.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
