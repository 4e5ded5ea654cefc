using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Outline with two adjust values: a top bar and a left bar meeting at the top-left corner,
	/// with the inner corner cut along the diagonal so the bar ends stay parallel to it.
	/// </summary>
	internal class TwoAdjustPolygonShape : ShapeObjectSVG
	{
		private double maxAdj2;
		private double a2;
		private double x1;
		private double g1;
		private double g2;
		private double maxAdj1;
		private double a1;
		private double y1;
		private double dx2;
		private double x2;
		private double dy2;
		private double y2;
		private double cx1;
		private double cy1;
		private double cx2;
		private double cy2;

		public TwoAdjustPolygonShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj1 = SVGHelper.FmlaLiteralValue(33333.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(33333.0);
			base.SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			base.CreateBaseVariables(this.m_shShape);
			this.maxAdj2 = SVGHelper.FmlaMultiplyDivide(100000.0, this.w, this.ss);
			// adj2 is capped at 100000*w/ss so x1 never passes the right edge; e.g. w=200, h=100
			// gives ss=100 and maxAdj2=200000.
			this.a2 = SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.x1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.a2, 100000.0);
			// g1 is the height the diagonal falls over a run of x1, so the left bar's inner corner
			// stays on the line from (l,b) towards (r,t).
			this.g1 = SVGHelper.FmlaMultiplyDivide(this.h, this.x1, this.w);
			this.g2 = SVGHelper.FmlaAddSubtract(this.h, 0.0, this.g1);
			// adj1 is capped by the height left below g1, so y1 can't push the left bar's cut
			// below the bottom.
			this.maxAdj1 = SVGHelper.FmlaMultiplyDivide(100000.0, this.g2, this.ss);
			this.a1 = SVGHelper.FmlaPinTo(0.0, this.adj1, this.maxAdj1);
			this.y1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.a1, 100000.0);
			// dx2 scales y1 by w/h, putting (x2,y1) on a line parallel to the diagonal; with
			// w=200, h=100, y1=30 gives dx2=60.
			this.dx2 = SVGHelper.FmlaMultiplyDivide(this.y1, this.w, this.h);
			this.x2 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.dx2);
			this.dy2 = SVGHelper.FmlaMultiplyDivide(this.x1, this.h, this.w);
			this.y2 = SVGHelper.FmlaAddSubtract(this.b, 0.0, this.dy2);
			this.cx1 = SVGHelper.FmlaMultiplyDivide(this.x1, 1.0, 2.0);
			this.cy1 = SVGHelper.FmlaAddDivide(this.y2, this.b, 2.0);
			this.cx2 = SVGHelper.FmlaAddDivide(this.x2, this.r, 2.0);
			this.cy2 = SVGHelper.FmlaMultiplyDivide(this.y1, 1.0, 2.0);
			// Handles are created once and only moved afterwards, so the order here (Adj1 at index
			// 0, Adj2 at index 1) must match the indexes used in the else branch.
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				// A loaded adj1 value is used as the handle's starting value; without one the
				// handle starts at the default 33333.
				this.m_shShape.Geometry.Content.Add(new AdjustHandle(new PathPoint(this.l / 12700.0, this.y1 / 12700.0, false), "Adj1", 0.0, this.maxAdj1, (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 33333.0, base.Shape, false)
				{
					DefaultValue = 33333.0
				});
				this.m_shShape.Geometry.Content.Add(new RadialAdjustHandle(new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false), "Adj2", 0.0, this.maxAdj2, (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 33333.0, base.Shape, false)
				{
					DefaultValue = 33333.0
				});
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.l / 12700.0, this.y1 / 12700.0, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false);
			}
			// Loaded values are only consulted on the first build; clearing them keeps later
			// rebuilds on the live adjust values.
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint ipt;
			ipt = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x2, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.y2, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
