namespace ShapeGeometry {
    /// <summary>
    /// A full ellipse made of four quarter arcs, starting at the left middle point. il, ir, it and
    /// ib mark the 45° points on the ellipse and are not used in the path.
    /// </summary>
    class EllipseShape2 : NorvoZo.Drawing.ShapeObjectSVG {
        #region mig
        
        private double idx;

        private double idy;

        private double il;

        private double ir;

        private double it;

        private double ib;

        #endregion
        
        public EllipseShape2(NorvoZo.Drawing.Shape shape)
        {
            m_shShape = shape;
            shape.Geometry.Content.Clear();
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
            // 2700000 is 45° in 60000ths of a degree. For example, wd2 = 1000 gives idx of about
            // 707.
            idx = NorvoZo.Drawing.SVGHelper.FmlaCosine(wd2, 2700000);
            
            idy = NorvoZo.Drawing.SVGHelper.FmlaSine(hd2, 2700000);
            
            il = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, idx);
            
            ir = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, idx, 0);
            
            it = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, idy);
            
            ib = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, idy, 0);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc,
                m_pthCurrentPath);

            // Each arc turns 90° clockwise from 180°, 270°, 0° and 90°. The end point of each arc
            // is the start of the next.
            current = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd2, cd4,
                current, true, m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4,
                current, true, m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, 0, cd4,
                current, true, m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd4, cd4,
                current, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
