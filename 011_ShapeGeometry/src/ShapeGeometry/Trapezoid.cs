namespace ShapeGeometry
{
	/// <summary>
	/// Trapezoid whose top edge is inset by x2 on each side, with the bottom spanning the full
	/// width.
	/// </summary>
	internal class Trapezoid : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxAdj;
  
  private double a;
  
  private double x1;
  
  private double x2;
  
  private double x3;
  
  private double x4;
  
  private double il;
  
  private double it;
  
  private double ir;
  
  public Trapezoid(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			// The cap scales with width over the short side, so the two insets (2*x2) never exceed
			// the width. For example, w=200 and ss=100 give maxAdj=100000.
			this.maxAdj = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(50000.0, (double)this.w, (double)this.ss);
			this.a = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj, this.maxAdj);
			// x1 is half of x2. Along with il, it and ir, it is computed but not used by the path
			// drawn here.
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a, 200000.0);
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a, 100000.0);
			this.x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.r, 0.0, this.x2);
			this.x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.r, 0.0, this.x1);
			this.il = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.wd3, this.a, this.maxAdj);
			this.it = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.hd3, this.a, this.maxAdj);
			this.ir = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.r, 0.0, this.il);
			App.Geometry.PathPoint ipt;
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 25000.0;
				// The handle's upper bound tracks the current size through maxAdj, so resizing
				// changes the allowed range.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x2 / 12700.0), (double)(this.t / 12700.0), false), "Adj", 0.0, this.maxAdj, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 25000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x2 / 12700.0), (double)(this.t / 12700.0), false);
			}
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			ipt = NorvoZo.Drawing.SVGHelper.MoveTo((double)this.l, (double)this.b, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.t, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x3, (double)this.t, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
