using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Octagon-like shape with a vertical adjust (adj1, 0..100000 of h) and a horizontal inset
    /// (adj2, 0..100000*w/ss).
    /// </summary>
    internal class Octagon : ShapeObjectSVG
    {
        /// <summary>
        /// Both defaults are 50000; the constructor then lets loaded values replace them.
        /// </summary>
        public Octagon(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            // An empty handle list forces CreatePaths to build both handles on first run.
            shShape.Geometry.Content.Clear();

            // original formula
            this.adj1 = SVGHelper.FmlaLiteralValue(50000);
            // With h = ss = 100000 and both at 50000, y2 = vc - 25000, y3 = vc + 25000 and x2 = r
            // - 50000.
            this.adj2 = SVGHelper.FmlaLiteralValue(50000);

            // Must come after the defaults are set so loaded adjust values take precedence.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

			// definition of y1
			double y1 = SVGHelper.FmlaMultiplyDivide(100000, w, ss);

			// definition of adj1
			double adj1 = SVGHelper.FmlaPinTo(0, this.adj1, 100000);

			// definition of pin2
			double pin2 = SVGHelper.FmlaPinTo(0, this.adj2, y1);

			// definition of a2
			double a2 = SVGHelper.FmlaMultiplyDivide(ss, pin2, 100000);

			// definition of x2
			double x2 = SVGHelper.FmlaAddSubtract(r, 0, a2);

			// definition of x1
			double x1 = SVGHelper.FmlaMultiplyDivide(h, adj1, 200000);

			// definition of y2
			double y2 = SVGHelper.FmlaAddSubtract(vc, 0, x1);

			// definition of y3
			double y3 = SVGHelper.FmlaAddSubtract(vc, x1, 0);

			// definition of g7
			double g7 = SVGHelper.FmlaMultiplyDivide(x1, a2, hd2);

			// definition of x3
			double x3 = SVGHelper.FmlaAddSubtract(r, 0, g7);

			// add handles
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				// A loaded adj1 style seeds the handle start; otherwise it starts at 50000.
				double dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000;

				// The first handle sits on the right edge at y2, so dragging it changes the upper
				// y level.
				AdjustObject adj = new AdjustHandle(new PathPoint(r / 12700, y2 / 12700, false), "Adj1", 0, 100000, dDefaultValue, this.Shape, true);
                adj.DefaultValue = 50000;
                this.m_shShape.Geometry.Content.Add(adj);

				dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000;

				// The second handle's range y1 grows with the width-to-short-side ratio, matching
				// pin2's bound.
				adj = new RadialAdjustHandle(new PathPoint(x2 / 12700, t / 12700, false), "Adj2", 0, y1, dDefaultValue, this.Shape, true);
                adj.DefaultValue = 50000;
                this.m_shShape.Geometry.Content.Add(adj);
			}
			else
			{
				// update handles
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700, y2 / 12700, false);
                // Index 1 must be the adj2 handle, as added second in the creation branch.
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, t / 12700, false);
			}

			// delete the loaded formulas
			this.m_shShape.Geometry.Attributes = null;

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
		
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(l, y2, this.m_pthCurrentPath);
			
			// The outline first runs along y2 from the left edge to x2.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x2, 
                y2, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x2, 
                t, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, r, 
                vc, true, this.m_pthCurrentPath);

            // Line from the right point (r, vc) down to (x2, b), mirroring the upper diagonal.
            spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x2, 
                b, true, this.m_pthCurrentPath);
			
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x2, 
                y3, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, l, 
                y3, true, this.m_pthCurrentPath);

			// The final point (g7, vc) lies inside the left edge by g7 = x1*a2/hd2 before Close
			// returns to (l, y2).
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, g7, 
                vc, true, this.m_pthCurrentPath);	
			
			// close the path
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the figure
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
