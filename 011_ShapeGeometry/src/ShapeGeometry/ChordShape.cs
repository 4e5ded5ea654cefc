namespace ShapeGeometry {
    /// <summary>
    /// The delay symbol: a flat left side and a half-ellipse on the right. The 45° guide points are
    /// computed but not used in the path.
    /// </summary>
    class ChordShape : NorvoZo.Drawing.ShapeObjectSVG {
        #region mig

        private double idx;

        private double idy;

        private double ir;

        private double it;

        private double ib;
        
        #endregion
        
        public ChordShape(NorvoZo.Drawing.Shape shape)
        {
            m_shShape = shape;
            shape.Geometry.Content.Clear();
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
            idx = NorvoZo.Drawing.SVGHelper.FmlaCosine(wd2, 2700000);
            idy = NorvoZo.Drawing.SVGHelper.FmlaSine(hd2, 2700000);
            ir = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, idx, 0);
            it = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, idy);
            ib = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, idy, 0);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true,
                App.Geometry.AdjustKind.Fifth);

            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(l, t,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, hc, t, true,
                m_pthCurrentPath);
            
            // The arc starts at the top centre, from 270°, and sweeps 180° through the right
            // middle to the bottom centre. Closing the path then draws the left edge from
            // bottom-left back to top-left.
            current = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, _3cd4, cd2,
                current, true, m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, l, b, true,
                m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
