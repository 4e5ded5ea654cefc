using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Ellipse sweep: three quarter arcs, a partial arc of sweepAngle, then lines down the right
	/// edge back to the bottom.
	/// </summary>
	internal class CircularSweepGeometry : ShapeObjectSVG
	{
		double offsetX;
		double offsetY;
		double leftX;
		double rightX;
		double topY;
		double bottomY;
		double sweepAngle;

		public CircularSweepGeometry(Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			
            // Offsets from the centre at the given angle along the half width and half height; the
            // four edge values come from these.
            offsetX = SVGHelper.FmlaCosine(wd2, 2700000);
			offsetY = SVGHelper.FmlaSine(hd2, 2700000);
			leftX = SVGHelper.FmlaAddSubtract(hc, 0, offsetX);
			rightX = SVGHelper.FmlaAddSubtract(hc, offsetX, 0);
			topY = SVGHelper.FmlaAddSubtract(vc, 0, offsetY);
			bottomY = SVGHelper.FmlaAddSubtract(vc, offsetY, 0);
			// The final sweep depends on the aspect ratio; when w equals h, both arguments are the
			// same.
			sweepAngle = SVGHelper.FmlaArcTan(w, h);

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
		
            // Starts at the bottom centre, so the first arc begins at cd4.
            PathPoint pt2 = SVGHelper.MoveTo(hc, b, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, pt2, true, m_pthCurrentPath);
            pt2 = SVGHelper.ArcTo(wd2, hd2, 0, sweepAngle, pt2, true, m_pthCurrentPath);

            // Drops straight down along r to the bottom-right corner before closing.
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, r, bottomY, true, m_pthCurrentPath);
            pt2 = SVGHelper.LnTo(pt2.EmuX, pt2.EmuY, r, b, true, m_pthCurrentPath);
           
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
