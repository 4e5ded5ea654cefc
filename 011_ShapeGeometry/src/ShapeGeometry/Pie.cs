namespace ShapeGeometry
{
    /// <summary>
    /// A rectangle with a rounded top-left corner and a cut top-right corner. adj1 sets the corner
    /// radius and adj2 sets the cut size, each as a fraction of the shorter side.
    /// </summary>
    internal class Pie: NorvoZo.Drawing.ShapeObjectSVG
    {
        double adjValue1;
        double adjValue2;
        double roundRadius;
        double snipSize;
        double snipLeft;
        double roundInset;
        double snipMidX;

        public Pie(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
            // add preset guides
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);
			
            // load loaded guides
            SetLoadedAvLstValues(Shape);
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			// Both values are limited to between 0 and 50000, so the radius and the cut on the top
			// edge together never exceed its length.
			adjValue1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 50000);
			
            adjValue2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj2, 50000);
            
            roundRadius = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue1, 100000);
            
            snipSize = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjValue2, 100000);
            
            snipLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, snipSize);
            
            // 29289/100000 is 1 − cos 45°. It gives the inset from the corner to the middle of a
            // quarter arc. For example, a radius of 100000 gives 29289.
            roundInset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(roundRadius, 29289, 100000);
            
            snipMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(snipLeft, r, 2);
            
            App.Geometry.PathPoint ipt1;

            // check whether adjust values exist - or create new ones
            if (m_shShape.Geometry.Content.Count == 0)
            {
                NorvoZo.Drawing.AdjustObject AdBox;
                double valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 16667; 
                // Index 0 is the round-corner handle and index 1 is the cut handle. Repositioning
                // in the else branch relies on this order.
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(roundRadius / 12700, t / 12700, false),
                    "Adj1", 0, 50000, valueStr, Shape, false);
                AdBox.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(AdBox);
            	
            	valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 16667; 
                AdBox = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(snipLeft / 12700, t / 12700, false),
                    "Adj2", 0, 50000, valueStr, Shape, true);
                AdBox.DefaultValue = 16667;
                m_shShape.Geometry.Content.Add(AdBox);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(roundRadius / 12700, t / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(snipLeft / 12700, t / 12700, false);
            }
            // remove guides
            m_shShape.Geometry.Attributes = null;

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            
            // The path starts after the rounded corner so that the final arc closes back to this
            // point.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(roundRadius, t, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, snipLeft, t, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, snipSize, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, r, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, b, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.LnTo(ipt1.EmuX, ipt1.EmuY, l, roundRadius, true, m_pthCurrentPath);

            // The arc starts at 180° (cd2) and sweeps 90° (cd4) clockwise, from the left edge up
            // to the top edge.
            ipt1 = NorvoZo.Drawing.SVGHelper.ArcTo(roundRadius, roundRadius, cd2, cd4, ipt1, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
