/*
 * Builds a right triangle with its right angle at the bottom-left corner. It has no adjust values,
 * so the constructor only clears the handles and CreatePaths never creates any.
 */
using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
    /// <summary>
    /// Class RightTriangleShape
    /// </summary>
    internal class RightTriangleShape : ShapeObjectSVG
	{
		private double textTop;
		private double textRight;
		private double textBottom;

		public RightTriangleShape(Shape shape)
		{
			// Constructor
			m_shShape = shape;

			// delete all adjustable handles
			shape.Geometry.Content.Clear();
		}

        internal override void CreatePaths()
		{
			// base path variables
			CreateBaseVariables(this.m_shShape);


			// object variable creation
			textTop = SVGHelper.FmlaMultiplyDivide(h, 7, 12);
			textRight = SVGHelper.FmlaMultiplyDivide(w, 7, 12);
			textBottom = SVGHelper.FmlaMultiplyDivide(h, 11, 12);


			// object creation
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// Goes up the left edge and diagonally down to the bottom-right corner, and Close
			// returns along the bottom edge.
			App.Geometry.PathPoint point = SVGHelper.MoveTo(l, b, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
