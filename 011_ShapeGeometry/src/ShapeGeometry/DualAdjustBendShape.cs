/*
 * Builds a closed outline in which adj1 rounds both top corners and adj2 rounds both bottom
 * corners. Each value is pinned to 0–50000 and scaled by ss. The constructor clears the handles
 * and seeds the defaults. Every CreatePaths call recomputes the radii from the current size,
 * either creates the Adj1 and Adj2 handles in that order or moves them by index, and then traces
 * the outline from the top edge around the rectangle.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class DualAdjustBendShape
    /// </summary>
    internal class DualAdjustBendShape : ShapeObjectSVG
	{
		private double adjust1;
		private double adjust2;
		private double radius1;
		private double rightX1;
		private double radius2;
		private double rightX2;
		private double bottomY2;
		private double radiusDifference;
		private double inset1;
		private double inset2;
		private double selectedInset;
		private double insetRight;
		private double insetBottom;

		public DualAdjustBendShape(Shape shape)
		{
			// Constructor
			m_shShape = shape;

			// delete all adjustable handles
			shape.Geometry.Content.Clear();

			// set adjustable handle defaults
			this.adj1 = (double)SVGHelper.FmlaLiteralValue(16667);
			// With adj2 at 0 by default, a new shape has square bottom corners.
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
			radius1 = SVGHelper.FmlaMultiplyDivide(ss, adjust1, 100000);
			// x where the top edge ends before the top-right arc; for example, ss = 600 with adj1
			// = 16667 gives radius1 ≈ 100 and rightX1 = r − 100.
			rightX1 = SVGHelper.FmlaAddSubtract(r, 0, radius1);
			radius2 = SVGHelper.FmlaMultiplyDivide(ss, adjust2, 100000);
			rightX2 = SVGHelper.FmlaAddSubtract(r, 0, radius2);
			// y where the right edge ends and the bottom-right arc of radius radius2 begins.
			bottomY2 = SVGHelper.FmlaAddSubtract(b, 0, radius2);
			radiusDifference = SVGHelper.FmlaAddSubtract(radius1, 0, radius2);
			inset1 = SVGHelper.FmlaMultiplyDivide(radius1, 29289, 100000);
			inset2 = SVGHelper.FmlaMultiplyDivide(radius2, 29289, 100000);
			selectedInset = SVGHelper.FmlaIfElse(radiusDifference, inset1, inset2);
			insetRight = SVGHelper.FmlaAddSubtract(r, 0, selectedInset);
			insetBottom = SVGHelper.FmlaAddSubtract(b, 0, inset2);

			// create default adjustment handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjob;

				// Each handle starts at its loaded value only when LoadedAdjustValues holds its
				// key, and otherwise at the default that DefaultValue also records.
				double d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 16667;

				// Adj1's handle sits on the top edge at rightX1, where the top-right arc begins.
				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(rightX1 / 12700, t / 12700, false), "Adj1", 0, 50000, d, Shape, true);
				adjob.DefaultValue = 16667;
				m_shShape.Geometry.Content.Add(adjob);
				
				d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 0;

				// Adj2's handle sits on the bottom edge at x = radius2, where the bottom-left arc
				// starts; with the default 0 it begins at the left end of that edge.
				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(radius2 / 12700, b / 12700, false), "Adj2", 0, 50000, d, Shape, false);
				adjob.DefaultValue = 0;
				m_shShape.Geometry.Content.Add(adjob);
			}
			else
			{
				// The else branch moves the handles by index, so it depends on Adj1 having been
				// added before Adj2.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(rightX1 / 12700, t / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(radius2 / 12700, b / 12700, false);
			}
			
			// Cleared so loaded values count only on the pass that creates the handles.
			m_shShape.Geometry.Attributes = null;

			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			App.Geometry.PathPoint point = SVGHelper.MoveTo(radius1, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, rightX1, t, true, m_pthCurrentPath);
			// The top-right corner uses radius1, the same as the top-left corner.
			point = SVGHelper.ArcTo(radius1, radius1, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, bottomY2, true, m_pthCurrentPath);
			// The bottom-right corner uses radius2, and so does the bottom-left arc two steps
			// later.
			point = SVGHelper.ArcTo(radius2, radius2, 0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, radius2, b, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius2, radius2, cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, radius1, true, m_pthCurrentPath);
			// The last arc climbs from the left edge to the top edge, ending at the start point,
			// and Close then finishes the figure.
			point = SVGHelper.ArcTo(radius1, radius1, cd2, cd4, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
