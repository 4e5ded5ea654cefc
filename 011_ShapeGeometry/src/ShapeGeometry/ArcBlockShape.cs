namespace ShapeGeometry
{
	using System.Drawing.Drawing2D;
	using NorvoZo.Drawing;
	using App.Geometry;
	
	internal class ArcBlockShape : ShapeObjectSVG
    {

		/// <summary>
		/// Clears any handles left from earlier geometry, so the first CreatePaths call builds a
		/// new pair in its fixed order.
		/// </summary>
		public ArcBlockShape(Shape m_shShape)
        {
			this.m_shShape = m_shShape;

			// start by setting default values
			m_shShape.Geometry.Content.Clear();
		
			// Defaults: tooth height 10000 and tooth width 1763, in thousandths of a percent of
			// the shorter side. They must match the DefaultValue given to each handle below.
			adj1 = SVGHelper.FmlaLiteralValue(10000);
			adj2 = SVGHelper.FmlaLiteralValue(1763);

			// Runs after the defaults so that stored adjust values from a loaded shape replace
			// them.
			SetLoadedAvLstValues(m_shShape);
		}
	
		/// <summary>
		/// Create the paths for the mathematical drawing
		/// </summary>
        internal override void CreatePaths()
        {
			// Create the base variables
			CreateBaseVariables(m_shShape);
			// Both locals are reused further down to hold angles, so after those lines they no
			// longer hold the pinned adjust values.
			double adj1Custom, adj2Custom;

			// Guides Calculations
			adj1Custom = SVGHelper.FmlaPinTo(0, adj1, 20000);
			// Clamps to the same ranges the handles allow, 0..20000 and 0..2679. Values read from
			// a file outside these ranges still give a valid outline.
			adj2Custom = SVGHelper.FmlaPinTo(0, adj2, 2679);
			// Tooth height as a length. For example, with ss = 914400 and adj1 = 10000, t1 =
			// 914400 * 10000 / 100000 = 91440.
			double t1 = SVGHelper.FmlaMultiplyDivide(ss, adj1Custom, 100000);
			// Tooth width as a length. With the same ss and adj2 = 1763, r1 = 16120 (integer
			// rounding aside).
			double r1 = SVGHelper.FmlaMultiplyDivide(ss, adj2Custom, 100000);
			double rs = SVGHelper.FmlaMultiplyDivide(t1, 1, 2);
			double ts = SVGHelper.FmlaMultiplyDivide(r1, 1, 2);
			double du = SVGHelper.FmlaAddSubtract(rs, ts, 0);
			// The inner ellipse radii are the half sizes less the tooth height, so teeth always
			// stay inside the bounding box.
			double src = SVGHelper.FmlaAddSubtract(hd2, 0, t1);
			double src2 = SVGHelper.FmlaAddSubtract(wd2, 0, t1);
			double x1 = SVGHelper.FmlaAddSubtract(src2, 0, src);
			// Uses the smaller inner radius. If x1 > 0 the result is src, otherwise src2.
			double x1p = SVGHelper.FmlaIfElse(x1, src, src2);
			// Half the angle a tooth base takes up on the inner ellipse. It is subtracted from and
			// added to each tooth's centre angle.
			double t1p = SVGHelper.FmlaArcTan(x1p, du);
			// Angles are in 60000ths of a degree. The tooth centres are 310°, 350°, 30°, 70°,
			// 110°, 150°, 190°, 230° and 270°, 40° apart, which gives nine teeth.
			double at2 = SVGHelper.FmlaAddSubtract(18600000, 0, t1p);
			double at2d = SVGHelper.FmlaAddSubtract(18600000, t1p, 0);
			double c1p = SVGHelper.FmlaCosine(src2, at2);
			double s1p = SVGHelper.FmlaSine(src, at2);
			// Turns the parametric angle on the ellipse into a true polar angle, so that rT1 below
			// is the radius of the ellipse in that direction.
			double rotT1 = SVGHelper.FmlaArcTan(c1p, s1p);
			double cT1 = SVGHelper.FmlaCosine(src, rotT1);
			double sT1 = SVGHelper.FmlaSine(src2, rotT1);
			double t1mu = SVGHelper.FmlaModulo(cT1, sT1, 0);
			// Polar radius of an ellipse: a*b / sqrt((b cosθ)^2 + (a sinθ)^2).
			double rT1 = SVGHelper.FmlaMultiplyDivide(src2, src, t1mu);
			double rCT1 = SVGHelper.FmlaCosine(rT1, rotT1);
			double rST1 = SVGHelper.FmlaSine(rT1, rotT1);
			double xT1 = SVGHelper.FmlaAddSubtract(hc, rCT1, 0);
			double yT1 = SVGHelper.FmlaAddSubtract(vc, rST1, 0);
			double cDt1 = SVGHelper.FmlaCosine(src2, at2d);
			double sDt1 = SVGHelper.FmlaSine(src, at2d);
			double rotT1d = SVGHelper.FmlaArcTan(cDt1, sDt1);
			double cT1d = SVGHelper.FmlaCosine(src, rotT1d);
			double sT1d = SVGHelper.FmlaSine(src2, rotT1d);
			double t1mud = SVGHelper.FmlaModulo(cT1d, sT1d, 0);
			double rT1d = SVGHelper.FmlaMultiplyDivide(src2, src, t1mud);
			double rCT1d = SVGHelper.FmlaCosine(rT1d, rotT1d);
			double rST1d = SVGHelper.FmlaSine(rT1d, rotT1d);
			double xT1d = SVGHelper.FmlaAddSubtract(hc, rCT1d, 0);
			double yT1d = SVGHelper.FmlaAddSubtract(vc, rST1d, 0);
			double dxT1 = SVGHelper.FmlaAddSubtract(xT1, 0, xT1d);
			double dyT1 = SVGHelper.FmlaAddSubtract(yT1, 0, yT1d);
			double x2p = SVGHelper.FmlaModulo(dxT1, dyT1, 0);
			// Direction of the tooth base chord. The tooth sides are offset from the base by r1
			// and t1 along this direction and its normal.
			adj1Custom = SVGHelper.FmlaArcTan(dyT1, dxT1);
			double sin1 = SVGHelper.FmlaSine(r1, adj1Custom);
			double cos1 = SVGHelper.FmlaCosine(r1, adj1Custom);
			double xd1 = SVGHelper.FmlaAddSubtract(xT1d, sin1, 0);
			double yd1 = SVGHelper.FmlaAddSubtract(yT1d, cos1, 0);
			double dx2d = SVGHelper.FmlaAddSubtract(xT1, 0, sin1);
			double dy2d = SVGHelper.FmlaAddSubtract(yT1, 0, cos1);
			double sin2 = SVGHelper.FmlaSine(t1, adj1Custom);
			double cos2 = SVGHelper.FmlaCosine(t1, adj1Custom);
			// The x and y names are swapped on purpose. The tooth at 310° is later mirrored into
			// the tooth at 230° through xA14/xB14, and the path lines use (ys2, xs2) and (yd2,
			// xd2).
			double xd2 = SVGHelper.FmlaAddSubtract(yd1, sin2, 0);
			double yd2 = SVGHelper.FmlaAddSubtract(xd1, 0, cos2);
			double xs2 = SVGHelper.FmlaAddSubtract(dy2d, sin2, 0);
			double ys2 = SVGHelper.FmlaAddSubtract(dx2d, 0, cos2);
			double at3 = SVGHelper.FmlaAddSubtract(21000000, 0, t1p);
			double at3d = SVGHelper.FmlaAddSubtract(21000000, t1p, 0);
			double c3p = SVGHelper.FmlaCosine(src2, at3);
			double s3p = SVGHelper.FmlaSine(src, at3);
			double rotT3 = SVGHelper.FmlaArcTan(c3p, s3p);
			double cT3 = SVGHelper.FmlaCosine(src, rotT3);
			double sT3 = SVGHelper.FmlaSine(src2, rotT3);
			double t3mu = SVGHelper.FmlaModulo(cT3, sT3, 0);
			double rT3 = SVGHelper.FmlaMultiplyDivide(src2, src, t3mu);
			double rCT3 = SVGHelper.FmlaCosine(rT3, rotT3);
			double rST3 = SVGHelper.FmlaSine(rT3, rotT3);
			double xT3 = SVGHelper.FmlaAddSubtract(hc, rCT3, 0);
			double yT3 = SVGHelper.FmlaAddSubtract(vc, rST3, 0);
			double cDt3 = SVGHelper.FmlaCosine(src2, at3d);
			double sDt3 = SVGHelper.FmlaSine(src, at3d);
			double rotT3d = SVGHelper.FmlaArcTan(cDt3, sDt3);
			double cT3d = SVGHelper.FmlaCosine(src, rotT3d);
			double sT3d = SVGHelper.FmlaSine(src2, rotT3d);
			double t3mud = SVGHelper.FmlaModulo(cT3d, sT3d, 0);
			double rT3d = SVGHelper.FmlaMultiplyDivide(src2, src, t3mud);
			double rCT3d = SVGHelper.FmlaCosine(rT3d, rotT3d);
			double rST3d = SVGHelper.FmlaSine(rT3d, rotT3d);
			double xT3d = SVGHelper.FmlaAddSubtract(hc, rCT3d, 0);
			double yT3d = SVGHelper.FmlaAddSubtract(vc, rST3d, 0);
			double dxT3 = SVGHelper.FmlaAddSubtract(xT3, 0, xT3d);
			double dyT3 = SVGHelper.FmlaAddSubtract(yT3, 0, yT3d);
			double x3p = SVGHelper.FmlaModulo(dxT3, dyT3, 0);
			adj2Custom = SVGHelper.FmlaArcTan(dyT3, dxT3);
			double sin3 = SVGHelper.FmlaSine(r1, adj2Custom);
			double cos3 = SVGHelper.FmlaCosine(r1, adj2Custom);
			double xd3 = SVGHelper.FmlaAddSubtract(xT3d, sin3, 0);
			double yd3 = SVGHelper.FmlaAddSubtract(yT3d, cos3, 0);
			double dx3d = SVGHelper.FmlaAddSubtract(xT3, 0, sin3);
			double dy3d = SVGHelper.FmlaAddSubtract(yT3, 0, cos3);
			double sin4 = SVGHelper.FmlaSine(t1, adj2Custom);
			double cos4 = SVGHelper.FmlaCosine(t1, adj2Custom);
			double yA3 = SVGHelper.FmlaAddSubtract(yd3, sin4, 0);
			double xA3 = SVGHelper.FmlaAddSubtract(xd3, 0, cos4);
			double yB3 = SVGHelper.FmlaAddSubtract(dy3d, sin4, 0);
			double xB3 = SVGHelper.FmlaAddSubtract(dx3d, 0, cos4);
			// Sweep of the inner arc between the end of one tooth and the start of the next. The
			// same sweep is reused for the mirrored gap on the left side.
			double swAng = SVGHelper.FmlaAddSubtract(rotT3, 0, rotT1d);
			double at5 = SVGHelper.FmlaAddSubtract(1800000, 0, t1p);
			double at5d = SVGHelper.FmlaAddSubtract(1800000, t1p, 0);
			double c5p = SVGHelper.FmlaCosine(src2, at5);
			double s5p = SVGHelper.FmlaSine(src, at5);
			double rotT5 = SVGHelper.FmlaArcTan(c5p, s5p);
			double cT5 = SVGHelper.FmlaCosine(src, rotT5);
			double sT5 = SVGHelper.FmlaSine(src2, rotT5);
			double t5mu = SVGHelper.FmlaModulo(cT5, sT5, 0);
			double rT5 = SVGHelper.FmlaMultiplyDivide(src2, src, t5mu);
			double rCT5 = SVGHelper.FmlaCosine(rT5, rotT5);
			double rST5 = SVGHelper.FmlaSine(rT5, rotT5);
			double xT5 = SVGHelper.FmlaAddSubtract(hc, rCT5, 0);
			double yT5 = SVGHelper.FmlaAddSubtract(vc, rST5, 0);
			double cDt5 = SVGHelper.FmlaCosine(src2, at5d);
			double sDt5 = SVGHelper.FmlaSine(src, at5d);
			double rotT5d = SVGHelper.FmlaArcTan(cDt5, sDt5);
			double cT5d = SVGHelper.FmlaCosine(src, rotT5d);
			double sT5d = SVGHelper.FmlaSine(src2, rotT5d);
			double t5mud = SVGHelper.FmlaModulo(cT5d, sT5d, 0);
			double rT5d = SVGHelper.FmlaMultiplyDivide(src2, src, t5mud);
			double rCT5d = SVGHelper.FmlaCosine(rT5d, rotT5d);
			double rST5d = SVGHelper.FmlaSine(rT5d, rotT5d);
			double xT5d = SVGHelper.FmlaAddSubtract(hc, rCT5d, 0);
			double yT5d = SVGHelper.FmlaAddSubtract(vc, rST5d, 0);
			double dxT5 = SVGHelper.FmlaAddSubtract(xT5, 0, xT5d);
			double dyT5 = SVGHelper.FmlaAddSubtract(yT5, 0, yT5d);
			double x5p = SVGHelper.FmlaModulo(dxT5, dyT5, 0);
			double at5p = SVGHelper.FmlaArcTan(dyT5, dxT5);
			double sin5 = SVGHelper.FmlaSine(r1, at5p);
			double cos5 = SVGHelper.FmlaCosine(r1, at5p);
			double xd5 = SVGHelper.FmlaAddSubtract(xT5d, sin5, 0);
			double yd5 = SVGHelper.FmlaAddSubtract(yT5d, cos5, 0);
			double dx5d = SVGHelper.FmlaAddSubtract(xT5, 0, sin5);
			double dy5d = SVGHelper.FmlaAddSubtract(yT5, 0, cos5);
			double sin6 = SVGHelper.FmlaSine(t1, at5p);
			double cos6 = SVGHelper.FmlaCosine(t1, at5p);
			double yA5 = SVGHelper.FmlaAddSubtract(yd5, sin6, 0);
			double xA5 = SVGHelper.FmlaAddSubtract(xd5, 0, cos6);
			double yB5 = SVGHelper.FmlaAddSubtract(dy5d, sin6, 0);
			double xB5 = SVGHelper.FmlaAddSubtract(dx5d, 0, cos6);
			// The gaps are symmetric about the vertical axis, so only swAng to swAng3 are computed
			// here. The left half reuses them in reverse order.
			double swAng2 = SVGHelper.FmlaAddSubtract(rotT5, 0, rotT3d);
			double at7 = SVGHelper.FmlaAddSubtract(4200000, 0, t1p);
			double at7d = SVGHelper.FmlaAddSubtract(4200000, t1p, 0);
			double c7p = SVGHelper.FmlaCosine(src2, at7);
			double s7p = SVGHelper.FmlaSine(src, at7);
			double rotT7 = SVGHelper.FmlaArcTan(c7p, s7p);
			double cT7 = SVGHelper.FmlaCosine(src, rotT7);
			double sT7 = SVGHelper.FmlaSine(src2, rotT7);
			double t7mu = SVGHelper.FmlaModulo(cT7, sT7, 0);
			double rT7 = SVGHelper.FmlaMultiplyDivide(src2, src, t7mu);
			double rCT7 = SVGHelper.FmlaCosine(rT7, rotT7);
			double rST7 = SVGHelper.FmlaSine(rT7, rotT7);
			double xT7 = SVGHelper.FmlaAddSubtract(hc, rCT7, 0);
			double yT7 = SVGHelper.FmlaAddSubtract(vc, rST7, 0);
			double cDt7 = SVGHelper.FmlaCosine(src2, at7d);
			double sDt7 = SVGHelper.FmlaSine(src, at7d);
			double rotT7d = SVGHelper.FmlaArcTan(cDt7, sDt7);
			double cT7d = SVGHelper.FmlaCosine(src, rotT7d);
			double sT7d = SVGHelper.FmlaSine(src2, rotT7d);
			double t7mud = SVGHelper.FmlaModulo(cT7d, sT7d, 0);
			double rT7d = SVGHelper.FmlaMultiplyDivide(src2, src, t7mud);
			double rCT7d = SVGHelper.FmlaCosine(rT7d, rotT7d);
			double rST7d = SVGHelper.FmlaSine(rT7d, rotT7d);
			double xT7d = SVGHelper.FmlaAddSubtract(hc, rCT7d, 0);
			double yT7d = SVGHelper.FmlaAddSubtract(vc, rST7d, 0);
			double dxT7 = SVGHelper.FmlaAddSubtract(xT7, 0, xT7d);
			double dyT7 = SVGHelper.FmlaAddSubtract(yT7, 0, yT7d);
			double x7p = SVGHelper.FmlaModulo(dxT7, dyT7, 0);
			double at7p = SVGHelper.FmlaArcTan(dyT7, dxT7);
			double sin7 = SVGHelper.FmlaSine(r1, at7p);
			double cos7 = SVGHelper.FmlaCosine(r1, at7p);
			double xd7 = SVGHelper.FmlaAddSubtract(xT7d, sin7, 0);
			double yd7 = SVGHelper.FmlaAddSubtract(yT7d, cos7, 0);
			double dx7d = SVGHelper.FmlaAddSubtract(xT7, 0, sin7);
			double dy7d = SVGHelper.FmlaAddSubtract(yT7, 0, cos7);
			double sin8 = SVGHelper.FmlaSine(t1, at7p);
			double cos8 = SVGHelper.FmlaCosine(t1, at7p);
			double yA7 = SVGHelper.FmlaAddSubtract(yd7, sin8, 0);
			double xA7 = SVGHelper.FmlaAddSubtract(xd7, 0, cos8);
			double yB7 = SVGHelper.FmlaAddSubtract(dy7d, sin8, 0);
			double xB7 = SVGHelper.FmlaAddSubtract(dx7d, 0, cos8);
			double swAng3 = SVGHelper.FmlaAddSubtract(rotT7, 0, rotT5d);
			double at9 = SVGHelper.FmlaAddSubtract(6600000, 0, t1p);
			double at9d = SVGHelper.FmlaAddSubtract(6600000, t1p, 0);
			double c9p = SVGHelper.FmlaCosine(src2, at9);
			double s9p = SVGHelper.FmlaSine(src, at9);
			double rotT9 = SVGHelper.FmlaArcTan(c9p, s9p);
			double cDt9 = SVGHelper.FmlaCosine(src2, at9d);
			double sDt9 = SVGHelper.FmlaSine(src, at9d);
			double rotT9d = SVGHelper.FmlaArcTan(cDt9, sDt9);
			// The teeth at 110°, 150°, 190° and 230° are the teeth at 70°, 30°, 350° and 310°
			// mirrored across the vertical centre line: x becomes w - x and y stays the same.
			double xT8 = SVGHelper.FmlaAddSubtract(w, 0, xT7);
			double xB8 = SVGHelper.FmlaAddSubtract(w, 0, xB7);
			double xA8 = SVGHelper.FmlaAddSubtract(w, 0, xA7);
			double swAng4 = SVGHelper.FmlaAddSubtract(rotT9, 0, rotT7d);
			double at11d = SVGHelper.FmlaAddSubtract(9000000, t1p, 0);
			double cDt11 = SVGHelper.FmlaCosine(src2, at11d);
			double sDt11 = SVGHelper.FmlaSine(src, at11d);
			double rotT11d = SVGHelper.FmlaArcTan(cDt11, sDt11);
			double xT10 = SVGHelper.FmlaAddSubtract(w, 0, xT5);
			double xB10 = SVGHelper.FmlaAddSubtract(w, 0, xB5);
			double xA10 = SVGHelper.FmlaAddSubtract(w, 0, xA5);
			double at13d = SVGHelper.FmlaAddSubtract(11400000, t1p, 0);
			double cDt13 = SVGHelper.FmlaCosine(src2, at13d);
			double sDt13 = SVGHelper.FmlaSine(src, at13d);
			double rotT13d = SVGHelper.FmlaArcTan(cDt13, sDt13);
			double xT12 = SVGHelper.FmlaAddSubtract(w, 0, xT3);
			double xB12 = SVGHelper.FmlaAddSubtract(w, 0, xB3);
			double xA12 = SVGHelper.FmlaAddSubtract(w, 0, xA3);
			double at15d = SVGHelper.FmlaAddSubtract(13800000, t1p, 0);
			double cDt15 = SVGHelper.FmlaCosine(src2, at15d);
			double sDt15 = SVGHelper.FmlaSine(src, at15d);
			double rotT15d = SVGHelper.FmlaArcTan(cDt15, sDt15);
			double xT14d = SVGHelper.FmlaAddSubtract(w, 0, xT1d);
			double xT14 = SVGHelper.FmlaAddSubtract(w, 0, xT1);
			double xB14 = SVGHelper.FmlaAddSubtract(w, 0, ys2);
			double xA14 = SVGHelper.FmlaAddSubtract(w, 0, yd2);
			// The top tooth at 270° is symmetric about the centre line, so its left corners mirror
			// its right ones around hc.
			double at17 = SVGHelper.FmlaAddSubtract(_3cd4, 0, t1p);
			double at17d = SVGHelper.FmlaAddSubtract(_3cd4, t1p, 0);
			double cDt17 = SVGHelper.FmlaCosine(src2, at17d);
			double sDt17 = SVGHelper.FmlaSine(src, at17d);
			double rotT17d = SVGHelper.FmlaArcTan(cDt17, sDt17);
			double cT17d = SVGHelper.FmlaCosine(src, rotT17d);
			double sT17d = SVGHelper.FmlaSine(src2, rotT17d);
			double t17mud = SVGHelper.FmlaModulo(cT17d, sT17d, 0);
			double rT17d = SVGHelper.FmlaMultiplyDivide(src2, src, t17mud);
			double rCT17d = SVGHelper.FmlaCosine(rT17d, rotT17d);
			double rST17d = SVGHelper.FmlaSine(rT17d, rotT17d);
			double xT17d = SVGHelper.FmlaAddSubtract(hc, rCT17d, 0);
			double yT17d = SVGHelper.FmlaAddSubtract(vc, rST17d, 0);
			double cT17 = SVGHelper.FmlaCosine(src2, at17);
			double sT17 = SVGHelper.FmlaSine(src, at17);
			double rotT17 = SVGHelper.FmlaArcTan(cT17, sT17);
			// Also the x position of the width handle, so that the handle sits on the left base
			// corner of the top tooth.
			double xT16 = SVGHelper.FmlaAddSubtract(hc, 0, rCT17d);
			double xA16 = SVGHelper.FmlaAddSubtract(xT17d, 0, r1);
			double xB16 = SVGHelper.FmlaAddSubtract(xT16, r1, 0);
			double yA16 = SVGHelper.FmlaAddSubtract(yT17d, 0, t1);
			// One sweep serves both gaps next to the top tooth, since these gaps mirror each
			// other.
			double swAng5 = SVGHelper.FmlaAddSubtract(rotT17, 0, rotT15d);
			double midX1 = SVGHelper.FmlaAddDivide(ys2, yd2, 2);
			double midY1 = SVGHelper.FmlaAddDivide(xs2, xd2, 2);
			double midX3 = SVGHelper.FmlaAddDivide(xB3, xA3, 2);
			double midY3 = SVGHelper.FmlaAddDivide(yB3, yA3, 2);
			double midX5 = SVGHelper.FmlaAddDivide(xB5, xA5, 2);
			double midY5 = SVGHelper.FmlaAddDivide(yB5, yA5, 2);
			double midX7 = SVGHelper.FmlaAddDivide(xB7, xA7, 2);
			double midY7 = SVGHelper.FmlaAddDivide(yB7, yA7, 2);
			// These midpoint values are not used in the path below.
			double midX8 = SVGHelper.FmlaAddSubtract(r, 0, midX7);
			double midX10 = SVGHelper.FmlaAddSubtract(r, 0, midX5);
			double midX12 = SVGHelper.FmlaAddSubtract(r, 0, midX3);
			double midX14 = SVGHelper.FmlaAddSubtract(r, 0, midX1);
			PathPoint ptBox;

			// Adjust handles
			if (m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject adjHandle;
				// A stored value is used only when the file provided adj1. Otherwise the default
				// applies.
				double adjValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 10000;
				// Path coordinates are in EMUs, and dividing by 12700 gives points for the handle
				// position. The height handle sits at the top tooth's base corner.
				adjHandle = new AdjustHandle(new PathPoint(xT17d / 12700, yT17d / 12700, false), "Adj1", 0, 20000, adjValue, Shape, false);
				adjHandle.DefaultValue = 10000;
				m_shShape.Geometry.Content.Add(adjHandle);
				adjValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 1763;
				// Radial handle for tooth width, with a range of 0..2679 that matches the pin in
				// the guide calculations.
				adjHandle = new RadialAdjustHandle(new PathPoint(xT16 / 12700, yT17d / 12700, false), "Adj2", 0, 2679, adjValue, Shape, true);
				adjHandle.DefaultValue = 1763;
				m_shShape.Geometry.Content.Add(adjHandle);
			}
			else
			{
				// Relies on the order in which the two handles were added. Reordering the Add
				// calls would move the wrong handle.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(xT17d / 12700, yT17d / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(xT16 / 12700, yT17d / 12700, false);
			}
			// Loaded values are applied only once. From here on the handle values are what count,
			// so a later call falls back to the defaults unless the handles hold the values.
			m_shShape.Geometry.Attributes = null;

			// The path starts at the right base corner of the 310° tooth, goes round each tooth
			// and inner arc in turn, and ends back there, so the order of the steps below decides
			// the outline.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// MoveTo xT1, yT1
			ptBox = SVGHelper.MoveTo(xT1, yT1, m_pthCurrentPath);

			// LnTo ys2, xs2
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, ys2, xs2, true, m_pthCurrentPath);

			// LnTo yd2, xd2
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, yd2, xd2, true, m_pthCurrentPath);

			// LnTo xT1d, yT1d
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT1d, yT1d, true, m_pthCurrentPath);

			// arc to swAng
			ptBox = SVGHelper.ArcTo(src2, src, rotT1d, swAng, ptBox, true, m_pthCurrentPath);

			// LnTo xB3, yB3
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB3, yB3, true, m_pthCurrentPath);

			// LnTo xA3, yA3
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA3, yA3, true, m_pthCurrentPath);

			// LnTo xT3d, yT3d
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT3d, yT3d, true, m_pthCurrentPath);

			// arc to swAng2
			ptBox = SVGHelper.ArcTo(src2, src, rotT3d, swAng2, ptBox, true, m_pthCurrentPath);

			// LnTo xB5, yB5
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB5, yB5, true, m_pthCurrentPath);

			// LnTo xA5, yA5
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA5, yA5, true, m_pthCurrentPath);

			// LnTo xT5d, yT5d
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT5d, yT5d, true, m_pthCurrentPath);

			// arc to swAng3
			ptBox = SVGHelper.ArcTo(src2, src, rotT5d, swAng3, ptBox, true, m_pthCurrentPath);

			// LnTo xB7, yB7
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB7, yB7, true, m_pthCurrentPath);

			// LnTo xA7, yA7
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA7, yA7, true, m_pthCurrentPath);

			// LnTo xT7d, yT7d
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT7d, yT7d, true, m_pthCurrentPath);

			// arc to swAng4
			ptBox = SVGHelper.ArcTo(src2, src, rotT7d, swAng4, ptBox, true, m_pthCurrentPath);

			// LnTo xA8, yA7
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA8, yA7, true, m_pthCurrentPath);

			// LnTo xB8, yB7
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB8, yB7, true, m_pthCurrentPath);

			// LnTo xT8, yT7
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT8, yT7, true, m_pthCurrentPath);

			// arc to swAng3
			ptBox = SVGHelper.ArcTo(src2, src, rotT9d, swAng3, ptBox, true, m_pthCurrentPath);

			// LnTo xA10, yA5
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA10, yA5, true, m_pthCurrentPath);

			// LnTo xB10, yB5
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB10, yB5, true, m_pthCurrentPath);

			// LnTo xT10, yT5
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT10, yT5, true, m_pthCurrentPath);

			// arc to swAng2
			ptBox = SVGHelper.ArcTo(src2, src, rotT11d, swAng2, ptBox, true, m_pthCurrentPath);

			// LnTo xA12, yA3
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA12, yA3, true, m_pthCurrentPath);

			// LnTo xB12, yB3
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB12, yB3, true, m_pthCurrentPath);

			// LnTo xT12, yT3
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT12, yT3, true, m_pthCurrentPath);

			// arc to swAng
			ptBox = SVGHelper.ArcTo(src2, src, rotT13d, swAng, ptBox, true, m_pthCurrentPath);

			// LnTo xA14, xd2
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA14, xd2, true, m_pthCurrentPath);

			// LnTo xB14, xs2
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB14, xs2, true, m_pthCurrentPath);

			// LnTo xT14, yT1
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT14, yT1, true, m_pthCurrentPath);

			// arc to swAng5
			ptBox = SVGHelper.ArcTo(src2, src, rotT15d, swAng5, ptBox, true, m_pthCurrentPath);

			// LnTo xB16, yA16
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xB16, yA16, true, m_pthCurrentPath);

			// LnTo xA16, yA16
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xA16, yA16, true, m_pthCurrentPath);

			// LnTo xT17d, yT17d
			ptBox = SVGHelper.LnTo(ptBox.EmuX, ptBox.EmuY, xT17d, yT17d, true, m_pthCurrentPath);

			// arc to swAng5
			ptBox = SVGHelper.ArcTo(src2, src, rotT17d, swAng5, ptBox, true, m_pthCurrentPath);

			// Close Path
			SVGHelper.Close(m_pthCurrentPath);
			// End Path
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
