/*
 * Builds a shape whose outline has a quarter arc from the top-left corner, a straight right edge
 * and a second quarter arc along the bottom (the right bracket; a left bracket is its mirror image),
 * with one adjust value setting the arcs' vertical radius. The constructor clears the handles and seeds the default. Each CreatePaths call then
 * recomputes the geometry from the current size, creates the single handle or moves it, and emits
 * a closed filled path and an open outline path.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class ArcBlockShape2
    /// </summary>
    internal class ArcBlockShape2 : ShapeObjectSVG
	{
		/// <summary>
		/// Upper limit for the adjust value, chosen so the radius can reach at most half the
		/// height: with h = 600 and ss = 400, maxAdjust = 50000*600/400 = 75000, and
		/// 400*75000/100000 = 300, which is h/2.
		/// </summary>
		private double maxAdjust;
		private double adjustValue;
		private double arcRadiusY;
		private double arcBottomY;
		private double cosineX;
		private double sineY;
		private double offsetX;
		private double insetY;
		private double lowerY;

		public ArcBlockShape2(Shape shape)
		{
			// Constructor
			m_shShape = shape;

			// delete all adjustable handles
			shape.Geometry.Content.Clear();

			// set adjustable handle defaults
			this.adj = (double)SVGHelper.FmlaLiteralValue(8333);
			
			// Called after the default is set, so adj keeps 8333 only when this call leaves it
			// unchanged.
			SetLoadedAvLstValues(shape);
		}

        internal override void CreatePaths()
		{
			// base path variables
			CreateBaseVariables(this.m_shShape);


			// object variable creation
			maxAdjust = SVGHelper.FmlaMultiplyDivide(50000, h, ss);
			// A stored adj above the height-based limit still yields a radius of at most h/2.
			adjustValue = SVGHelper.FmlaPinTo(0, adj, maxAdjust);
			arcRadiusY = SVGHelper.FmlaMultiplyDivide(ss, adjustValue, 100000);
			// y where the straight right edge ends and the lower arc begins, arcRadiusY above the
			// bottom.
			arcBottomY = SVGHelper.FmlaAddSubtract(b, 0, arcRadiusY);
			cosineX = SVGHelper.FmlaCosine(w, 2700000);
			sineY = SVGHelper.FmlaSine(arcRadiusY, 2700000);
			offsetX = SVGHelper.FmlaAddSubtract(l, cosineX, 0);
			insetY = SVGHelper.FmlaAddSubtract(arcRadiusY, 0, sineY);
			lowerY = SVGHelper.FmlaAddSubtract(b, sineY, arcRadiusY);
			// A left bracket is the same outline mirrored: it starts at the right edge, its arcs
			// turn the other way and its straight edge is the left one.
			bool left = m_shShape.Type == ShapeType.LeftBracket;
			double startX = left ? r : l, edgeX = left ? l : r, sweep = left ? -cd4 : cd4, lowerStart = left ? cd2 : 0;

			// create default adjustment handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjob;

				// The handle starts at the unpinned adj when the shape was loaded with an adj
				// entry, and otherwise at the default; only the geometry uses the pinned
				// adjustValue.
				double d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj")) ? adj : 8333;

				// The handle sits at x = edgeX and y = arcRadiusY, both divided by 12700, and its
				// upper limit is the maxAdjust computed on this pass.
				adjob = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(edgeX / 12700, arcRadiusY / 12700, false), "Adj", 0, maxAdjust, d, Shape, false);
				adjob.DefaultValue = 8333;
				m_shShape.Geometry.Content.Add(adjob);
			}
			else
			{
				// Later passes make no new handle and only move the anchor of handle 0, the only
				// handle this shape creates.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(edgeX / 12700, arcRadiusY / 12700, false);
			}
			
			// Cleared after use, so the loaded values are read only during this pass.
			m_shShape.Geometry.Attributes = null;


			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			// Filled path: the same segments as the outline path below, but closed so the fill
			// area joins the end of the lower arc back to (startX, t).
			App.Geometry.PathPoint point = SVGHelper.MoveTo(startX, t, m_pthCurrentPath);
			point = SVGHelper.ArcTo(w, arcRadiusY, _3cd4, sweep, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, edgeX, arcBottomY, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(w, arcRadiusY, lowerStart, sweep, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);


			// line path
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			point = SVGHelper.MoveTo(startX, t, m_pthCurrentPath);
			point = SVGHelper.ArcTo(w, arcRadiusY, _3cd4, sweep, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, edgeX, arcBottomY, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(w, arcRadiusY, lowerStart, sweep, point, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
