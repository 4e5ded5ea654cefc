using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Ten-point star whose inner radius is set by one adjust value; hf and vf stretch the outer
	/// points so the star fills its bounds.
	/// </summary>
	internal class Star10Shape : ShapeObjectSVG
	{
		private double adjValue = 0;

		private double swd2 = 0;

		private double shd2 = 0;

		private double svc = 0;

		private double dx1 = 0;

		private double dx2 = 0;

		private double dy1 = 0;

		private double dy2 = 0;

		private double x1 = 0;

		private double x2 = 0;

		private double x3 = 0;

		private double x4 = 0;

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

		private double yAdj = 0;

		public Star10Shape(Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			// Defaults are in 1/100000 units: adj 19098 puts the inner radius at 19098/50000,
			// about 38% of the outer radius.
			base.adj = SVGHelper.FmlaLiteralValue(19098.0);
			hf = SVGHelper.FmlaLiteralValue(105146.0);
			base.SaveHF = true;
			vf = SVGHelper.FmlaLiteralValue(110557.0);
			base.SaveVF = true;
			// Runs after the defaults so a value loaded from the file overrides them.
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Pins adj to 0..50000, so the inner radius ranges from zero to the full outer radius.
			adjValue = SVGHelper.FmlaPinTo(0.0, base.adj, 50000.0);
			swd2 = SVGHelper.FmlaMultiplyDivide(wd2, hf, 100000.0);
			shd2 = SVGHelper.FmlaMultiplyDivide(hd2, vf, 100000.0);
			svc = SVGHelper.FmlaMultiplyDivide(vc, vf, 100000.0);
			// Angles are in 1/60000 degree: 1080000 is 18 degrees and 18360000 is 306 degrees.
			dx1 = SVGHelper.FmlaCosine(swd2, 1080000.0);
			dx2 = SVGHelper.FmlaCosine(swd2, 18360000.0);
			dy1 = SVGHelper.FmlaSine(shd2, 1080000.0);
			dy2 = SVGHelper.FmlaSine(shd2, 18360000.0);
			x1 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx1);
			x2 = SVGHelper.FmlaAddSubtract(hc, 0.0, dx2);
			x3 = SVGHelper.FmlaAddSubtract(hc, dx2, 0.0);
			x4 = SVGHelper.FmlaAddSubtract(hc, dx1, 0.0);
			y1 = SVGHelper.FmlaAddSubtract(svc, 0.0, dy1);
			y2 = SVGHelper.FmlaAddSubtract(svc, 0.0, dy2);
			// With adj 19098 and swd2 1000, iwd2 = 1000 * 19098 / 50000 = 381.96.
			iwd2 = SVGHelper.FmlaMultiplyDivide(swd2, adjValue, 50000.0);
			ihd2 = SVGHelper.FmlaMultiplyDivide(shd2, adjValue, 50000.0);
			sdx1 = SVGHelper.FmlaCosine(iwd2, 20520000.0);
			sdx2 = SVGHelper.FmlaCosine(iwd2, 3240000.0);
			sdy1 = SVGHelper.FmlaSine(ihd2, 3240000.0);
			sdy2 = SVGHelper.FmlaSine(ihd2, 20520000.0);
			sx1 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx1);
			sx2 = SVGHelper.FmlaAddSubtract(hc, 0.0, sdx2);
			sx3 = SVGHelper.FmlaAddSubtract(hc, sdx2, 0.0);
			sx4 = SVGHelper.FmlaAddSubtract(hc, sdx1, 0.0);
			sy1 = SVGHelper.FmlaAddSubtract(svc, 0.0, sdy1);
			sy2 = SVGHelper.FmlaAddSubtract(svc, 0.0, sdy2);
			sy3 = SVGHelper.FmlaAddSubtract(svc, ihd2, 0.0);
			yAdj = SVGHelper.FmlaAddSubtract(svc, 0.0, ihd2);
			PathPoint point;
			// The handle is created only once; later passes just move it so the user's drag state
			// is kept.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// Coordinates are divided by 12700 to turn EMU into points; the stored adj is used
				// only when the loaded values contained "adj".
				m_shShape.Geometry.Content.Add(new AdjustHandle(new PathPoint(hc / 12700.0, yAdj / 12700.0, false), "Adj", 0.0, 50000.0, (m_shShape.Geometry.Attributes == null || !m_shShape.Geometry.Attributes.ContainsKey("adj")) ? 19098.0 : base.adj, base.Shape, true)
				{
					DefaultValue = 19098.0
				});
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc / 12700.0, yAdj / 12700.0, false);
			}
			// Loaded values are used once, so later rebuilds take the live adj.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Alternates outer and inner points clockwise from the upper left, and Close joins the
			// last inner point back to x1,y1.
			point = SVGHelper.MoveTo(x1, y1, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx2, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx3, sy1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x4, y1, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx4, sy2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x3, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, sy3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, sx1, sy2, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
