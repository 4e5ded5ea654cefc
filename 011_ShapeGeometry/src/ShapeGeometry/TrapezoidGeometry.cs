using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// The top is wider than the bottom: 0 to 63500 on top, 12700 to 50800 below.
	/// </summary>
	internal class TrapezoidGeometry : ShapeObjectSVG
	{
		double widthFourFifths;
		double widthNineTenths;

		public TrapezoidGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Four fifths and nine tenths of the width; w = 1000 gives 800 and 900.
			widthFourFifths = SVGHelper.FmlaMultiplyDivide(w, 4, 5);
			widthNineTenths = SVGHelper.FmlaMultiplyDivide(w, 9, 10);
			
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            PathPoint pt2 = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 63500, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 50800, 63500, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 63500, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
