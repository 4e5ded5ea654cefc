namespace ShapeGeometry {
    /// <summary>
    /// A rectangle with all four corners rounded by the same radius, ssd6. The il, ir and ib values
    /// are inset guides and are not used in the path.
    /// </summary>
    class RoundedCornerShape : NorvoZo.Drawing.ShapeObjectSVG {
                #region mig

        private double x2;

        private double y2;

        private double il;

        private double ir;

        private double ib;
        #endregion
        
        public RoundedCornerShape(NorvoZo.Drawing.Shape shape)
        {
            m_shShape = shape;
            shape.Geometry.Content.Clear();
         
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, ssd6);
            
            y2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, ssd6);
            
            // 29289/100000 is about 1 - cos 45°, so il is the inset of the 45° point on a corner
            // arc. For example, ssd6 = 1000 gives 292.9.
            il = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ssd6, 29289, 100000);
            
            ir = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, il);
            
            ib = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, il);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true,
                App.Geometry.AdjustKind.Fifth);

            // The path starts at the top of the left edge. Each 90° arc ends where the next
            // straight edge begins, so the order of arcs and lines must stay the same.
            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(l,
                ssd6, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.ArcTo(ssd6, ssd6, cd2, cd4,
                current, true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, t, true,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.ArcTo(ssd6, ssd6, _3cd4, cd4,
                current, true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, r, y2, true,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.ArcTo(ssd6, ssd6, 0, cd4,
                current, true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, ssd6, b,
                 true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.ArcTo(ssd6, ssd6, cd4, cd4,
                current, true, m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
