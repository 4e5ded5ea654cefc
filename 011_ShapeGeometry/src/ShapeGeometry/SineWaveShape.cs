using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Six-sided outline with pointed left and right ends; one adjust value sets how far in from
	/// each side the flat top and bottom begin.
	/// </summary>
	internal class SineWaveShape : ShapeObjectSVG
	{
		private double maxAdj;
		private double pinnedAdj;
		private double shd2;
		private double x1;
		private double x2;
		private double dy1;
		private double y1;
		private double y2;
		private double q1;
		private double q2;
		private double q3;
		private double q4;
		private double q5;
		private double q6;
		private double q7;
		private double q8;
		private double il;
		private double it;
		private double ir;
		private double ib;

		public SineWaveShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj = SVGHelper.FmlaLiteralValue(25000.0);
			this.vf = SVGHelper.FmlaLiteralValue(115470.0);
			this.SaveVF = true;
			base.SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			base.CreateBaseVariables(this.m_shShape);
			// adj is capped at 50000*w/ss, so x1 never goes past the horizontal centre and x1 <=
			// x2 always holds.
			this.maxAdj = SVGHelper.FmlaMultiplyDivide(50000.0, this.w, this.ss);
			this.pinnedAdj = SVGHelper.FmlaPinTo(0.0, this.adj, this.maxAdj);
			this.shd2 = SVGHelper.FmlaMultiplyDivide(this.hd2, this.vf, 100000.0);
			this.x1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj, 100000.0);
			this.x2 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.x1);
			// dy1 comes from FmlaSine on shd2 with the angle in 60000ths of a degree; 3600000 is
			// 60 degrees.
			this.dy1 = SVGHelper.FmlaSine(this.shd2, 3600000.0);
			this.y1 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.dy1);
			this.y2 = SVGHelper.FmlaAddSubtract(this.vc, this.dy1, 0.0);
			// q1 is minus half of maxAdj, so q2 is adj minus half the maximum and its sign picks
			// which branch the FmlaIfElse steps use.
			this.q1 = SVGHelper.FmlaMultiplyDivide(this.maxAdj, -1.0, 2.0);
			this.q2 = SVGHelper.FmlaAddSubtract(this.pinnedAdj, this.q1, 0.0);
			this.q3 = SVGHelper.FmlaIfElse(this.q2, 4.0, 2.0);
			this.q4 = SVGHelper.FmlaIfElse(this.q2, 3.0, 2.0);
			this.q5 = SVGHelper.FmlaIfElse(this.q2, this.q1, 0.0);
			this.q6 = SVGHelper.FmlaAddDivide(this.pinnedAdj, this.q5, this.q1);
			this.q7 = SVGHelper.FmlaMultiplyDivide(this.q6, this.q4, -1.0);
			this.q8 = SVGHelper.FmlaAddSubtract(this.q3, this.q7, 0.0);
			// il and it are inset margins of q8/24 of the width and height; their values depend on
			// where adj stands against half of maxAdj.
			this.il = SVGHelper.FmlaMultiplyDivide(this.w, this.q8, 24.0);
			this.it = SVGHelper.FmlaMultiplyDivide(this.h, this.q8, 24.0);
			this.ir = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.il);
			this.ib = SVGHelper.FmlaAddSubtract(this.b, 0.0, this.it);
			// The handle is added once and then only repositioned, keeping any value the user has
			// dragged to.
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				this.m_shShape.Geometry.Content.Add(new RadialAdjustHandle(new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false), "Adj", 0.0, this.maxAdj, (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 25000.0, base.Shape, false)
				{
					DefaultValue = 25000.0
				});
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false);
			}
			// Loaded values apply only to the first build; later rebuilds use the current adj.
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint ipt;
			ipt = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x2, this.y1, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x2, this.y2, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.y2, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
