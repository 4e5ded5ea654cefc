using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Arc band made of a closed outline, a separate open lower arc, and the closed outline again.
	/// </summary>
	internal class ArcBandGeometry : ShapeObjectSVG
	{
		double widthTwoThirds;

		public ArcBandGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Two thirds of the width; w = 900 gives 600.
			widthTwoThirds = SVGHelper.FmlaMultiplyDivide(w, 2, 3);

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

            PathPoint pt2 = SVGHelper.MoveTo(12700, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 63500, 0, true, m_pthCurrentPath);
            // The start angles _3cd4 here and cd4 below give the right and left rounded ends.
            pt2 = SVGHelper.ArcTo(12700, 38100, _3cd4, cd2, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 76200, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(12700, 38100, cd4, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            // Starts at 63500,76200 so the open arc lines up with the arc in the outline.
            pt2 = SVGHelper.MoveTo(63500, 76200, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(12700, 38100, cd4, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            // Must match the first outline point for point, or the paths will not line up.
            pt2 = SVGHelper.MoveTo(12700, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 63500, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(12700, 38100, _3cd4, cd2, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 76200, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(12700, 38100, cd4, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
