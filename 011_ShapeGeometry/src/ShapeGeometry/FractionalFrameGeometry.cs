using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Four-corner frame whose bottom edge ends at 50800, left of its top-right corner at 63500.
	/// </summary>
	internal class FractionalFrameGeometry : ShapeObjectSVG
	{
		double widthTwoFifths;
		double widthThreeFifths;
		double widthFourFifths;
		double widthNineTenths;

		public FractionalFrameGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Fractions of the width; for example, w = 1000 gives 400, 600, 800 and 900.
			widthTwoFifths = SVGHelper.FmlaMultiplyDivide(w, 2, 5);
			widthThreeFifths = SVGHelper.FmlaMultiplyDivide(w, 3, 5);
			widthFourFifths = SVGHelper.FmlaMultiplyDivide(w, 4, 5);
			widthNineTenths = SVGHelper.FmlaMultiplyDivide(w, 9, 10);
			
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			
            PathPoint pt2 = SVGHelper.MoveTo(0, 63500, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 63500, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 50800, 63500, true, m_pthCurrentPath);
            
            // Close adds the edge from 50800,63500 back to the starting point at 0,63500.
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
