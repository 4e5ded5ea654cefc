using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Capsule built as a closed body, then a separate open arc, then the closed body repeated.
	/// </summary>
	internal class CapsuleArcGeometry : ShapeObjectSVG
	{
		double heightFiveSixths;

		public CapsuleArcGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			
            // Five sixths of the height; h = 120 gives 100.
            heightFiveSixths = SVGHelper.FmlaMultiplyDivide(h, 5, 6);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
		
            PathPoint pt2 = SVGHelper.MoveTo(0, 12700, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(38100, 12700, cd2, cd2, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 76200, 63500, true, m_pthCurrentPath);
            // The arc starts at angle 0 and sweeps by cd2, which brings it back toward the start
            // so Close can finish the shape.
            pt2 = SVGHelper.ArcTo(38100, 12700, 0, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            pt2 = SVGHelper.MoveTo(76200, 12700, m_pthCurrentPath);
            // Open arc only; with no Close, this path does not reconnect to the start.
            pt2 = SVGHelper.ArcTo(38100, 12700, 0, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            pt2 = SVGHelper.MoveTo(0, 12700, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(38100, 12700, cd2, cd2, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 76200, 63500, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(38100, 12700, 0, cd2, pt2, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
