namespace ShapeGeometry
{
    /// <summary>
    /// Four square tabs, one in each corner of the bounding box. The shape has no adjust values, so
    /// the constructor only clears handles.
    /// </summary>
    internal class Cross2: NorvoZo.Drawing.ShapeObjectSVG
    {
        double diagonal;
        double tabSize;
        double bottomTabTop;
        double rightTabLeft;

        public Cross2(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			diagonal = NorvoZo.Drawing.SVGHelper.FmlaModulo(w, h, 0);
			
            // The tab size is one twentieth of the value computed from w and h, so the tabs scale
            // with the shape's size.
            tabSize = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(1, diagonal, 20);
            
            // bottomTabTop and rightTabLeft set the tab size back in from the bottom and right
            // edges.
            bottomTabTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(0, b, tabSize);
            
            rightTabLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(0, r, tabSize);
            

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            // Each tab is its own closed, filled path so the tabs are not joined to each other.
            App.Geometry.PathPoint ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, tabSize, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, tabSize, tabSize, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, tabSize, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l, bottomTabTop, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, tabSize, bottomTabTop, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, tabSize, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, b, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(rightTabLeft, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, tabSize, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, rightTabLeft, tabSize, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(rightTabLeft, bottomTabTop, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, bottomTabTop, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, rightTabLeft, b, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
