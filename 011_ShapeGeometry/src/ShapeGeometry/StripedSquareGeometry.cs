using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Three paths in order: a square built with false for the second argument, then two stripes,
	/// then the same square again built with true.
	/// </summary>
	internal class StripedSquareGeometry : ShapeObjectSVG
	{
		public StripedSquareGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// The second argument differs from the later paths, so this square is kept apart from
			// the stripe and border paths.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			
            PathPoint pt2 = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 101600, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 101600, 101600, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 0, 101600, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            pt2 = SVGHelper.MoveTo(12700, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 12700, 101600, true, m_pthCurrentPath);
            // Ends the vertical stripe and starts the horizontal one in the same path, so the two
            // lines are never joined.
            pt2 = SVGHelper.PathEndAndMoveTo(0, 12700, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 101600, 12700, true, m_pthCurrentPath);
            
            // The stripes are left open with no Close, so only the two lines are drawn.
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			
            // Repeats the first square's points so this path gets its own settings.
            pt2 = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 101600, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 101600, 101600, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 0, 101600, true, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
