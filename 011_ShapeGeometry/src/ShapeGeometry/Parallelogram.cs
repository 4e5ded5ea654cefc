namespace ShapeGeometry
{
    /// <summary>
    /// A rectangle with corners cut in diagonal pairs. adj1 cuts the top-left and top-right
    /// corners, and adj2 cuts the two bottom corners.
    /// </summary>
    internal class Parallelogram: NorvoZo.Drawing.ShapeObjectSVG
    {
        double adjValue1;
        double adjValue2;
        double topCorner;
        double topCornerRight;
        double bottomCorner;
        double bottomCornerRight;
        double bottomCornerY;
        double cornerDifference;
        double largerCorner;
        double halfCorner;
        double textRight;
        double textTop;
        double textBottom;

        public Parallelogram(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
            // add preset guides
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(0);
			
            // load loaded guides
            SetLoadedAvLstValues(Shape);
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			// Each value is limited to between 0 and 50000 of the shorter side, so the left and
			// right cuts on one edge can at most meet in the middle.
			adjValue1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 50000);
			
            adjValue2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj2, 50000);
            
            topCorner = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue1, 100000);
            
            topCornerRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, topCorner);
            
            bottomCorner = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue2, 100000);
            
            bottomCornerRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, bottomCorner);
            
            bottomCornerY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, bottomCorner);
            
            // A non-negative difference picks topCorner and otherwise picks bottomCorner. Half of
            // the larger one becomes the right text inset.
            cornerDifference = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(topCorner, 0, bottomCorner);
            
            largerCorner = NorvoZo.Drawing.SVGHelper.FmlaIfElse(cornerDifference, topCorner, bottomCorner);
            
            halfCorner = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(largerCorner, 1, 2);
            
            textRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, halfCorner);
            
            // The top text inset is half of the top cut. For example, a cut of 166670 gives 83335.
            textTop = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(topCorner, 1, 2);
            
            // textBottom is the midpoint between the bottom cut line and the bottom edge.
            textBottom = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(bottomCornerY, b, 2);
            
            App.Geometry.PathPoint ipt1;

            // check whether adjust values exist - or create new ones
            if (m_shShape.Geometry.Content.Count == 0)
            {
                NorvoZo.Drawing.AdjustObject AdBox;
                double valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 16667; 
                // Index 0 is the top handle and index 1 is the bottom handle. The else branch
                // depends on this order.
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(topCornerRight / 12700, t / 12700, false),
                    "Adj1", 0, 50000, valueStr, Shape, true);
                AdBox.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(AdBox);
            	
            	// adj2 defaults to 0, so the bottom corners start square.
            	valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 0; 
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(bottomCorner / 12700, b / 12700, false),
                    "Adj2", 0, 50000, valueStr, Shape, false);
                AdBox.DefaultValue = 0;
                m_shShape.Geometry.Content.Add(AdBox);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(topCornerRight / 12700, t / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(bottomCorner / 12700, b / 12700, false);
            }
            // remove guides
            m_shShape.Geometry.Attributes = null;

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            // The outline runs clockwise, and each cut is a diagonal between the points set by
            // topCorner or bottomCorner.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(topCorner, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, topCornerRight, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, topCorner, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, bottomCornerY, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, bottomCornerRight, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, bottomCorner, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, bottomCornerY, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, topCorner, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
