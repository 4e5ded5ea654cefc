using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry {
	internal class CylinderShape: ShapeObjectSVG {
		double maxAdj;
		double adjValue;
		double y1;
		double y2;
		double y3;

		public CylinderShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
			adj = SVGHelper.FmlaLiteralValue(25000);
			SetLoadedAvLstValues(a);
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			// maxAdj scales with height over the short side, so a tall can may take a deeper rim:
			// h = 2 * ss gives 100000.
			maxAdj = SVGHelper.FmlaMultiplyDivide(50000, h, ss);
			adjValue = SVGHelper.FmlaPinTo(0, adj, maxAdj);
			// Ellipse half-height of the rim; with ss = 100000 and adjValue 25000 this is 12500,
			// and y2 places the handle at twice that.
			y1 = SVGHelper.FmlaMultiplyDivide(ss, adjValue, 200000);
			y2 = SVGHelper.FmlaAddSubtract(y1, y1, 0);
			// y3 is the bottom rim centre, kept y1 above the bottom edge so the lower ellipse
			// stays inside the bounds.
			y3 = SVGHelper.FmlaAddSubtract(b, 0, y1);
			PathPoint a;

			if ((m_shShape.Geometry.Content.Count == 0)) {
				AdjustObject e;
				// A value read from the file is used only when the key "adj" was loaded; otherwise
				// the handle starts at the 25000 default.
				double adjustValue = ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj"))) ? adj : 25000;
				// Handle positions divide by 12700 to turn shape units into the handle's point
				// units.
				e = new AdjustHandle(new PathPoint((hc / 12700), (y2 / 12700), false), "Adj", 0, maxAdj, adjustValue, Shape, false);
				e.DefaultValue = 25000;
				m_shShape.Geometry.Content.Add(e);
			} else {
				// Handles already exist after the first build, so only the anchor moves; re-adding
				// would duplicate the handle.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700, y2 / 12700, false);
			}

			// Loaded values are cleared after the first pass, so later rebuilds take the handle's
			// live value instead of the file's.
			m_shShape.Geometry.Attributes = null;
			// The first path is the fill only and the last is the outline only, so the body is not
			// stroked twice.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			a = SVGHelper.MoveTo(l, y1, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, cd2, -10800000, a, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, y3, true, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, 0, cd2, a, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Second);
			a = SVGHelper.MoveTo(l, y1, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, cd2, cd2, a, true, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, 0, cd2, a, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			// The outline draws the whole top ellipse, then the sides and the lower half-ellipse,
			// and leaves the path open.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			a = SVGHelper.MoveTo(r, y1, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, 0, cd2, a, true, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, cd2, cd2, a, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, y3, true, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, y1, 0, cd2, a, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, l, y1, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}

	internal class CrossLinesShape: ShapeObjectSVG {
		public CrossLinesShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			// Fixed coordinates on a 127000 square, so the shape carries no adjustable value and
			// creates no handles.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint a = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 0, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 0, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			a = SVGHelper.MoveTo(63500, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 63500, 127000, true, m_pthCurrentPath);
			a = SVGHelper.PathEndAndMoveTo(0, 63500, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 63500, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}

	internal class BowTieShape: ShapeObjectSVG {
		public BowTieShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint a = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 0, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 0, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			a = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 127000, true, m_pthCurrentPath);
			a = SVGHelper.PathEndAndMoveTo(0, 127000, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 0, true, m_pthCurrentPath);
			a = SVGHelper.PathEndAndMoveTo(63500, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 63500, 127000, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}

	internal class DiagonalSquareShape: ShapeObjectSVG {
		public DiagonalSquareShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint a = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 0, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 127000, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 0, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			a = SVGHelper.MoveTo(0, 0, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 127000, true, m_pthCurrentPath);
			a = SVGHelper.PathEndAndMoveTo(0, 127000, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, 127000, 0, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}

	internal class HexagonShape: ShapeObjectSVG {
		double maxAdj;
		double adjValue;
		double x1;
		double x2;
		double halfX2;
		double diffX;
		double textLeft;
		double textRight;

		public HexagonShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
			adj = SVGHelper.FmlaLiteralValue(50000);
			SetLoadedAvLstValues(a);
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			// maxAdj grows with width over the short side so the slant can reach across the whole
			// width.
			maxAdj = SVGHelper.FmlaMultiplyDivide(100000, w, ss);
			adjValue = SVGHelper.FmlaPinTo(0, adj, maxAdj);
			x1 = SVGHelper.FmlaMultiplyDivide(ss, adjValue, 100000);
			// x2 is the slanted right tip's inner corner; x1 also sets how far the left notch cuts
			// in at the vertical centre.
			x2 = SVGHelper.FmlaAddSubtract(r, 0, x1);
			halfX2 = SVGHelper.FmlaMultiplyDivide(x2, 1, 2);
			diffX = SVGHelper.FmlaAddSubtract(x2, 0, x1);
			// Text bounds shrink to the inner corners only while x2 - x1 is positive; once the
			// corners cross they fall back to the edges.
			textLeft = SVGHelper.FmlaIfElse(diffX, x1, l);
			textRight = SVGHelper.FmlaIfElse(diffX, x2, r);
			PathPoint a;

			if ((m_shShape.Geometry.Content.Count == 0)) {
				AdjustObject e;
				double adjustValue = ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj"))) ? adj : 50000;
				// The handle sits on the top edge at x2 so dragging it moves that corner.
				e = new RadialAdjustHandle(new PathPoint((x2 / 12700), (t / 12700), false), "Adj", 0, maxAdj, adjustValue, Shape, true);
				e.DefaultValue = 50000;
				m_shShape.Geometry.Content.Add(e);
			} else {
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, t / 12700, false);
			}

			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			a = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, x2, t, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, vc, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, x2, b, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, l, b, true, m_pthCurrentPath);
			a = SVGHelper.LnTo(a.EmuX, a.EmuY, x1, vc, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}

	internal class ArcChordShape: ShapeObjectSVG {
		double startAngle;
		double endAngle;
		double sweep1;
		double sweep2;
		double sweepAngle;
		double widthSine1;
		double heightCosine1;
		double deltaX1;
		double deltaY1;
		double widthSine2;
		double heightCosine2;
		double deltaX2;
		double deltaY2;
		double x1;
		double y1;
		double x2;
		double y2;
		double x3;
		double y3;
		double midAngle0;
		double midAngle;
		double insetX;
		double insetY;
		double insetLeft;
		double insetRight;
		double insetTop;
		double insetBottom;

		public ArcChordShape(Shape a) {
			m_shShape = a;
			a.Geometry.Content.Clear();
			adj1 = SVGHelper.FmlaLiteralValue(2700000);
			adj2 = SVGHelper.FmlaLiteralValue(16200000);
			SetLoadedAvLstValues(a);
		}

		internal override void CreatePaths() {
			CreateBaseVariables(m_shShape);
			// Angles are pinned just below a full turn, 21600000, so 21600000 itself never reaches
			// the formulas.
			startAngle = SVGHelper.FmlaPinTo(0, adj1, 21599999);
			endAngle = SVGHelper.FmlaPinTo(0, adj2, 21599999);
			sweep1 = SVGHelper.FmlaAddSubtract(endAngle, 0, startAngle);
			sweep2 = SVGHelper.FmlaAddSubtract(sweep1, 21600000, 0);
			// A negative difference gets a full turn added, so the sweep always runs forward:
			// start 16200000 and end 2700000 give 8100000.
			sweepAngle = SVGHelper.FmlaIfElse(sweep1, sweep1, sweep2);
			widthSine1 = SVGHelper.FmlaSine(wd2, startAngle);
			heightCosine1 = SVGHelper.FmlaCosine(hd2, startAngle);
			// The point is found from the angle by way of the ellipse's radii, so on a
			// non-circular shape it lies on the ellipse at that angle.
			deltaX1 = SVGHelper.FmlaCosineArcTan(wd2, heightCosine1, widthSine1);
			deltaY1 = SVGHelper.FmlaSineArcTan(hd2, heightCosine1, widthSine1);
			widthSine2 = SVGHelper.FmlaSine(wd2, endAngle);
			heightCosine2 = SVGHelper.FmlaCosine(hd2, endAngle);
			deltaX2 = SVGHelper.FmlaCosineArcTan(wd2, heightCosine2, widthSine2);
			deltaY2 = SVGHelper.FmlaSineArcTan(hd2, heightCosine2, widthSine2);
			x1 = SVGHelper.FmlaAddSubtract(hc, deltaX1, 0);
			y1 = SVGHelper.FmlaAddSubtract(vc, deltaY1, 0);
			x2 = SVGHelper.FmlaAddSubtract(hc, deltaX2, 0);
			y2 = SVGHelper.FmlaAddSubtract(vc, deltaY2, 0);
			x3 = SVGHelper.FmlaAddDivide(x1, x2, 2);
			y3 = SVGHelper.FmlaAddDivide(y1, y2, 2);
			midAngle0 = SVGHelper.FmlaMultiplyDivide(sweepAngle, 1, 2);
			midAngle = SVGHelper.FmlaAddSubtract(startAngle, midAngle0, cd2);
			// The 2700000 angle places the text inset on the ellipse at 45 degrees.
			insetX = SVGHelper.FmlaCosine(wd2, 2700000);
			insetY = SVGHelper.FmlaSine(hd2, 2700000);
			insetLeft = SVGHelper.FmlaAddSubtract(hc, 0, insetX);
			insetRight = SVGHelper.FmlaAddSubtract(hc, insetX, 0);
			insetTop = SVGHelper.FmlaAddSubtract(vc, 0, insetY);
			insetBottom = SVGHelper.FmlaAddSubtract(vc, insetY, 0);
			PathPoint a;

			if ((m_shShape.Geometry.Content.Count == 0)) {
				AdjustObject e;
				// Each angle takes a file value only when its own key was loaded.
				double adjustValue = ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj1"))) ? adj1 : 2700000;
				e = new ShapeAdjustment(new PathPoint((x1 / 12700), (y1 / 12700), false), "Adj1", 0, 21599999, adjustValue, Shape, false);
				e.DefaultValue = 2700000;
				m_shShape.Geometry.Content.Add(e);
				adjustValue = ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj2"))) ? adj2 : 16200000;
				e = new ShapeAdjustment(new PathPoint((x2 / 12700), (y2 / 12700), false), "Adj2", 0, 21599999, adjustValue, Shape, false);
				e.DefaultValue = 16200000;
				m_shShape.Geometry.Content.Add(e);
			} else {
				// Handles keep the same order as built: index 0 is the start angle, index 1 the
				// end angle.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(x1 / 12700, y1 / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, y2 / 12700, false);
			}

			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			a = SVGHelper.MoveTo(x1, y1, m_pthCurrentPath);
			a = SVGHelper.ArcTo(wd2, hd2, startAngle, sweepAngle, a, true, m_pthCurrentPath);
			// Closing joins the arc's end straight back to its start, which draws the chord.
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
