namespace ShapeGeometry
{
    /// <summary>
    /// A rectangle with two pairs of opposite corners cut. adj1 cuts the top-left and bottom-right
    /// corners, and adj2 cuts the top-right and bottom-left corners.
    /// </summary>
    internal class Trapezoid2: NorvoZo.Drawing.ShapeObjectSVG
    {
        double adjValue1;
        double adjValue2;
        double corner1;
        double corner1Right;
        double corner1Bottom;
        double corner2;
        double corner2Right;
        double corner2Bottom;
        double cornerDifference;
        double largerCorner;
        double halfCorner;
        double textRight;
        double textBottom;

        public Trapezoid2(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
            // add preset guides
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(0);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);
			
            // load loaded guides
            SetLoadedAvLstValues(Shape);
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			// Both values are limited to between 0 and 50000 of the shorter side. Even at the
			// maximum, two cuts on the same edge meet at its middle and do not overlap.
			adjValue1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 50000);
			
            adjValue2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj2, 50000);
            
            corner1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue1, 100000);
            
            corner1Right = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, corner1);
            
            corner1Bottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, corner1);
            
            corner2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue2, 100000);
            
            corner2Right = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, corner2);
            
            corner2Bottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, corner2);
            
            // The sign of the difference chooses the larger cut. The text inset is half of that
            // larger cut, so text clears the deeper corner.
            cornerDifference = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(corner1, 0, corner2);
            
            largerCorner = NorvoZo.Drawing.SVGHelper.FmlaIfElse(cornerDifference, corner1, corner2);
            
            halfCorner = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(largerCorner, 1, 2);
            
            textRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, halfCorner);
            
            textBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, halfCorner);
            
            App.Geometry.PathPoint ipt1;

            // check whether adjust values exist - or create new ones
            if (m_shShape.Geometry.Content.Count == 0)
            {
                NorvoZo.Drawing.AdjustObject AdBox;
                // adj1 defaults to 0, so a new shape shows only the adj2 cuts.
                double valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 0; 
                // Handle order matters: index 0 is adj1 and index 1 is adj2. The else branch
                // repositions them by that order.
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(corner1 / 12700, t / 12700, false),
                    "Adj1", 0, 50000, valueStr, Shape, false);
                AdBox.DefaultValue = 0;
                m_shShape.Geometry.Content.Add(AdBox);
            	
            	valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 16667; 
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(corner2Right / 12700, t / 12700, false),
                    "Adj2", 0, 50000, valueStr, Shape, true);
                AdBox.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(AdBox);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(corner1 / 12700, t / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(corner2Right / 12700, t / 12700, false);
            }
            // remove guides
            m_shShape.Geometry.Attributes = null;

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            // With adj1 = 0, the start point is the top-left corner and the adj1 cut edges have
            // zero length. The path is still valid.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(corner1, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, corner2Right, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, corner2, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, corner1Bottom, true, m_pthCurrentPath);

            // The bottom-right cut uses corner1, mirroring the top-left cut.
            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, corner1Right, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, corner2, b, true, m_pthCurrentPath);

            // The bottom-left cut uses corner2, mirroring the top-right cut.
            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, corner2Bottom, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, corner1, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
