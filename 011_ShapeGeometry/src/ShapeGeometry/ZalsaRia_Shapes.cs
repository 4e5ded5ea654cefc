using NorvoZo.Drawing;

namespace ShapeGeometry
{
	internal class DiamondGeometry : ShapeObjectSVG
	{
		private double x1 = 0;
		private double y1 = 0;

		public DiamondGeometry(Shape a)
		{
			m_shShape = a;
			m_shShape.Geometry.Content.Clear();
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);

			x1 = SVGHelper.FmlaMultiplyDivide(this.w, 3.0, 4.0);
			y1 = SVGHelper.FmlaMultiplyDivide(this.h, 3.0, 4.0);

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			// Coordinates are fixed on a 0 to 25400 grid; the outline is the diamond through the
			// four edge midpoints.
			App.Geometry.PathPoint point = SVGHelper.MoveTo(0d, 12700d, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 12700d, 0d, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 25400d, 12700d, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 12700d, 25400d, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			// This path holds only the horizontal centre line from left to right point.
			point = SVGHelper.MoveTo(0d, 12700d, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 25400d, 12700d, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			point = SVGHelper.MoveTo(0d, 12700d, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 12700d, 0d, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 25400d, 12700d, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 12700d, 25400d, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}

	internal class ArcSectorGeometry : ShapeObjectSVG
	{
		private double x1 = 0;
		private double y1 = 0;
		private double x7 = 0;
		private double x8 = 0;
		private double y7 = 0;
		private double y8 = 0;

		public ArcSectorGeometry(Shape a)
		{
			m_shShape = a;
			m_shShape.Geometry.Content.Clear();
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);

			// x7..y8 are the points on the ellipse at the given angle, mirrored about the centre,
			// so the two lines drawn from them cross at (hc, vc).
			x1 = SVGHelper.FmlaCosine(wd2, 2700000.0); //  Cosine(wd2, 2700000)
			y1 = SVGHelper.FmlaSine(hd2, 2700000.0); //  Sine(hd2, 2700000)
			x7 = SVGHelper.FmlaAddSubtract(hc, 0.0, x1); //  hc - x1
			x8 = SVGHelper.FmlaAddSubtract(hc, x1, 0.0); //  hc + x1
			y7 = SVGHelper.FmlaAddSubtract(vc, 0.0, y1); //  vc - y1
			y8 = SVGHelper.FmlaAddSubtract(vc, y1, 0.0); //  vc + y1
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			App.Geometry.PathPoint point = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			// Four quarter arcs, each sweeping cd4, starting from the left point at angle cd2, so
			// the circle closes where it began.
			point = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, 0.0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Both strokes of the cross go in one path; PathEndAndMoveTo starts the second stroke
			// without joining it to the first.
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			point = SVGHelper.MoveTo(x7, y7, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x8, y8, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(x8, y7, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x7, y8, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			point = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, 0.0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}

	internal class ScrollGeometry : ShapeObjectSVG
	{
		private double x3 = 0;
		private double x4 = 0;
		private double y3 = 0;
		private double y4 = 0;

		public ScrollGeometry(Shape a)
		{
			m_shShape = a;
			m_shShape.Geometry.Content.Clear();
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);

			x3 = SVGHelper.FmlaMultiplyDivide(w, 1018.0, 21600.0); //  w * 1018 / 21600
			x4 = SVGHelper.FmlaMultiplyDivide(w, 20582.0, 21600.0); //  w *20582 / 21600
			y3 = SVGHelper.FmlaMultiplyDivide(h, 3163.0, 21600.0); //  h * 3163 / 21600
			y4 = SVGHelper.FmlaMultiplyDivide(h, 18437.0, 21600.0); //  h *18437 / 21600
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// Fixed 21600 grid: the straight edges run from 3475 to 18125 (21600 - 3475), so each
			// half-ellipse of radius 3475 meets the edges exactly.
			App.Geometry.PathPoint point = SVGHelper.MoveTo(3475.0, 0.0, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 18125.0, 0.0, true, m_pthCurrentPath);
			// Half-ellipse sweeping cd2 from the top, forming the rounded right end; the later one
			// from cd4 forms the left end.
			point = SVGHelper.ArcTo(3475.0, 10800.0, _3cd4, cd2, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, 3475.0, 21600.0, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(3475.0, 10800.0, cd4, cd2, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}

	internal class FrameGeometry : ShapeObjectSVG
	{
		private double a = 0;
		private double x1 = 0;
		private double x1dif = 0;
		private double x4 = 0;
		private double y3 = 0;
		private double x3 = 0;
		private double y2 = 0;

		public FrameGeometry(Shape s)
		{
			m_shShape = s;
			m_shShape.Geometry.Content.Clear();
			adj = SVGHelper.FmlaLiteralValue(16667.0);
          SetLoadedAvLstValues(s);
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);
			// Clamping to 0..50000 keeps x1 at most half the shorter side, so x4 never passes the
			// left edge and y3 never passes the top.
			a = SVGHelper.FmlaPinTo(0.0, adj, 50000.0); //  pin(0,adj,50000)

			// With adj 16667 and ss 120000: x1 = 20000.4 and x1dif = 4000.08, so the fold tip (x3,
			// y2) lies one fifth of the fold size inward from the cut corner.
			x1 = SVGHelper.FmlaMultiplyDivide(ss, a, 100000.0); //  ss * a / 100000
			x1dif = SVGHelper.FmlaMultiplyDivide(x1, 1.0, 5.0); //  x1 *1/5
			x4 = SVGHelper.FmlaAddSubtract(r, 0.0, x1); //  r - x1
			x3 = SVGHelper.FmlaAddSubtract(x4, x1dif, 0.0); //  x4 + x1dif
			y3 = SVGHelper.FmlaAddSubtract(b, 0.0, x1); //  b - x1
			y2 = SVGHelper.FmlaAddSubtract(y3, x1dif, 0.0); //  y3 + x1dif

		App.Geometry.PathPoint point;
		// The handle is created only when the handle list is empty, which the constructor
		// guarantees on first use; later calls only move the existing handle so a drag in progress
		// keeps its object.
		if (m_shShape.Geometry.Content.Count == 0)
		{
			AdjustObject ao;
			// The loaded adj value is used only when the loaded-values map names it; otherwise the
			// handle starts from the 16667 default.
			double newvalue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj"))
				// set adj handle here
				? this.adj
				// default
				: 16667;

			// The handle sits at the folded corner (x4, b), given in the same units as the path
			// coordinates divided by 12700, with its value range matching the 0 to 50000 pin
			// below.
			ao = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x4/12700, b/12700, false), "Adj", 0, 50000, newvalue, Shape, true);
			ao.DefaultValue = 16667;
			m_shShape.Geometry.Content.Add(ao);
		}
		else
		{
			m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x4/12700, b/12700, false);
		}
		// Cleared after the first pass so the loaded values are not consulted again; later calls
		// take the else branch anyway.
		m_shShape.Geometry.Attributes = null;

			// Outer outline: a rectangle with the bottom-right corner cut off between (r, y3) and
			// (x4, b).
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			point = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x4, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// The folded flap is drawn as its own closed triangle so it can be shaded apart from
			// the body.
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);
			point = SVGHelper.MoveTo(x4, b, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x3, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y3, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// The fill path walks the flap first and then the body, ending back at (r, y3), so
			// both regions are covered by one fill.
			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			point = SVGHelper.MoveTo(x4, b, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x3, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x4, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y3, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}

	internal class CornerBracketGeometry : ShapeObjectSVG
	{
		private double a = 0;
		private double x1 = 0;
		private double x2 = 0;
		private double y2 = 0;

		public CornerBracketGeometry(Shape s)
		{
			m_shShape = s;
			m_shShape.Geometry.Content.Clear();
			adj1 = SVGHelper.FmlaLiteralValue(12500.0);
          SetLoadedAvLstValues(s);
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);
			// Clamped to 0..50000 so the inset x1 never exceeds half the shorter side and the
			// inner rectangle never turns inside out; with adj1 12500 and ss 100000, x1 = 12500.
			a = SVGHelper.FmlaPinTo(0.0, adj1, 50000.0); //  pin(0,adj1,50000)
			x1 = SVGHelper.FmlaMultiplyDivide(ss, a, 100000.0); //  ss * a / 100000
			x2 = SVGHelper.FmlaAddSubtract(r, 0.0, x1); //  r - x1
			y2 = SVGHelper.FmlaAddSubtract(b, 0.0, x1); //  b - x1

      App.Geometry.PathPoint point;
		// Same handle rule as the frame: create once, afterwards only reposition at (x1, t).
		if (m_shShape.Geometry.Content.Count == 0)
		{
			AdjustObject ao;
			double newvalue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1"))
				// set adj handle here
				? adj1
				// default
				: 12500;

			ao = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x1/12700, t/12700, false), "Adj1", 0, 50000, newvalue, Shape, false);
			ao.DefaultValue = 12500;
			m_shShape.Geometry.Content.Add(ao);
		}
		else
		{
			m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1/12700, t/12700, false);
		}
		m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			point = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			// Second closed subpath inset by x1 from each side inside the same path, so the outer
			// and inner rectangles together form the bracket ring.
			point = SVGHelper.MoveTo(x1, x1, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, x1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}

	internal class CurvedArcGeometry : ShapeObjectSVG
	{
		private double dy1 = 0;
		private double dx1 = 0;
		private double x11 = 0;
		private double y11 = 0;
		private double m3 = 0;
		private double dy2 = 0;
		private double dy3 = 0;
		private double m5 = 0;
		private double dy4 = 0;
		private double x14 = 0;
		private double y14 = 0;
		private double m6 = 0;
		private double x17 = 0;
		private double x18 = 0;
		private double x20 = 0;
		private double y17 = 0;
		private double y20 = 0;
		private double y18 = 0;
		private double x1c = 0;
		private double y1c = 0;
		private double x1f = 0;
		private double y1f = 0;
		private double x21 = 0;
		private double y21 = 0;
		private double x16 = 0;
		private double y16 = 0;
		private double x13 = 0;
		private double y13 = 0;
		private double y15 = 0;
		private double x12 = 0;
		private double m7 = 0;

		public CurvedArcGeometry(Shape a)
		{
			m_shShape = a;
			m_shShape.Geometry.Content.Clear();
		}

	internal override void CreatePaths()
	{
	    CreateBaseVariables(m_shShape);
			dy1 = SVGHelper.FmlaMultiplyDivide(ss, 1.0, 20.0); //  ss / 20
			dx1 = SVGHelper.FmlaAddSubtract(wd2, 0.0, dy1); //  wd2 - dy1
			x11 = SVGHelper.FmlaAddSubtract(hd4, 0.0, dy1); //  hd4 - dy1
			y11 = SVGHelper.FmlaCosine(wd2, 480000.0); //  Cosine(wd2, 480000)
			m3 = SVGHelper.FmlaSine(hd4, 480000.0); //  Sine(hd4, 480000)
			// dy2 is the angle of the point on the outer ellipse at the fixed angle, used to start
			// and end both arcs at matching directions.
			dy2 = SVGHelper.FmlaArcTan(y11, m3); //  ATan2(y11, m3)
			dy3 = SVGHelper.FmlaMultiplyDivide(dy2, 2.0, 1.0); //  dy2 * 2
			m5 = SVGHelper.FmlaAddSubtract(cd2, 0.0, dy2); //  cd2 - dy2
			// Sweep of the outer arc: starting at m5 = cd2 - dy2 and sweeping cd2 + 2*dy2 ends at
			// cd2 + dy2 on the far side, symmetric about the vertical.
			dy4 = SVGHelper.FmlaAddSubtract(cd2, dy3, 0.0); //  cd2 + dy3
			x14 = SVGHelper.FmlaAddSubtract(cd2, 0.0, dy3); //  cd2 - dy3
			y14 = SVGHelper.FmlaMultiplyDivide(wd2, 1.0, 4.0); //  wd2 / 4
			m6 = SVGHelper.FmlaMultiplyDivide(hd4, 1.0, 4.0); //  hd4 / 4
			x17 = SVGHelper.FmlaCosine(hd4, m5); //  Cosine(hd4, m5)
			x18 = SVGHelper.FmlaSine(wd2, m5); //  Sine(wd2, m5)
			// x20 is the length of the vector (x17, x18) and is zero only when both are zero; y17
			// then gives the ellipse radius in direction m5, which places the start point (x1c,
			// y1c) exactly on the outer ellipse.
			x20 = SVGHelper.FmlaModulo(x17, x18, 0.0); //  mod(x17, x18, 0)
			y17 = SVGHelper.FmlaMultiplyDivide(wd2, hd4, x20); //  wd2 * hd4 / x20
			y20 = SVGHelper.FmlaCosine(y17, m5); //  cos1 (y17, m5)
			y18 = SVGHelper.FmlaSine(y17, m5); //  sin1 (y17, m5)
			x1c = SVGHelper.FmlaAddSubtract(hc, y20, 0.0); //  hc + y20
			y1c = SVGHelper.FmlaAddSubtract(hd4, y18, 0.0); //  hd4 + y18

			x1f = SVGHelper.FmlaCosine(m6, dy2); //  Cosine(m6, dy2)
			y1f = SVGHelper.FmlaSine(y14, dy2); //  Sine(y14, dy2)
			// Same radius-in-direction calculation for the inner ellipse, giving the point where
			// the straight edge meets the inner arc.
			x21 = SVGHelper.FmlaModulo(x1f, y1f, 0.0); //  mod(x1f, y1f, 0)
			y21 = SVGHelper.FmlaMultiplyDivide(y14, m6, x21); //  y14 * m6 / x21
			x16 = SVGHelper.FmlaCosine(y21, dy2); //  cos1 (y21, dy2)
			y16 = SVGHelper.FmlaSine(y21, dy2); //  sin1 (y21, dy2)
			x13 = SVGHelper.FmlaAddSubtract(hc, x16, 0.0); //  hc + x16

			y13 = SVGHelper.FmlaAddSubtract(b, 0.0, m6); //  b - m6
			y15 = SVGHelper.FmlaAddSubtract(y13, y16, 0.0); //  y13 + y16
			x12 = SVGHelper.FmlaAddSubtract(wd2, 0.0, dx1); //  wd2 - dx1
			m7 = SVGHelper.FmlaMultiplyDivide(cd2, 2.0, 1.0); //  cd2 * 2

			m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			App.Geometry.PathPoint point = SVGHelper.MoveTo(x1c, y1c, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd2, hd4, m5, dy4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x13, y15, true, m_pthCurrentPath);
			// The inner arc sweeps cd2 - 2*dy2 back toward the start, closing the band between the
			// two arcs.
			point = SVGHelper.ArcTo(y14, m6, dy2, x14, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			point = SVGHelper.MoveTo(x12, hd4, m_pthCurrentPath);
			// A full turn in the negative direction, drawn as a separate closed subpath centred on
			// the shape.
			point = SVGHelper.ArcTo(dx1, x11, cd2, -2.16e+07, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

	}
	}
}
