using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Outline made of two cubic curves that leave the top middle point and meet again at the
	/// bottom centre, with no adjust values.
	/// </summary>
	internal class CurvedArcShape : ShapeObjectSVG
	{
		private double dx1;
		private double dx2;
		private double x1;
		private double x2;
		private double x3;
		private double x4;
		private double y1;
		private double il;
		private double ir;
		private double ib;

		public CurvedArcShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			base.CreateBaseVariables(this.m_shShape);
			// dx1 is 49/48 of the width, so the outer control points x1 and x4 sit slightly beyond
			// the left and right edges.
			this.dx1 = SVGHelper.FmlaMultiplyDivide(this.w, 49.0, 48.0);
			this.dx2 = SVGHelper.FmlaMultiplyDivide(this.w, 10.0, 48.0);
			this.x1 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx1);
			this.x2 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx2);
			this.x3 = SVGHelper.FmlaAddSubtract(this.hc, this.dx2, 0.0);
			this.x4 = SVGHelper.FmlaAddSubtract(this.hc, this.dx1, 0.0);
			// y1 lies a third of the height above the top edge; the control points there pull the
			// upper lobes upward.
			this.y1 = SVGHelper.FmlaAddSubtract(this.t, 0.0, this.hd3);
			this.il = SVGHelper.FmlaMultiplyDivide(this.w, 1.0, 6.0);
			this.ir = SVGHelper.FmlaMultiplyDivide(this.w, 5.0, 6.0);
			this.ib = SVGHelper.FmlaMultiplyDivide(this.h, 2.0, 3.0);
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint ipt;
			// Both curves start and end at (hc, hd4), so the outline closes at the same point it
			// started from.
			ipt = SVGHelper.MoveTo(this.hc, this.hd4, this.m_pthCurrentPath);
			this.ipt2 = new PathPoint(this.x3, this.y1, true);
			this.ipt3 = new PathPoint(this.x4, this.hd4, true);
			this.ipt4 = new PathPoint(this.hc, this.b, true);
			ipt = SVGHelper.CubicBezTo(ipt, this.ipt2, this.ipt3, this.ipt4, this.m_pthCurrentPath);
			this.ipt2 = new PathPoint(this.x1, this.hd4, true);
			this.ipt3 = new PathPoint(this.x2, this.y1, true);
			this.ipt4 = new PathPoint(this.hc, this.hd4, true);
			SVGHelper.CubicBezTo(ipt, this.ipt2, this.ipt3, this.ipt4, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
