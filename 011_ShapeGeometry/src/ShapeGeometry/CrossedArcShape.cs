using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Preset shape made of a circle holding a small ring over a stepped bar. It is traced inside a
	/// square of side size that is centred on (hc, vc), and it emits five paths in a fixed order.
	/// </summary>
	class CrossedArcShape : ShapeObjectSVG
	{
		double radius;
		double top;
		double left;
		double size;
		double o1_32;
		double o5_16;
		double o3_8;
		double o13_32;
		double o19_32;
		double o11_16;
		double o13_16;
		double o7_8;
		double y1;
		double y2;
		double y3;
		double y4;
		double y5;
		double x1;
		double x2;
		double x3;
		double x4;
		double innerRadius;

		/// <summary>
		/// The parent's path list is cleared here, so one Shape must not build paths through two
		/// shape objects at once.
		/// </summary>
		public CrossedArcShape( Shape parent)
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			
			// Must run first: ss, hc, vc, l, t, r, b and _3cd4 all come from the base variables,
			// and every value below depends on them.
			this.CreateBaseVariables(m_shShape);

			// value elements
			radius = SVGHelper.FmlaMultiplyDivide(ss, 3D, 8D);
			top = SVGHelper.FmlaAddSubtract(vc, 0D, radius);
			left = SVGHelper.FmlaAddSubtract(hc, 0D, radius);
			size = SVGHelper.FmlaMultiplyDivide(ss, 3D, 4D);
			o1_32 = SVGHelper.FmlaMultiplyDivide(size, 1D, 32D);
			o5_16 = SVGHelper.FmlaMultiplyDivide(size, 5D, 16D);
			o3_8 = SVGHelper.FmlaMultiplyDivide(size, 3D, 8D);
			o13_32 = SVGHelper.FmlaMultiplyDivide(size, 13D, 32D);
			o19_32 = SVGHelper.FmlaMultiplyDivide(size, 19D, 32D);
			o11_16 = SVGHelper.FmlaMultiplyDivide(size, 11D, 16D);
			o13_16 = SVGHelper.FmlaMultiplyDivide(size, 13D, 16D);
			o7_8 = SVGHelper.FmlaMultiplyDivide(size, 7D, 8D);
			// Every offset below is a fraction of size added to top or left, so all points stay
			// inside the circle's square. With size = 750, y1 = top + 23.4375 and x1 = left +
			// 234.375.
			y1 = SVGHelper.FmlaAddSubtract(top, o1_32, 0D);
			y2 = SVGHelper.FmlaAddSubtract(top, o5_16, 0D);
			y3 = SVGHelper.FmlaAddSubtract(top, o3_8, 0D);
			y4 = SVGHelper.FmlaAddSubtract(top, o13_16, 0D);
			y5 = SVGHelper.FmlaAddSubtract(top, o7_8, 0D);
			x1 = SVGHelper.FmlaAddSubtract(left, o5_16, 0D);
			x2 = SVGHelper.FmlaAddSubtract(left, o13_32, 0D);
			x3 = SVGHelper.FmlaAddSubtract(left, o19_32, 0D);
			x4 = SVGHelper.FmlaAddSubtract(left, o11_16, 0D);
			// With size = 750, innerRadius is 70.3125, so the small ring spans y1 to y1 + 140.625.
			// That is above y2 = top + 234.375, so the ring never touches the bar.
			innerRadius = SVGHelper.FmlaMultiplyDivide(size, 3D, 32D);
			// Path
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			// The bounding rectangle comes first in this path, so the path's extent covers the
			// whole shape box and not just the circle.
			App.Geometry.PathPoint pp = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, t, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, r, b, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			pp = SVGHelper.MoveTo(hc, top, m_pthCurrentPath);
			// A sweep of 21600000 from the top point returns to where it started. Close then seals
			// an exact full circle.
			pp = SVGHelper.ArcTo(radius, radius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Path 1
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			pp = SVGHelper.MoveTo(hc, top, m_pthCurrentPath);
			pp = SVGHelper.ArcTo(radius, radius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			pp = SVGHelper.MoveTo(hc, y1, m_pthCurrentPath);
			pp = SVGHelper.ArcTo(innerRadius, innerRadius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			// The bar outline runs x1,y2 → x1,y3 → x2,y3 → down to y4, then across the foot at y5
			// and back up x3. The serifs at y3 and y4 depend on x1 < x2 < x3 < x4.
			pp = SVGHelper.MoveTo(x1, y2, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y2, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Path 2
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Second);
			pp = SVGHelper.MoveTo(hc, y1, m_pthCurrentPath);
			pp = SVGHelper.ArcTo(innerRadius, innerRadius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			pp = SVGHelper.MoveTo(x1, y2, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y3, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);


			// Path 4
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			pp = SVGHelper.MoveTo(hc, top, m_pthCurrentPath);
			pp = SVGHelper.ArcTo(radius, radius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			pp = SVGHelper.PathEndAndMoveTo(hc, y1, m_pthCurrentPath);
			pp = SVGHelper.ArcTo(innerRadius, innerRadius, _3cd4, 21600000D, pp, true, m_pthCurrentPath);
			pp = SVGHelper.PathEndAndMoveTo(x1, y2, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y2, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x3, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x4, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y5, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y4, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x2, y3, true, m_pthCurrentPath);
			pp = SVGHelper.LnTo(pp.EmuX, pp.EmuY, x1, y3, true, m_pthCurrentPath);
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
