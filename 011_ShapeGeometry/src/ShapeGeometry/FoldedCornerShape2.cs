/*
 * Builds a closed outline whose top-right corner is a quarter arc, with one adjust value, pinned
 * to 0–50000, setting its size. The constructor clears the handles and seeds adj. Each CreatePaths
 * call recomputes from the current size, creates the single radial handle on its first pass and
 * only moves it on later passes.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class FoldedCornerShape2
    /// </summary>
    internal class FoldedCornerShape2 : ShapeObjectSVG
	{
		private double adjustValue;
		private double cornerSize;
		private double cornerX;
		private double cornerInset;
		private double insetX;

		public FoldedCornerShape2(Shape shape)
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
			// cornerSize scales with ss: ss = 1200 and the default 16667 give 1200*16667/100000 ≈
			// 200, and the 50000 cap limits it to ss/2.
			cornerSize = SVGHelper.FmlaMultiplyDivide(ss, adjustValue, 100000);
			// x where the top edge ends and the corner arc starts; the handle is placed here on
			// the top edge.
			cornerX = SVGHelper.FmlaAddSubtract(r, 0, cornerSize);
			cornerInset = SVGHelper.FmlaMultiplyDivide(cornerSize, 29289, 100000);
			insetX = SVGHelper.FmlaAddSubtract(r, 0, cornerInset);

			// create default adjustment handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjob;

				// Uses the loaded adj only when the shape arrived with one, and otherwise the same
				// default that DefaultValue records.
				double d = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj")) ? adj : 16667;

				adjob = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(cornerX / 12700, t / 12700, false), "Adj", 0, 50000, d, Shape, true);
				adjob.DefaultValue = 16667;
				m_shShape.Geometry.Content.Add(adjob);
			}
			else
			{
				// Later passes only move handle 0 so it follows cornerX as the size or the value
				// changes.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(cornerX / 12700, t / 12700, false);
			}

			
			// Cleared so the loaded values decide the handle's starting value only on the pass
			// that creates it.
			m_shShape.Geometry.Attributes = null;

			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			App.Geometry.PathPoint point = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, cornerX, t, true, m_pthCurrentPath);
			// Quarter arc of radius cornerSize from the top edge down to the right edge; the path
			// then runs straight to the bottom-right and bottom-left corners, and Close draws the
			// left side.
			point = SVGHelper.ArcTo(cornerSize, cornerSize, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
