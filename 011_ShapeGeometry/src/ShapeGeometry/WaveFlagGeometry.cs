using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Flag outline: three straight edges, then a cubic wave from the right edge back to the left
	/// edge.
	/// </summary>
	internal class WaveFlagGeometry : ShapeObjectSVG
	{
		double waveStartY;
		double waveEndY;

		public WaveFlagGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Same ratio as the flag's right-edge y of 17322 on a 21600 grid; h = 10800 gives
			// 8661.
			waveStartY = SVGHelper.FmlaMultiplyDivide(h, 17322, 21600);
			// 20172/21600 of the height is where the wave ends on the left edge.
			waveEndY = SVGHelper.FmlaMultiplyDivide(h, 20172, 21600);
            
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			
            PathPoint pt2 = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 21600, 0, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, 21600, 17322, true, m_pthCurrentPath);
            
            PathPoint ipt2 = new PathPoint(10800, 17322, true);
            // This control point's y of 23922 lies past 21600, below the grid's bottom, so the
            // wave dips under the box.
            PathPoint ipt3 = new PathPoint(10800, 23922, true);
            PathPoint ipt4 = new PathPoint(0, 20172, true);

            // The curve starts from pt2 on the right edge, so the line to 21600,17322 must come
            // first.
            pt2 = SVGHelper.CubicBezTo(pt2, ipt2, ipt3, ipt4, m_pthCurrentPath);
            
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
