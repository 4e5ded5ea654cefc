using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Builds one closed outline from fixed coordinates: straight edges, then an arc swept from
	/// _3cd4 by cd2, then a line back down.
	/// </summary>
	internal class NotchedBannerGeometry : ShapeObjectSVG
	{
		double widthFiveSixths;

		public NotchedBannerGeometry(Shape shShape)
		{
			m_shShape = shShape;
			// The shape's previous path data is cleared here, so building this geometry replaces
			// whatever was stored before.
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Five sixths of the width; for example, w = 600 gives 500.
			widthFiveSixths = SVGHelper.FmlaMultiplyDivide(w, 5, 6);
			
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			
            PathPoint pt2 = SVGHelper.MoveTo(0, 38100, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 63500, 0, true, m_pthCurrentPath);
            // The arc continues from the point reached by the last line, so this call must stay
            // after the lines that lead to it.
            pt2 = SVGHelper.ArcTo(12700, 38100, _3cd4, cd2, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 76200, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
