using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Seven-point polygon with its points placed by fixed ratios of the half width and half
	/// height, scaled by the hf and vf factors.
	/// </summary>
	internal class SevenPointStarShape : ShapeObjectSVG
	{
		private double swd2;
		private double shd2;
		private double svc;
		private double dx1;
		private double dx2;
		private double dx3;
		private double dy1;
		private double dy2;
		private double dy3;
		private double x1;
		private double x2;
		private double x3;
		private double x4;
		private double x5;
		private double x6;
		private double y1;
		private double y2;
		private double y3;
		private double ib;

		public SevenPointStarShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
			// hf and vf are stretch factors in 100000ths; SaveHF and SaveVF mark them to be kept
			// with the other adjust values.
			this.hf = SVGHelper.FmlaLiteralValue(102572.0);
			this.SaveHF = true;
			this.vf = SVGHelper.FmlaLiteralValue(105210.0);
			this.SaveVF = true;
			base.SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			base.CreateBaseVariables(this.m_shShape);
			// swd2 and shd2 are the half width and half height scaled by hf and vf; e.g. wd2=100
			// with hf=102572 gives swd2 about 102.57.
			this.swd2 = SVGHelper.FmlaMultiplyDivide(this.wd2, this.hf, 100000.0);
			this.shd2 = SVGHelper.FmlaMultiplyDivide(this.hd2, this.vf, 100000.0);
			// svc is the vertical centre scaled by vf, so the points are centred on that lower
			// line rather than on vc.
			this.svc = SVGHelper.FmlaMultiplyDivide(this.vc, this.vf, 100000.0);
			// The x ratios pair with the y ratios (62349, 22252, 90097), putting each point on one
			// ellipse around (hc, svc).
			this.dx1 = SVGHelper.FmlaMultiplyDivide(this.swd2, 97493.0, 100000.0);
			this.dx2 = SVGHelper.FmlaMultiplyDivide(this.swd2, 78183.0, 100000.0);
			this.dx3 = SVGHelper.FmlaMultiplyDivide(this.swd2, 43388.0, 100000.0);
			this.dy1 = SVGHelper.FmlaMultiplyDivide(this.shd2, 62349.0, 100000.0);
			this.dy2 = SVGHelper.FmlaMultiplyDivide(this.shd2, 22252.0, 100000.0);
			this.dy3 = SVGHelper.FmlaMultiplyDivide(this.shd2, 90097.0, 100000.0);
			this.x1 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx1);
			this.x2 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx2);
			this.x3 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx3);
			this.x4 = SVGHelper.FmlaAddSubtract(this.hc, this.dx3, 0.0);
			this.x5 = SVGHelper.FmlaAddSubtract(this.hc, this.dx2, 0.0);
			this.x6 = SVGHelper.FmlaAddSubtract(this.hc, this.dx1, 0.0);
			this.y1 = SVGHelper.FmlaAddSubtract(this.svc, 0.0, this.dy1);
			this.y2 = SVGHelper.FmlaAddSubtract(this.svc, this.dy2, 0.0);
			this.y3 = SVGHelper.FmlaAddSubtract(this.svc, this.dy3, 0.0);
			this.ib = SVGHelper.FmlaAddSubtract(this.b, 0.0, this.y1);
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint ipt;
			// Points are visited in order round the outline, left side first, over the top vertex
			// and down to the bottom pair.
			ipt = SVGHelper.MoveTo(this.x1, this.y2, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x2, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.hc, this.t, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x5, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x6, this.y2, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x4, this.y3, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x3, this.y3, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
