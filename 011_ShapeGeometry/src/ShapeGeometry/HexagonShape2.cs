using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Six-point star with one adjust value for the inner radius; only the width is stretched by
	/// hf.
	/// </summary>
	internal class HexagonShape2 : ShapeObjectSVG
	{
		private double adjValue = 0;

		private double swd2 = 0;

		private double dx1 = 0;

		private double x1 = 0;

		private double x2 = 0;

		private double y2 = 0;

		private double iwd2 = 0;

		private double ihd2 = 0;

		private double sdx1 = 0;

		private double sx1 = 0;

		private double sx2 = 0;

		private double sx3 = 0;

		private double sx4 = 0;

		private double sdy1 = 0;

		private double sy1 = 0;

		private double sy2 = 0;

		private double yAdj = 0;

		public HexagonShape2(Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			// adj 28868 puts the inner radius at about 58% of the outer radius.
			base.adj = SVGHelper.FmlaLiteralValue(28868.0);
			hf = SVGHelper.FmlaLiteralValue(115470.0);
			base.SaveHF = true;
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Clamped to 0..50000 before any point uses it.
			adjValue = SVGHelper.FmlaPinTo(0.0, base.adj, 50000.0);
			swd2 = SVGHelper.FmlaMultiplyDivide(wd2, hf, 100000.0);
			// 1800000 is 30 degrees, so the outer side points sit at cos 30 of the stretched half
			// width.
			dx1 = SVGHelper.FmlaCosine(swd2, 1800000.0);
			x1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx1);
			x2 = SVGHelper.FmlaAddSubtract(hc, dx1, 0.0);
			// Lower side points sit a quarter height below the centre, matching hd4 above it for
			// the upper ones.
			y2 = SVGHelper.FmlaAddSubtract(vc, hd4, 0.0);
			iwd2 = SVGHelper.FmlaMultiplyDivide(swd2, adjValue, 50000.0);
			ihd2 = SVGHelper.FmlaMultiplyDivide(hd2, adjValue, 50000.0);
			// Inner points above and below the centre are offset by half the inner half width.
			sdx1 = SVGHelper.FmlaMultiplyDivide(iwd2, 1.0, 2.0);
			sx1 = SVGHelper.FmlaAddSubtract(hc, 0.0, iwd2);
			sx2 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx1);
			sx3 = SVGHelper.FmlaAddSubtract(hc, sdx1, 0.0);
			sx4 = SVGHelper.FmlaAddSubtract(hc, iwd2, 0.0);
			// 3600000 is 60 degrees.
			sdy1 = SVGHelper.FmlaSine(ihd2, 3600000.0);
			sy1 = SVGHelper.FmlaAddSubtract(vc, 0.0, sdy1);
			sy2 = SVGHelper.FmlaAddSubtract(vc, sdy1, 0.0);
			yAdj = SVGHelper.FmlaAddSubtract(vc, 0.0, ihd2);
			PathPoint point;
			// Creates the handle on the first build only; otherwise only its position follows the
			// new size.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				m_shShape.Geometry.Content.Add(new AdjustHandle(new PathPoint(hc / 12700.0, yAdj / 12700.0, false), "Adj", 0.0, 50000.0, (m_shShape.Geometry.Attributes == null || !m_shShape.Geometry.Attributes.ContainsKey("adj")) ? 28868.0 : base.adj, base.Shape, true)
				{
					DefaultValue = 28868.0
				});
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700.0, yAdj / 12700.0, false);
			}
			// Cleared so loaded values do not override later edits.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Starts at the upper left outer point and walks clockwise through twelve points; hd4
			// is used directly as the y of the upper side points.
			point = SVGHelper.MoveTo(x1, hd4, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, hd4, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx4, vc, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx1, vc, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
