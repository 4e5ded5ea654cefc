using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// A three-point wedge; Close draws the edge back from 25400,25400 to the start point.
	/// </summary>
	internal class SlantedWedgeGeometry : ShapeObjectSVG
	{
		double widthThreeQuarters;

		public SlantedWedgeGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Three quarters of the width; w = 400 gives 300.
			widthThreeQuarters = SVGHelper.FmlaMultiplyDivide(w, 3, 4);
			
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			
            PathPoint pt2 = SVGHelper.MoveTo(0, 25400, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 25400, 25400, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
