/*
 * Builds a closed outline with all four corners rounded by one radius taken from adj, which is
 * pinned to 0–50000 and scaled by ss. The constructor clears the handles and seeds adj. Each
 * CreatePaths call recomputes the radius from the current size, creates the single radial handle
 * on its first pass or moves it on later passes, and then traces four edges and four quarter arcs.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class DoubleArcShape
    /// </summary>
    internal class DoubleArcShape : ShapeObjectSVG
	{
		private double adjustValue;
		private double radius;
		private double rightX;
		private double bottomY;
		private double inset;
		private double insetRight;
		private double insetBottom;

		public DoubleArcShape(Shape shape)
		{
			// Constructor
			m_shShape = shape;

			// delete all adjustable handles
			shape.Geometry.Content.Clear();

			// set adjustable handle defaults
			this.adj = (double)SVGHelper.FmlaLiteralValue(16667);
			
			SetLoadedAvLstValues(shape);
		}

        internal override void CreatePaths()
		{
			// base path variables
			CreateBaseVariables(this.m_shShape);


			// object variable creation
			adjustValue = SVGHelper.FmlaPinTo(0, adj, 50000);
			// Example: ss = 900 with the default 16667 gives a radius of about 150; at the 50000
			// cap the radius is 450, half of ss, so arcs at opposite ends of the shorter side
			// meet.
			radius = SVGHelper.FmlaMultiplyDivide(ss, adjustValue, 100000);
			// rightX and bottomY mark where the top and right edges reach the next arc.
			rightX = SVGHelper.FmlaAddSubtract(r, 0, radius);
			bottomY = SVGHelper.FmlaAddSubtract(b, 0, radius);
			inset = SVGHelper.FmlaMultiplyDivide(radius, 29289, 100000);
			insetRight = SVGHelper.FmlaAddSubtract(r, 0, inset);
			insetBottom = SVGHelper.FmlaAddSubtract(b, 0, inset);

			// create default adjustment handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjob;

				// The handle starts at the loaded adj only when one came with the shape, and
				// otherwise at the default.
				double d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj")) ? adj : 16667;

				// The handle sits on the top edge at x = radius, where the top-left arc ends.
				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(radius / 12700, t / 12700, false), "Adj", 0, 50000, d, Shape, false);
				adjob.DefaultValue = 16667;
				m_shShape.Geometry.Content.Add(adjob);
			}
			else
			{
				// Later passes only move handle 0 so it follows the radius.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(radius / 12700, t / 12700, false);
			}
			
			// Cleared so loaded values are read only on the pass that creates the handle.
			m_shShape.Geometry.Attributes = null;

			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

			// Starts on the left edge at y = radius, where the top-left arc begins, then goes
			// through the top, right and bottom corners in turn.
			App.Geometry.PathPoint point = SVGHelper.MoveTo(l, radius, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius, radius, cd2, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, rightX, t, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius, radius, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, bottomY, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(radius, radius, 0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, radius, b, true, m_pthCurrentPath);
			// The bottom-left arc ends on the left edge, and Close draws the left side back up to
			// the start point.
			point = SVGHelper.ArcTo(radius, radius, cd4, cd4, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
