using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Shape whose adjust values are pinned to the range 0 to 50000*w/ss, so the top-edge points
    /// stay within the width whatever the aspect ratio.
    /// </summary>
    internal class TwoCornerSnipRectangle : ShapeObjectSVG
    {
        /// <summary>
        /// Clearing AVLst first makes the first CreatePaths call build fresh handles instead of
        /// moving stale ones left by another shape type.
        /// </summary>
        public TwoCornerSnipRectangle(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            // An empty list is the signal CreatePaths uses to create handles rather than only
            // reposition them.
            shShape.Geometry.Content.Clear();

            // original formula
            this.adj1 = SVGHelper.FmlaLiteralValue(25000);
            // Both defaults are 25000, so at ss = 100000 units x4 = 25000 and x6 = r - 25000.
            this.adj2 = SVGHelper.FmlaLiteralValue(25000);

            // Runs after the literal defaults so loaded adjust values override them; swapping the
            // order would reset loaded values.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

            // definition of gdRefAdj1
			double gdRefAdj1 = SVGHelper.FmlaMultiplyDivide(50000, w, ss);

			// definition of adj1
			double adj1 = SVGHelper.FmlaPinTo(0, this.adj1, gdRefAdj1);

			// definition of pin2
			double pin2 = SVGHelper.FmlaPinTo(0, this.adj2, gdRefAdj1);

			// definition of x1
			double x1 = SVGHelper.FmlaMultiplyDivide(ss, adj1, 200000);

			// definition of x4
			double x4 = SVGHelper.FmlaMultiplyDivide(ss, adj1, 100000);

			// definition of x3
			double x3 = SVGHelper.FmlaMultiplyDivide(ss, pin2, 100000);

			// definition of x6
			double x6 = SVGHelper.FmlaAddSubtract(r, 0, x3);

			// definition of x7
			double x7 = SVGHelper.FmlaAddDivide(r, x6, 2);

			// definition of dx2
			double dx2 = SVGHelper.FmlaMultiplyDivide(wd3, adj1, gdRefAdj1);

			// definition of ib
			double ib = SVGHelper.FmlaMaximumValue(adj1, pin2);

			// definition of dy2
			double dy2 = SVGHelper.FmlaMultiplyDivide(hd3, ib, gdRefAdj1);

			// definition of dx3
			double dx3 = SVGHelper.FmlaMultiplyDivide(wd3, pin2, gdRefAdj1);

			// definition of x11
			double x11 = SVGHelper.FmlaAddSubtract(r, 0, dx3);

			// add handles
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				// A loaded style value for adj1 seeds the handle; without one the handle starts at
				// the 25000 default.
				double dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000;

				// Handle positions are divided by 12700, converting geometry units to points
				// (12700 per point).
				AdjustObject adj = new RadialAdjustHandle(new PathPoint(x4 / 12700, t / 12700, false), "Adj1", 0, gdRefAdj1, dDefaultValue, this.Shape, false);
                // DefaultValue stays at 25000 even when the starting value came from a loaded
                // style, so a reset returns to the preset.
                adj.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj);

				dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 25000;

				// The second handle sits at x6 on the top edge and shares the same pinned range as
				// the first.
				adj = new RadialAdjustHandle(new PathPoint(x6 / 12700, t / 12700, false), "Adj2", 0, gdRefAdj1, dDefaultValue, this.Shape, true);
                adj.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj);
			}
			else
			{
				// update handles
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(x4 / 12700, t / 12700, false);
                // Handles are matched by index, so the order adj1 then adj2 from the creation
                // branch must be kept.
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(x6 / 12700, t / 12700, false);
			}
            // Loaded styles are cleared after first use so later rebuilds keep the current handle
            // values.
            this.m_shShape.Geometry.Attributes = null;

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
		
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(l, b, this.m_pthCurrentPath);
			
			// add connection point lines
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x4, 
                t, true, this.m_pthCurrentPath);

			// From (x4, t) to (x6, t): the top edge between the two inset points.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x6, 
                t, true, this.m_pthCurrentPath);

			// The final edge returns to the bottom right before Close joins back to the bottom
			// left.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, r, 
                b, true, this.m_pthCurrentPath);
			
			// close the path
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the path
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
