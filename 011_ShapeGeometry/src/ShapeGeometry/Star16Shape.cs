using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Sixteen-point star with one adjust value; unlike the other stars it uses no stretch factors.
	/// </summary>
	internal class Star16Shape : ShapeObjectSVG
	{
		private double adjValue = 0;

		private double dx1 = 0;

		private double x1 = 0;

		private double x2 = 0;

		private double dy1 = 0;

		private double y1 = 0;

		private double y2 = 0;

		private double iwd2 = 0;

		private double ihd2 = 0;

		private double sdx1 = 0;

		private double sdx2 = 0;

		private double sdy1 = 0;

		private double sdy2 = 0;

		private double sx1 = 0;

		private double sx2 = 0;

		private double sx3 = 0;

		private double sx4 = 0;

		private double sy1 = 0;

		private double sy2 = 0;

		private double sy3 = 0;

		private double sy4 = 0;

		private double yAdj = 0;

		public Star16Shape(Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			// adj 37500 sets the inner radius to 75% of the outer radius.
			base.adj = SVGHelper.FmlaLiteralValue(37500.0);
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Restricted to 0..50000 so the inner points stay inside the outline.
			adjValue = SVGHelper.FmlaPinTo(0.0, base.adj, 50000.0);
			// 2700000 is 45 degrees, giving the diagonal outer points.
			dx1 = SVGHelper.FmlaCosine(wd2, 2700000.0);
			x1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx1);
			x2 = SVGHelper.FmlaAddSubtract(hc, dx1, 0.0);
			dy1 = SVGHelper.FmlaSine(hd2, 2700000.0);
			y1 = SVGHelper.FmlaAddSubtract(vc, 0.0, dy1);
			y2 = SVGHelper.FmlaAddSubtract(vc, dy1, 0.0);
			// With wd2 1000 and adj 37500, iwd2 is 750.
			iwd2 = SVGHelper.FmlaMultiplyDivide(wd2, adjValue, 50000.0);
			ihd2 = SVGHelper.FmlaMultiplyDivide(hd2, adjValue, 50000.0);
			// 92388 and 38268 are ratios in 1/100000 used for the inner points between the outer
			// ones.
			sdx1 = SVGHelper.FmlaMultiplyDivide(iwd2, 92388.0, 100000.0);
			sdx2 = SVGHelper.FmlaMultiplyDivide(iwd2, 38268.0, 100000.0);
			sdy1 = SVGHelper.FmlaMultiplyDivide(ihd2, 92388.0, 100000.0);
			sdy2 = SVGHelper.FmlaMultiplyDivide(ihd2, 38268.0, 100000.0);
			sx1 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx1);
			sx2 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx2);
			sx3 = SVGHelper.FmlaAddSubtract(hc, sdx2, 0.0);
			sx4 = SVGHelper.FmlaAddSubtract(hc, sdx1, 0.0);
			sy1 = SVGHelper.FmlaAddSubtract(vc, 0.0, sdy1);
			sy2 = SVGHelper.FmlaAddSubtract(vc, 0.0, sdy2);
			sy3 = SVGHelper.FmlaAddSubtract(vc, sdy2, 0.0);
			sy4 = SVGHelper.FmlaAddSubtract(vc, sdy1, 0.0);
			yAdj = SVGHelper.FmlaAddSubtract(vc, 0.0, ihd2);
			PathPoint point;
			// Creates the handle on first build only, keeping its state on rebuilds.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// Handle position is converted from EMU to points by dividing by 12700.
				m_shShape.Geometry.Content.Add(new AdjustHandle(new PathPoint(hc / 12700.0, yAdj / 12700.0, false), "Adj", 0.0, 50000.0, (m_shShape.Geometry.Attributes == null || !m_shShape.Geometry.Attributes.ContainsKey("adj")) ? 37500.0 : base.adj, base.Shape, true)
				{
					DefaultValue = 37500.0
				});
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700.0, yAdj / 12700.0, false);
			}
			// Loaded values are consumed once.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Starts at the left middle and alternates outer and inner points clockwise around the
			// star.
			point = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx1, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx4, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, vc, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx4, sy3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy4, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy4, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx1, sy3, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
