using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Straight line from the top left to the bottom right of the bounds, with no adjust handle.
	/// </summary>
	internal class LineShape : ShapeObjectSVG
	{
		public LineShape(Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			PathPoint point = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);
			// Not closed, so the path stays an open line.
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
