/*
 * Builds a closed outline in which adj1 rounds the top-left and bottom-right corners and adj2
 * rounds the top-right and bottom-left corners. Each value is pinned to 0–50000 and scaled by ss.
 * The constructor clears the handles and seeds both defaults. Every CreatePaths call recomputes
 * the radii from the current size, then either creates the two handles in the order Adj1, Adj2 or
 * moves them by index, and finally traces the outline around the rectangle starting from the top
 * edge.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class DualAdjustArcShape
    /// </summary>
    internal class DualAdjustArcShape : ShapeObjectSVG
	{
		private double adjust1;
		private double adjust2;
		private double radius1;
		private double bottomY1;
		private double radius2;
		private double rightX2;
		private double bottomY2;
		private double inset1;
		private double inset2;
		private double insetDifference;
		private double selectedInset;
		private double insetRight;
		private double insetBottom;

		public DualAdjustArcShape(Shape shape)
		{
			// Constructor
			m_shShape = shape;

			// delete all adjustable handles
			shape.Geometry.Content.Clear();

			// set adjustable handle defaults
			this.adj1 = (double)SVGHelper.FmlaLiteralValue(16667);
			// adj2 defaults to 0, so the radius2 corners of a new shape start square.
			this.adj2 = (double)SVGHelper.FmlaLiteralValue(0);
			
			SetLoadedAvLstValues(shape);
		}

        internal override void CreatePaths()
		{
			// base path variables
			CreateBaseVariables(this.m_shShape);


			// object variable creation
			adjust1 = SVGHelper.FmlaPinTo(0, adj1, 50000);
			adjust2 = SVGHelper.FmlaPinTo(0, adj2, 50000);
			// Example: ss = 600 and adj1 = 16667 give radius1 ≈ 100, while adj2 = 0 gives radius2
			// = 0 and rightX2 = r.
			radius1 = SVGHelper.FmlaMultiplyDivide(ss, adjust1, 100000);
			bottomY1 = SVGHelper.FmlaAddSubtract(b, 0, radius1);
			radius2 = SVGHelper.FmlaMultiplyDivide(ss, adjust2, 100000);
			rightX2 = SVGHelper.FmlaAddSubtract(r, 0, radius2);
			bottomY2 = SVGHelper.FmlaAddSubtract(b, 0, radius2);
			inset1 = SVGHelper.FmlaMultiplyDivide(radius1, 29289, 100000);
			inset2 = SVGHelper.FmlaMultiplyDivide(radius2, 29289, 100000);
			insetDifference = SVGHelper.FmlaAddSubtract(inset1, 0, inset2);
			selectedInset = SVGHelper.FmlaIfElse(insetDifference, inset1, inset2);
			insetRight = SVGHelper.FmlaAddSubtract(r, 0, selectedInset);
			insetBottom = SVGHelper.FmlaAddSubtract(b, 0, selectedInset);

			// create default adjustment handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjob;

				// Each handle starts at its loaded value only when LoadedAdjustValues carries that
				// key, and otherwise at its default.
				double d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 16667;

				// Adj1's handle sits on the top edge at x = radius1, where the top-left arc meets
				// the top side.
				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(radius1 / 12700, t / 12700, false), "Adj1", 0, 50000, d, Shape, false);
				adjob.DefaultValue = 16667;
				m_shShape.Geometry.Content.Add(adjob);
				
				d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 0;

				// Adj2's handle marks where the top edge meets the top-right arc. It is added
				// second, and the else branch relies on that when it addresses index 1.
				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(rightX2 / 12700, t / 12700, false), "Adj2", 0, 50000, d, Shape, true);
				adjob.DefaultValue = 0;
				m_shShape.Geometry.Content.Add(adjob);
			}
			else
			{
				// Indexes 0 and 1 follow the creation order above, and both handles are moved on
				// every pass so they track the current radii.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(radius1 / 12700, t / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(rightX2 / 12700, t / 12700, false);
			}
			
			// Cleared so loaded values affect only the pass that creates the handles.
			m_shShape.Geometry.Attributes = null;

			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// Four straight edges alternate with four quarter arcs; while radius2 is 0, the
			// radius2 arcs have no size and those corners stay square.
			App.Geometry.PathPoint point = SVGHelper.MoveTo(radius1, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, rightX2, t, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius2, radius2, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, bottomY1, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius1, radius1, 0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, radius2, b, true, m_pthCurrentPath);
			// The bottom-left arc uses radius2, the same as the top-right arc, so each diagonal
			// pair of corners shares one radius.
			point = SVGHelper.ArcTo(radius2, radius2, cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, radius1, true, m_pthCurrentPath);
			// The final arc runs from the left edge back up to the top edge, ending at the start
			// point, and Close then finishes the figure.
			point = SVGHelper.ArcTo(radius1, radius1, cd2, cd4, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
