using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Preset stepped zig-zag band traced inside a square of side size centred on (hc, vc). Its
	/// offsets are given in 21600ths of size, and it emits four paths.
	/// </summary>
	class StarBurstShape2 : ShapeObjectSVG
	{
		double radius;
		double top;
		double bottom;
		double left;
		double right;
		double size;
		double dx1455;
		double dx1905;
		double dx2325;
		double dx16155;
		double dx17010;
		double dx19335;
		double dx19725;
		double dx20595;
		double dy5280;
		double dy5730;
		double dy6630;
		double dy7492;
		double dy9067;
		double dy9555;
		double dy13342;
		double dy14580;
		double dy15592;
		double x1;
		double x2;
		double x3;
		double x4;
		double x5;
		double x6;
		double x7;
		double x8;
		double y1;
		double y2;
		double y3;
		double y4;
		double y5;
		double y6;
		double y7;
		double y8;
		double y9;
		double y10;

		public StarBurstShape2( Shape parent)
		{
			this.m_shShape = parent;
			// Clears the parent's path list, so this object alone supplies the Shape's paths.
			parent.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			// Must run before any value below, since ss, hc, vc and l, t, r, b come from it.
			this.CreateBaseVariables(m_shShape);

			// value elements
			radius = SVGHelper.FmlaMultiplyDivide(ss, 3D, 8D);
			top = SVGHelper.FmlaAddSubtract(vc, 0D, radius);
			bottom = SVGHelper.FmlaAddSubtract(vc, radius, 0D);
			left = SVGHelper.FmlaAddSubtract(hc, 0D, radius);
			right = SVGHelper.FmlaAddSubtract(hc, radius, 0D);
			size = SVGHelper.FmlaMultiplyDivide(ss, 3D, 4D);
			// Each numerator is below 21600, so every x lies strictly between left and right and
			// every y below top. For example, size = 750 gives dx1455 ≈ 50.52 and dx20595 ≈
			// 715.10, so x8 sits about 34.9 left of right.
			dx1455 = SVGHelper.FmlaMultiplyDivide(size, 1455D, 21600D);
			dx1905 = SVGHelper.FmlaMultiplyDivide(size, 1905D, 21600D);
			dx2325 = SVGHelper.FmlaMultiplyDivide(size, 2325D, 21600D);
			dx16155 = SVGHelper.FmlaMultiplyDivide(size, 16155D, 21600D);
			dx17010 = SVGHelper.FmlaMultiplyDivide(size, 17010D, 21600D);
			dx19335 = SVGHelper.FmlaMultiplyDivide(size, 19335D, 21600D);
			dx19725 = SVGHelper.FmlaMultiplyDivide(size, 19725D, 21600D);
			dx20595 = SVGHelper.FmlaMultiplyDivide(size, 20595D, 21600D);
			dy5280 = SVGHelper.FmlaMultiplyDivide(size, 5280D, 21600D);
			dy5730 = SVGHelper.FmlaMultiplyDivide(size, 5730D, 21600D);
			dy6630 = SVGHelper.FmlaMultiplyDivide(size, 6630D, 21600D);
			dy7492 = SVGHelper.FmlaMultiplyDivide(size, 7492D, 21600D);
			dy9067 = SVGHelper.FmlaMultiplyDivide(size, 9067D, 21600D);
			dy9555 = SVGHelper.FmlaMultiplyDivide(size, 9555D, 21600D);
			dy13342 = SVGHelper.FmlaMultiplyDivide(size, 13342D, 21600D);
			dy14580 = SVGHelper.FmlaMultiplyDivide(size, 14580D, 21600D);
			dy15592 = SVGHelper.FmlaMultiplyDivide(size, 15592D, 21600D);
			// The x values must stay ordered x1 < x2 < ... < x8, and the y values y1 < ... < y9.
			// The band's steps are drawn assuming this order, and reordering the numerators would
			// fold the outline over itself.
			x1 = SVGHelper.FmlaAddSubtract(left, dx1455, 0D);
			x2 = SVGHelper.FmlaAddSubtract(left, dx1905, 0D);
			x3 = SVGHelper.FmlaAddSubtract(left, dx2325, 0D);
			x4 = SVGHelper.FmlaAddSubtract(left, dx16155, 0D);
			x5 = SVGHelper.FmlaAddSubtract(left, dx17010, 0D);
			x6 = SVGHelper.FmlaAddSubtract(left, dx19335, 0D);
			x7 = SVGHelper.FmlaAddSubtract(left, dx19725, 0D);
			x8 = SVGHelper.FmlaAddSubtract(left, dx20595, 0D);
			y1 = SVGHelper.FmlaAddSubtract(top, dy5280, 0D);
			y2 = SVGHelper.FmlaAddSubtract(top, dy5730, 0D);
			y3 = SVGHelper.FmlaAddSubtract(top, dy6630, 0D);
			y4 = SVGHelper.FmlaAddSubtract(top, dy7492, 0D);
			y5 = SVGHelper.FmlaAddSubtract(top, dy9067, 0D);
			y6 = SVGHelper.FmlaAddSubtract(top, dy9555, 0D);
			y7 = SVGHelper.FmlaAddSubtract(top, dy13342, 0D);
			y8 = SVGHelper.FmlaAddSubtract(top, dy14580, 0D);
			y9 = SVGHelper.FmlaAddSubtract(top, dy15592, 0D);
			y10 = SVGHelper.FmlaAddSubtract(top, x1, 0D);
			// Path
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			// The rectangle over the shape box is added before the band, so this path's extent
			// matches the full box.
			App.Geometry.PathPoint pp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, t, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, b, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			// The band starts on the left edge between y1 and y6. It steps right and down through
			// x3,y9 and x5,y7, and it ends on the right edge between y3 and y8. It then returns
			// along the upper edge through x5,y4 and x2,y2.
			pp = SVGHelper.MoveTo(left, y1, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, left, y6, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y6, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x6, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x7, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Path 1
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			pp = SVGHelper.MoveTo(left, y1, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, left, y6, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y6, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x6, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x7, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);


			// Path 4
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			pp = SVGHelper.MoveTo(left, y1, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y1, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x7, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, right, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x8, y8, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x6, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y7, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x5, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y9, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y6, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, left, y6, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Path 5
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			pp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, t, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, b, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
