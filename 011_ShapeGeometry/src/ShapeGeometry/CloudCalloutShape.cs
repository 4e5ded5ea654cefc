/*
 * Builds a cloud callout from the same eleven-arc body and open detail strokes as the plain cloud,
 * plus three circles strung from a tail point toward the cloud's edge. Two adjust values, adj1 and
 * adj2, place that tail point relative to the shape centre. CreatePaths derives the tail point and
 * the circle centres from them. On its first run it creates the two drag handles, and on later
 * runs it only moves them. It then emits the body, the three circles and the strokes, in that
 * order.
 */
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	internal class CloudCalloutShape : ShapeObjectSVG
	{
		/// <summary>
		/// Defaults are assigned before SetLoadedAvLstValues runs, so any values that call sets on
		/// adj1 and adj2 are not overwritten by the defaults afterwards.
		/// </summary>
		public CloudCalloutShape(Shape shape)
		{
			m_shShape = shape;
			// An empty list is what makes the first CreatePaths call build the handles rather than
			// just reposition them.
			shape.Geometry.Content.Clear();
			adj1 = SVGHelper.FmlaLiteralValue(-20833d);
			adj2 = SVGHelper.FmlaLiteralValue(62500d);
			SetLoadedAvLstValues(shape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// adj1 and adj2 scale the width and height against 100000. With the defaults -20833
			// and 62500, the tail point is offset from the centre by about -0.21 of w and +0.625
			// of h.
			double dxPos = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000d);
			double dyPos = SVGHelper.FmlaMultiplyDivide(h, adj2, 100000d);
			double xPos = SVGHelper.FmlaAddSubtract(hc, dxPos, 0d);
			double yPos = SVGHelper.FmlaAddSubtract(vc, dyPos, 0d);
			// cosTerm and sinTerm take the tail's direction from the centre. Feeding them back
			// through the same helpers with wd2 and hd2 gives ellipseDx and ellipseDy, an offset
			// from the centre in that direction.
			double cosTerm = SVGHelper.FmlaCosineArcTan(hd2, dxPos, dyPos);
			double sinTerm = SVGHelper.FmlaSineArcTan(wd2, dxPos, dyPos);
			double ellipseDx = SVGHelper.FmlaCosineArcTan(wd2, cosTerm, sinTerm);
			double ellipseDy = SVGHelper.FmlaSineArcTan(hd2, cosTerm, sinTerm);
			double ellipseX = SVGHelper.FmlaAddSubtract(hc, ellipseDx, 0d);
			double ellipseY = SVGHelper.FmlaAddSubtract(vc, ellipseDy, 0d);
			// deltaX and deltaY run from the tail point to the ellipse point, and distance is
			// their length. Each circle centre below is placed along this vector by scaling it
			// with offset divided by distance.
			double deltaX = SVGHelper.FmlaAddSubtract(ellipseX, 0d, xPos);
			double deltaY = SVGHelper.FmlaAddSubtract(ellipseY, 0d, yPos);
			double distance = SVGHelper.FmlaModulo(deltaX, deltaY, 0d);
			double reserved = SVGHelper.FmlaMultiplyDivide(ss, 6600d, 21600d);
			// freeLength is what remains of distance after the reserved share of ss. A third of it
			// becomes the spacing between circles.
			double freeLength = SVGHelper.FmlaAddSubtract(distance, 0d, reserved);
			double spacing = SVGHelper.FmlaMultiplyDivide(freeLength, 1d, 3d);
			double largeRadius = SVGHelper.FmlaMultiplyDivide(ss, 1800d, 21600d);
			// The medium centre sits spacing plus largeRadius along the vector. The far centre
			// sits farBase plus two spacings along it, and the smallest circle is centred on the
			// tail point itself.
			double midOffset = SVGHelper.FmlaAddSubtract(spacing, largeRadius, 0d);
			double midDx = SVGHelper.FmlaMultiplyDivide(midOffset, deltaX, distance);
			double midDy = SVGHelper.FmlaMultiplyDivide(midOffset, deltaY, distance);
			double midCenterX = SVGHelper.FmlaAddSubtract(midDx, xPos, 0d);
			double midCenterY = SVGHelper.FmlaAddSubtract(midDy, yPos, 0d);
			double farBase = SVGHelper.FmlaMultiplyDivide(ss, 4800d, 21600d);
			double doubleSpacing = SVGHelper.FmlaMultiplyDivide(spacing, 2d, 1d);
			double farOffset = SVGHelper.FmlaAddSubtract(farBase, doubleSpacing, 0d);
			double farDx = SVGHelper.FmlaMultiplyDivide(farOffset, deltaX, distance);
			double farDy = SVGHelper.FmlaMultiplyDivide(farOffset, deltaY, distance);
			double farCenterX = SVGHelper.FmlaAddSubtract(farDx, xPos, 0d);
			double farCenterY = SVGHelper.FmlaAddSubtract(farDy, yPos, 0d);
			double mediumRadius = SVGHelper.FmlaMultiplyDivide(ss, 1200d, 21600d);
			double smallRadius = SVGHelper.FmlaMultiplyDivide(ss, 600d, 21600d);
			// Each start point is a circle centre shifted right by that circle's radius, which is
			// where the full ArcTo sweeps below begin and end.
			double smallStartX = SVGHelper.FmlaAddSubtract(xPos, smallRadius, 0d);
			double mediumStartX = SVGHelper.FmlaAddSubtract(midCenterX, mediumRadius, 0d);
			double largeStartX = SVGHelper.FmlaAddSubtract(farCenterX, largeRadius, 0d);
			double insetLeft = SVGHelper.FmlaMultiplyDivide(w, 2977d, 21600d);
			double insetTop = SVGHelper.FmlaMultiplyDivide(h, 3262d, 21600d);
			double insetRight = SVGHelper.FmlaMultiplyDivide(w, 17087d, 21600d);
			double insetBottom = SVGHelper.FmlaMultiplyDivide(h, 17337d, 21600d);
			double edgeLeft = SVGHelper.FmlaMultiplyDivide(w, 67d, 21600d);
			double edgeBottom = SVGHelper.FmlaMultiplyDivide(h, 21577d, 21600d);
			double edgeRight = SVGHelper.FmlaMultiplyDivide(w, 21582d, 21600d);
			double edgeTop = SVGHelper.FmlaMultiplyDivide(h, 1235d, 21600d);
			double angle = SVGHelper.FmlaArcTan(dxPos, dyPos);
			// A zero count means handles have not yet been built for this geometry. Otherwise only
			// their positions are refreshed, and the indexes 0 and 1 rely on the Adj1-then-Adj2
			// order of the Add calls.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// The handle starts at the current adj1 only when the saved elements contain that
				// key. Otherwise it starts at -20833, which is also recorded as its DefaultValue.
				double savedValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : -20833d;
				// Both handles sit on the tail point, with its coordinates divided by 12700. Their
				// range spans nearly the full int range.
				AdjustObject value = new RadialAdjustHandle(new PathPoint(xPos / 12700d, yPos / 12700d, false), "Adj1", -2147483647d, 2147483647d, savedValue, Shape, false);
				value.DefaultValue = -20833d;
				m_shShape.Geometry.Content.Add(value);
				savedValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 62500d;
				value = new AdjustHandle(new PathPoint(xPos / 12700d, yPos / 12700d, false), "Adj2", -2147483647d, 2147483647d, savedValue, Shape, false);
				value.DefaultValue = 62500d;
				m_shShape.Geometry.Content.Add(value);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(xPos / 12700d, yPos / 12700d, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(xPos / 12700d, yPos / 12700d, false);
			}
			// Dropped once the handles have been built, so the saved-key lookup can only affect
			// this first build.
			m_shShape.Geometry.Attributes = null;
			// The body path is identical to the plain cloud's: each arc continues from the point
			// returned by the previous one, and Close joins the outline.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint point = SVGHelper.MoveTo(3900d, 14370d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6753d, 9190d, -11429249d, 7426832d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(5333d, 7267d, -8646143d, 5396714d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4365d, 5945d, -8748475d, 5983381d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4857d, 6595d, -7859164d, 7034504d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(5333d, 7273d, -4722533d, 6541615d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6775d, 9220d, -2776035d, 7816140d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(5785d, 7867d, 37501d, 6842000d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6752d, 9215d, 1347096d, 6910353d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(7720d, 10543d, 3974558d, 4542661d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4360d, 5918d, -16496525d, 8804134d, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4345d, 5945d, -14809710d, 9151131d, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			// Each circle is its own closed path of one ArcTo sweep, drawn after the body in the
			// order small, medium, large.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			point = SVGHelper.MoveTo(smallStartX, yPos, m_pthCurrentPath);
			point = SVGHelper.ArcTo(smallRadius, smallRadius, 0d, 21600000d, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			point = SVGHelper.MoveTo(mediumStartX, midCenterY, m_pthCurrentPath);
			point = SVGHelper.ArcTo(mediumRadius, mediumRadius, 0d, 21600000d, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			point = SVGHelper.MoveTo(largeStartX, farCenterY, m_pthCurrentPath);
			point = SVGHelper.ArcTo(largeRadius, largeRadius, 0d, 21600000d, point, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
			// The open detail strokes are added last, as in the plain cloud, and each
			// PathEndAndMoveTo starts a separate piece.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			point = SVGHelper.MoveTo(4693d, 26177d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4345d, 5945d, 5204520d, 1585770d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(6928d, 34899d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4360d, 5918d, 4416628d, 686848d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(16478d, 39090d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6752d, 9215d, 8257449d, 844866d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(28827d, 34751d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6752d, 9215d, 387196d, 959901d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(34129d, 22954d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(5785d, 7867d, -4217541d, 4255042d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(41798d, 15354d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(5333d, 7273d, 1819082d, 1665090d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(38324d, 5426d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4857d, 6595d, -824660d, 891534d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(29078d, 3952d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4857d, 6595d, -8950887d, 1091722d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(22141d, 4720d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4365d, 5945d, -9809656d, 1061181d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(14000d, 5192d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6753d, 9190d, -4002417d, 739161d, point, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(4127d, 15789d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(6753d, 9190d, 9459261d, 711490d, point, true, m_pthCurrentPath);
			// PathEnd finishes the final stroke without closing it.
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
