using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Triangle-like outline; adj is pinned to 0..100000*w/ss so x1 = ss*adj/100000 stays within
    /// the width.
    /// </summary>
    internal class IsoscelesTriangle : ShapeObjectSVG
    {

        /// <summary>
        /// Default adj 25000 places the top point at a quarter of ss from the left when ss =
        /// 100000.
        /// </summary>
        public IsoscelesTriangle(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            // Clearing handles makes the first CreatePaths call create the Adj handle.
            shShape.Geometry.Content.Clear();

            // original formula
            this.adj = SVGHelper.FmlaLiteralValue(25000);

            // Loaded adjust values override the 25000 literal because this call comes after it.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

			// definition of y1
			double y1 = SVGHelper.FmlaMultiplyDivide(100000, w, ss);

			// definition of adj
			double adj = SVGHelper.FmlaPinTo(0, this.adj, y1);

			// definition of x2
			double x2 = SVGHelper.FmlaMultiplyDivide(ss, adj, 200000);

			// definition of x1
			double x1 = SVGHelper.FmlaMultiplyDivide(ss, adj, 100000);

			// definition of x3
			double x3 = SVGHelper.FmlaAddSubtract(r, 0, x2);

			// definition of x4
			double x4 = SVGHelper.FmlaAddSubtract(r, 0, x1);

			// definition of x5
			double x5 = SVGHelper.FmlaMultiplyDivide(x4, 1, 2);

			// definition of x6
			double x6 = SVGHelper.FmlaAddSubtract(r, 0, x5);

			// definition of dx
			double dx = SVGHelper.FmlaMultiplyDivide(wd2, adj, y1);

			// definition of f1
			double f1 = SVGHelper.FmlaMultiplyDivide(5, adj, y1);

			// definition of f2
			double f2 = SVGHelper.FmlaAddDivide(1, f1, 12);

			// redefinition of dx
			dx = SVGHelper.FmlaMultiplyDivide(f2, w, 1);

			// definition of dy
			double dy = SVGHelper.FmlaMultiplyDivide(f2, h, 1);

			// definition of x7
			double x7 = SVGHelper.FmlaAddSubtract(r, 0, dx);

			// definition of y7
			double y7 = SVGHelper.FmlaAddSubtract(b, 0, dy);

			// definition of y8
			double y8 = SVGHelper.FmlaMultiplyDivide(h, hc, x1);

			// definition of y9
			double y9 = SVGHelper.FmlaPinTo(0, y8, h);

			// definition of y10
			double y10 = SVGHelper.FmlaAddSubtract(b, 0, y9);

			// add handle 1
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				// Only a loaded style value for "adj" replaces the 25000 starting value.
				double dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 25000;

				// The handle sits at (x1, t), the top-left vertex it controls.
				AdjustObject adj1 = new RadialAdjustHandle(new PathPoint(x1 / 12700, t / 12700, false), "Adj", 0, y1, dDefaultValue, this.Shape, false);
                // Reset value is always 25000 regardless of the loaded starting value.
                adj1.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj1);
			}
			else
			{
				// only update point
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(x1 / 12700, t / 12700, false);
			}

			// delete the loaded formulas
			this.m_shShape.Geometry.Attributes = null;

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
		
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(l, b, this.m_pthCurrentPath);
			
			// add connection point lines
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x1, 
                t, true, this.m_pthCurrentPath);

			// Top edge runs from x1 to r.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, r, 
                t, true, this.m_pthCurrentPath);

			// With r = 100000 and x1 = 25000, x4 = 75000, so the bottom edge is shifted right by
			// the same amount as the top edge.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x4, 
                b, true, this.m_pthCurrentPath);

			// close the path
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the path area
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
