namespace ShapeGeometry {
    /// <summary>
    /// A decision diamond drawn in a fixed 25400 by 25400 space, from the left middle point through
    /// the top, right and bottom. ir and ib are not used in the path.
    /// </summary>
    class DiamondShape : NorvoZo.Drawing.ShapeObjectSVG {
        #region mig
        private double ir;

        private double ib;
        #endregion

        public DiamondShape(NorvoZo.Drawing.Shape shape)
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

            // The fourth edge, from the bottom point back to the left, comes from Close rather
            // than an explicit line.
            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(0, 12700, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 12700, 0, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 25400, 12700, true, m_pthCurrentPath);
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, 12700, 25400, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
