using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Ring-like arc shape; adj is the band thickness as a fraction of ss, pinned to 0..50000 so
    /// the band is at most half the short side.
    /// </summary>
    internal class BlockArc : ShapeObjectSVG
    {
        /// <summary>
        /// Constructor resets handles and installs the 18750 default before any loaded values are
        /// applied.
        /// </summary>
        public BlockArc(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            // Emptying AVLst makes the first CreatePaths call create the Adj handle.
            shShape.Geometry.Content.Clear();

            // original formula
            this.adj = SVGHelper.FmlaLiteralValue(18750);

            // Must follow the literal default so a loaded adj replaces 18750 rather than the
            // reverse.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

			// definition of adj
			double adj = SVGHelper.FmlaPinTo(0, this.adj, 50000);

			// definition of g1
			double g1 = SVGHelper.FmlaMultiplyDivide(ss, adj, 100000);

			// definition of dx1
			double dx1 = SVGHelper.FmlaAddSubtract(wd2, 0, g1);

			// definition of dy1
			double dy1 = SVGHelper.FmlaAddSubtract(hd2, 0, g1);

			// definition of g8
			double g8 = SVGHelper.FmlaArcTan(w, h);

			// definition of g9
			double g9 = SVGHelper.FmlaCosine(dy1, g8);

			// definition of g10
			double g10 = SVGHelper.FmlaSine(dx1, g8);

			// definition of g11
			double g11 = SVGHelper.FmlaModulo(g9, g10, 0);

			// definition of g12
			double g12 = SVGHelper.FmlaMultiplyDivide(dx1, dy1, g11);

			// definition of g29
			double g29 = SVGHelper.FmlaMultiplyDivide(g1, 1, 2);

			// definition of g30
			double g30 = SVGHelper.FmlaArcTan(g12, g29);

			// definition of g31
			double g31 = SVGHelper.FmlaMultiplyDivide(g30, 2, 1);

			// definition of g32
			double g32 = SVGHelper.FmlaAddSubtract(-10800000, g31, 0);

			// definition of g33
			double g33 = SVGHelper.FmlaArcTan(w, h);

			// definition of g34
			double g34 = SVGHelper.FmlaAddSubtract(g33, 0, g30);

			// definition of g35
			double g35 = SVGHelper.FmlaAddSubtract(g34, 0, cd2);

			// definition of g36
			double g36 = SVGHelper.FmlaCosine(dy1, g34);

			// definition of g37
			double g37 = SVGHelper.FmlaSine(dx1, g34);

			// definition of g38
			double g38 = SVGHelper.FmlaModulo(g36, g37, 0);

			// definition of g39
			double g39 = SVGHelper.FmlaMultiplyDivide(dx1, dy1, g38);

			// definition of g40
			double g40 = SVGHelper.FmlaCosine(g39, g34);

			// definition of g41
			double g41 = SVGHelper.FmlaSine(g39, g34);

			// definition of g42
			double g42 = SVGHelper.FmlaAddSubtract(hc, g40, 0);

			// definition of g43
			double g43 = SVGHelper.FmlaAddSubtract(vc, g41, 0);

			// definition of g44
			double g44 = SVGHelper.FmlaAddSubtract(hc, 0, g40);

			// definition of g45
			double g45 = SVGHelper.FmlaAddSubtract(vc, 0, g41);

			// definition of g46
			double g46 = SVGHelper.FmlaCosine(wd2, 2700000);

			// definition of g47
			double g47 = SVGHelper.FmlaSine(hd2, 2700000);

			// definition of g48
			double g48 = SVGHelper.FmlaAddSubtract(hc, 0, g46);

			// definition of g49
			double g49 = SVGHelper.FmlaAddSubtract(hc, g46, 0);

			// definition of g50
			double g50 = SVGHelper.FmlaAddSubtract(vc, 0, g47);

			// definition of g51
			double g51 = SVGHelper.FmlaAddSubtract(vc, g47, 0);

			// add handle 1
			if(m_shShape.Geometry.Content.Count == 0)
			{
				// With ss = 100000 and adj = 18750, g1 = 18750 and the inner radii are wd2 - 18750
				// and hd2 - 18750.
				double dDefaultValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 18750;

				// The angle handle sits at (g1, vc), the left edge of the inner ellipse on the
				// horizontal centre line.
				AdjustObject adj1 = new AdjustAngle(new PathPoint(g1 / 12700, vc / 12700, false), "Adj", 0, 50000, dDefaultValue, this.Shape, false);
                // The reset value is always the preset 18750, independent of any loaded style.
                adj1.DefaultValue = 18750;
                this.m_shShape.Geometry.Content.Add(adj1);
			}
			else
			{
				// reset point only
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(g1 / 12700, vc / 12700, false);
			}

			// delete the loaded formulas
			this.m_shShape.Geometry.Attributes = null;

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
			
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(l, vc, this.m_pthCurrentPath);
			
			// add outer elliptical arc
			spCurrent = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, spCurrent, true, this.m_pthCurrentPath);
			// Four quarter arcs of cd4 each sweep the full outer ellipse back to (l, vc).
			spCurrent = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, spCurrent, true, this.m_pthCurrentPath);			
			spCurrent = SVGHelper.ArcTo(wd2, hd2, 0, cd4, spCurrent, true, this.m_pthCurrentPath);
			spCurrent = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, spCurrent, true, this.m_pthCurrentPath);	
			
			// The outer ellipse is closed as its own subpath before the inner arcs start.
			SVGHelper.Close(this.m_pthCurrentPath);

			// add first inner elliptical arc
			spCurrent = SVGHelper.MoveTo(g42, g43, this.m_pthCurrentPath);
			// The inner arc starts at (g42, g43), the inner-ellipse point at angle g34, and sweeps
			// g32.
			spCurrent = SVGHelper.ArcTo(dx1, dy1, g34, g32, spCurrent, true, this.m_pthCurrentPath);

			SVGHelper.Close(this.m_pthCurrentPath);

			// add second inner elliptical arc
			spCurrent = SVGHelper.MoveTo(g44, g45, this.m_pthCurrentPath);
			// The second inner arc starts at the opposite point (g44, g45) and begins at g35, half
			// a turn from g34.
			spCurrent = SVGHelper.ArcTo(dx1, dy1, g35, g32, spCurrent, true, this.m_pthCurrentPath);

			// Each inner arc is closed separately, so the path holds three closed figures.
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the path
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
