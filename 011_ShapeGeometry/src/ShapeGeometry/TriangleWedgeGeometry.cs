using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Downward triangle: a flat top from 0 to 25400 and its apex at 12700,25400.
	/// </summary>
	internal class TriangleWedgeGeometry : ShapeObjectSVG
	{
		double widthThreeQuarters;

		public TriangleWedgeGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Three quarters of the width; w = 800 gives 600.
			widthThreeQuarters = SVGHelper.FmlaMultiplyDivide(w, 3, 4);
			
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            PathPoint pt2 = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 25400, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 25400, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
