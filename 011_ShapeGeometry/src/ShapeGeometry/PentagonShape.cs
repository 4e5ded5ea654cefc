using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Five-point outline with a square left side and a point on the right; adj sets how far back
	/// from the right edge the point starts.
	/// </summary>
	internal class PentagonShape : ShapeObjectSVG
	{
		private double maxAdj;
		private double pinnedAdj;
		private double dx1;
		private double x1;
		private double ir;
		private double x2;

		public PentagonShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj = SVGHelper.FmlaLiteralValue(50000.0);
			base.SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			base.CreateBaseVariables(this.m_shShape);
			// The cap 100000*w/ss lets dx1 reach the full width, so x1 may lie anywhere from l to
			// r.
			this.maxAdj = SVGHelper.FmlaMultiplyDivide(100000.0, this.w, this.ss);
			this.pinnedAdj = SVGHelper.FmlaPinTo(0.0, this.adj, this.maxAdj);
			this.dx1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj, 100000.0);
			this.x1 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.dx1);
			// ir is the midpoint between the point's base and the right edge; x2 is half of x1.
			this.ir = SVGHelper.FmlaAddDivide(this.x1, this.r, 2.0);
			this.x2 = SVGHelper.FmlaMultiplyDivide(this.x1, 1.0, 2.0);
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				// The final true differs from the other shapes' handles and is passed to
				// RadialAdjustHandle.
				this.m_shShape.Geometry.Content.Add(new RadialAdjustHandle(new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false), "Adj", 0.0, this.maxAdj, (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 50000.0, base.Shape, true)
				{
					DefaultValue = 50000.0
				});
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700.0, this.t / 12700.0, false);
			}
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint ipt;
			// The outline runs left-top, along the top to x1, out to the point at (r, vc), back to
			// x1 at the bottom, then to the bottom-left corner.
			ipt = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.t, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.x1, this.b, true, this.m_pthCurrentPath);
			ipt = SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
