/*
 * Builds the outline of a cloud in two passes over the inherited path slot. CreatePaths first
 * reads the size values through CreateBaseVariables. It then emits one closed path of eleven
 * chained arcs for the body, followed by a second path made of separate open arc strokes. The
 * constructor empties ShapeParams, so the shape has no drag handles and nothing here reads or
 * writes adjust values.
 */
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Keeps no state of its own beyond the inherited m_shShape and m_pthCurrentPath. CreatePaths
	/// reassigns m_pthCurrentPath for each path it starts.
	/// </summary>
	internal class CloudShape : ShapeObjectSVG
	{
		public CloudShape(Shape shape)
		{
			m_shShape = shape;
			// An empty parameter list leaves the plain cloud with zero handles.
			shape.Geometry.Content.Clear();
		}
		internal override void CreatePaths()
		{
			// Must run first, because it fills the inherited size values such as w and h from the
			// shape before any formula below uses them.
			CreateBaseVariables(m_shShape);
			double insetLeft = SVGHelper.FmlaMultiplyDivide(w, 2977d, 21600d);
			double insetTop = SVGHelper.FmlaMultiplyDivide(h, 3262d, 21600d);
			double insetRight = SVGHelper.FmlaMultiplyDivide(w, 17087d, 21600d);
			double insetBottom = SVGHelper.FmlaMultiplyDivide(h, 17337d, 21600d);
			double edgeLeft = SVGHelper.FmlaMultiplyDivide(w, 67d, 21600d);
			double edgeBottom = SVGHelper.FmlaMultiplyDivide(h, 21577d, 21600d);
			double edgeRight = SVGHelper.FmlaMultiplyDivide(w, 21582d, 21600d);
			double edgeTop = SVGHelper.FmlaMultiplyDivide(h, 1235d, 21600d);
			// MoveTo sets the start point, and each ArcTo takes the previous end point and returns
			// the new one. This chains the eleven arcs into one unbroken outline, which Close then
			// joins back to the start.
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
			// A fresh path object with a different AdjustKind holds the detail strokes. Ending the
			// body with PathEnd before reassigning keeps the closed outline apart from these open
			// pieces.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			point = SVGHelper.MoveTo(4693d, 26177d, m_pthCurrentPath);
			point = SVGHelper.ArcTo(4345d, 5945d, 5204520d, 1585770d, point, true, m_pthCurrentPath);
			// PathEndAndMoveTo finishes the current arc and jumps to a new start point. Each arc
			// below is therefore drawn as its own open stroke rather than being joined to the one
			// before.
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
			// There is no Close here: the strokes stay open, and PathEnd finishes only the last
			// one.
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
