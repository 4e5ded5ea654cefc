using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Twelve-point star; the fixed ratios stand for cosines and sines of its point angles, so
	/// changing one skews only that point pair.
	/// </summary>
	internal class Star12Shape : ShapeObjectSVG
	{
		private double adjValue = 0;

		private double swd2 = 0;

		private double shd2 = 0;

		private double svc = 0;

		private double dx1 = 0;

		private double dx2 = 0;

		private double dx3 = 0;

		private double dy1 = 0;

		private double dy2 = 0;

		private double dy3 = 0;

		private double x1 = 0;

		private double x2 = 0;

		private double x3 = 0;

		private double x4 = 0;

		private double x5 = 0;

		private double x6 = 0;

		private double y1 = 0;

		private double y2 = 0;

		private double y3 = 0;

		private double iwd2 = 0;

		private double ihd2 = 0;

		private double sdx1 = 0;

		private double sdx2 = 0;

		private double sdx3 = 0;

		private double sx1 = 0;

		private double sx2 = 0;

		private double sx3 = 0;

		private double sx4 = 0;

		private double sx5 = 0;

		private double sx6 = 0;

		private double sdy1 = 0;

		private double sdy2 = 0;

		private double sdy3 = 0;

		private double sy1 = 0;

		private double sy2 = 0;

		private double sy3 = 0;

		private double sy4 = 0;

		private double yAdj = 0;

		public Star12Shape(Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			// adj 34601 makes the inner radius about 69% of the outer radius.
			base.adj = SVGHelper.FmlaLiteralValue(34601.0);
			// hf and vf stretch the half width and half height so the outer points reach the
			// bounds.
			hf = SVGHelper.FmlaLiteralValue(102572.0);
			base.SaveHF = true;
			vf = SVGHelper.FmlaLiteralValue(105210.0);
			base.SaveVF = true;
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Limits adj to 0..50000 so the inner radius never exceeds the outer radius.
			adjValue = SVGHelper.FmlaPinTo(0.0, base.adj, 50000.0);
			swd2 = SVGHelper.FmlaMultiplyDivide(wd2, hf, 100000.0);
			shd2 = SVGHelper.FmlaMultiplyDivide(hd2, vf, 100000.0);
			// The centre is also scaled by vf, so the star shifts down to match its taller
			// outline.
			svc = SVGHelper.FmlaMultiplyDivide(vc, vf, 100000.0);
			// Each outer offset is the stretched half size times a ratio in 1/100000, e.g. swd2
			// 1000 gives dx1 = 974.93.
			dx1 = SVGHelper.FmlaMultiplyDivide(swd2, 97493.0, 100000.0);
			dx2 = SVGHelper.FmlaMultiplyDivide(swd2, 78183.0, 100000.0);
			dx3 = SVGHelper.FmlaMultiplyDivide(swd2, 43388.0, 100000.0);
			dy1 = SVGHelper.FmlaMultiplyDivide(shd2, 62349.0, 100000.0);
			dy2 = SVGHelper.FmlaMultiplyDivide(shd2, 22252.0, 100000.0);
			dy3 = SVGHelper.FmlaMultiplyDivide(shd2, 90097.0, 100000.0);
			x1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx1);
			x2 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx2);
			x3 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx3);
			x4 = SVGHelper.FmlaAddSubtract(hc, dx3, 0.0);
			x5 = SVGHelper.FmlaAddSubtract(hc, dx2, 0.0);
			x6 = SVGHelper.FmlaAddSubtract(hc, dx1, 0.0);
			y1 = SVGHelper.FmlaAddSubtract(svc, 0.0, dy1);
			y2 = SVGHelper.FmlaAddSubtract(svc, dy2, 0.0);
			y3 = SVGHelper.FmlaAddSubtract(svc, dy3, 0.0);
			// The inner radius shares the outer stretch, so with adj 50000 inner and outer points
			// coincide.
			iwd2 = SVGHelper.FmlaMultiplyDivide(swd2, adjValue, 50000.0);
			ihd2 = SVGHelper.FmlaMultiplyDivide(shd2, adjValue, 50000.0);
			sdx1 = SVGHelper.FmlaMultiplyDivide(iwd2, 97493.0, 100000.0);
			sdx2 = SVGHelper.FmlaMultiplyDivide(iwd2, 78183.0, 100000.0);
			sdx3 = SVGHelper.FmlaMultiplyDivide(iwd2, 43388.0, 100000.0);
			sx1 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx1);
			sx2 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx2);
			sx3 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx3);
			sx4 = SVGHelper.FmlaAddSubtract(hc, sdx3, 0.0);
			sx5 = SVGHelper.FmlaAddSubtract(hc, sdx2, 0.0);
			sx6 = SVGHelper.FmlaAddSubtract(hc, sdx1, 0.0);
			// The inner y ratios are taken in a different order from the outer ones, as the inner
			// points lie between the outer points.
			sdy1 = SVGHelper.FmlaMultiplyDivide(ihd2, 90097.0, 100000.0);
			sdy2 = SVGHelper.FmlaMultiplyDivide(ihd2, 22252.0, 100000.0);
			sdy3 = SVGHelper.FmlaMultiplyDivide(ihd2, 62349.0, 100000.0);
			sy1 = SVGHelper.FmlaAddSubtract(svc, 0.0, sdy1);
			sy2 = SVGHelper.FmlaAddSubtract(svc, 0.0, sdy2);
			sy3 = SVGHelper.FmlaAddSubtract(svc, sdy3, 0.0);
			sy4 = SVGHelper.FmlaAddSubtract(svc, ihd2, 0.0);
			yAdj = SVGHelper.FmlaAddSubtract(svc, 0.0, ihd2);
			PathPoint point;
			// Adds the handle only when none exists; on a rebuild only its location is updated.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// The default is used unless the loaded values hold "adj"; the division by 12700
				// converts EMU to points.
				m_shShape.Geometry.Content.Add(new AdjustHandle(new PathPoint(hc / 12700.0, yAdj / 12700.0, false), "Adj", 0.0, 50000.0, (m_shShape.Geometry.Attributes == null || !m_shShape.Geometry.Attributes.ContainsKey("adj")) ? 34601.0 : base.adj, base.Shape, true)
				{
					DefaultValue = 34601.0
				});
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700.0, yAdj / 12700.0, false);
			}
			// Reset after use so the loaded value is read only on the first build.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Alternates outer and inner points clockwise from the left outer point; Close returns
			// from sx2,sy3 to the start.
			point = SVGHelper.MoveTo(x1, y2, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx1, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx4, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x5, y1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx6, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x6, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx5, sy3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x4, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, sy4, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x3, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy3, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
