namespace ShapeGeometry {
    /// <summary>
    /// The collate symbol is drawn in a fixed 25400 by 25400 space, which is one inch at 914400
    /// EMU. The path helpers must scale this to the shape's size. ir and ib are computed but not
    /// used in the path.
    /// </summary>
    class BowtieShape : NorvoZo.Drawing.ShapeObjectSVG {
        #region mig
        private double ir;

        private double ib;
        #endregion
        
        public BowtieShape(NorvoZo.Drawing.Shape shape)
        {

            m_shShape = shape;
            shape.Geometry.Content.Clear();
         
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
            ir = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 3, 4);
            
            ib = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 3, 4);
            
            
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true,
                App.Geometry.AdjustKind.Fifth);

            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(0, 0, m_pthCurrentPath);

            // The path goes top-left, top-right, centre, bottom-right, bottom-left, then back to
            // the centre. This forms two triangles that meet at the middle.
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 25400, 0, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 12700, 12700, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 25400, 25400, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 0, 25400, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 12700, 12700, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
