using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Cross outline; a is pinned to 0..50000 so the two cut-outs, x1 each, never exceed the short
    /// side.
    /// </summary>
    internal class Cross : ShapeObjectSVG
    {
        /// <summary>
        /// Default 29289 gives x1 = 29289 when ss = 100000.
        /// </summary>
        public Cross(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            // An empty list makes CreatePaths create the single handle.
            shShape.Geometry.Content.Clear();

            // original formula
            this.adj = SVGHelper.FmlaLiteralValue(29289);

            // Called after the default so a loaded adj wins.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

			// definition of a
			double a = SVGHelper.FmlaPinTo(0, this.adj, 50000);

			// definition of x1
			double x1 = SVGHelper.FmlaMultiplyDivide(ss, a, 100000);

			// definition of dr
			double dr = SVGHelper.FmlaAddSubtract(r, 0, x1);

			// definition of db
			double db = SVGHelper.FmlaAddSubtract(b, 0, x1);

			// definition of x2
			double x2 = SVGHelper.FmlaMultiplyDivide(x1, 1, 2);

			// definition of x3
			double x3 = SVGHelper.FmlaAddSubtract(r, 0, x2);

			// definition of y3
			double y3 = SVGHelper.FmlaAddSubtract(b, 0, x2);

			// add handle 1
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				// Starting value comes from a loaded style when present, else 29289.
				double dDefaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 29289;

				// The handle sits at (x1, t), where the arm width on the top edge begins.
				AdjustObject adj = new RadialAdjustHandle(new PathPoint(x1 / 12700, t / 12700, false), "Adj", 0, 50000, dDefaultValue, this.Shape, false);
                // Reset always returns to 29289.
                adj.DefaultValue = 29289;
                this.m_shShape.Geometry.Content.Add(adj);
			}
			else
			{
				// update handle 1
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(x1 / 12700, t / 12700, false);
			}

			// delete the loaded formulas
			this.m_shShape.Geometry.Attributes = null;

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
			
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(l, x1, this.m_pthCurrentPath);
			
			// create path
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x1, 
                t, true, this.m_pthCurrentPath);

			// With ss = w = 100000 and a = 29289, dr = 70711, so the top edge spans 29289..70711.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, dr, 
                t, true, this.m_pthCurrentPath);

			// The corners are cut diagonally: from (dr, t) straight to (r, x1).
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, r, 
                x1, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, r, 
                db, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, dr, 
                b, true, this.m_pthCurrentPath);

			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, x1, 
                b, true, this.m_pthCurrentPath);

			// The last line reaches (l, db) and Close returns to the start (l, x1).
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, l, 
                db, true, this.m_pthCurrentPath);

			// close the path
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the path
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
