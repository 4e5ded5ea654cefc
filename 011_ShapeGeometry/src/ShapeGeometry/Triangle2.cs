namespace ShapeGeometry
{
    /// <summary>
    /// A rectangle with its top-right corner cut off diagonally. adj sets the cut size as a
    /// fraction of the shorter side.
    /// </summary>
    internal class Triangle2: NorvoZo.Drawing.ShapeObjectSVG
    {
        double adjValue;
        double cornerSize;
        double cornerLeft;
        double halfCorner;
        double cornerMidX;

        public Triangle2(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
            // add preset guides
			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);
			
            // load loaded guides
            SetLoadedAvLstValues(Shape);
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			// adj is limited to between 0 and 50000. The cut therefore never exceeds half the
			// shorter side, and the two cut endpoints can never cross.
			adjValue = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj, 50000);
            
            // For example, with ss = 1000000 and adj = 16667, the cut is 166670 on each leg.
            cornerSize = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue, 100000);
            
            cornerLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, cornerSize);
            
            halfCorner = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(cornerSize, 1, 2);
            
            cornerMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(cornerLeft, r, 2);
            
            App.Geometry.PathPoint ipt1;

            // check whether adjust values exist - or create new ones
            if (m_shShape.Geometry.Content.Count == 0)
            {
                NorvoZo.Drawing.AdjustObject AdBox;
                double valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 16667; 
                // The handle sits where the cut meets the top edge, at the point that moves as adj
                // changes.
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(cornerLeft / 12700, t / 12700, false),
                    "Adj", 0, 50000, valueStr, Shape, true);
                AdBox.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(AdBox);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(cornerLeft / 12700, t / 12700, false);
            }
            // remove guides
            m_shShape.Geometry.Attributes = null;

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            // The outline runs clockwise from the top-left corner. The point at (r, cornerSize)
            // ends the diagonal cut.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, cornerLeft, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, cornerSize, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, b, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
