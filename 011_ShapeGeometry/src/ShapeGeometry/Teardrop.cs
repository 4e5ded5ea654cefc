namespace ShapeGeometry
{
	/// <summary>
	/// Teardrop outline: three quarter-ellipse arcs plus two quadratic curves pulled out toward the
	/// top-right point (x1, y1).
	/// </summary>
	internal class Teardrop : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double a;
  
  private double r2;
  
  private double tw;
  
  private double th;
  
  private double sw;
  
  private double sh;
  
  private double dx1;
  
  private double dy1;
  
  private double x1;
  
  private double y1;
  
  private double x2;
  
  private double y2;
  
  private double idx;
  
  private double idy;
  
  private double il;
  
  private double ir;
  
  private double it;
  
  private double ib;
  
  public Teardrop(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			// Adjust values are in 1/100000 units; 100000 is the default, and CreatePaths clamps
			// the value to 0..200000.
			this.adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000.0);
			// This runs after the default so that values loaded with the shape override it.
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			// The range runs up to 200000, so the tip can reach twice the inscribed 45-degree
			// point. At 100000 the tip sits on the ellipse itself.
			this.a = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj, 200000.0);
			this.r2 = NorvoZo.Drawing.SVGHelper.FmlaSquareRoot(2.0);
			// The half-extents are scaled by sqrt(2), so that multiplying by cos/sin of 45 degrees
			// below gives back wd2*a/100000. With wd2=100 and a=100000, tw is about 141.4 and dx1
			// is 100.
			this.tw = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.wd2, this.r2, 1.0);
			this.th = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.hd2, this.r2, 1.0);
			this.sw = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.tw, this.a, 100000.0);
			this.sh = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.th, this.a, 100000.0);
			// 2700000 is 45 degrees in 1/60000-degree units.
			this.dx1 = NorvoZo.Drawing.SVGHelper.FmlaCosine(this.sw, 2700000.0);
			this.dy1 = NorvoZo.Drawing.SVGHelper.FmlaSine(this.sh, 2700000.0);
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.dx1, 0.0);
			this.y1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.vc, 0.0, this.dy1);
			// x2 and y2 are the midpoints between the centre and the tip, used as the quadratic
			// control coordinates.
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaAddDivide((double)this.hc, this.x1, 2.0);
			this.y2 = NorvoZo.Drawing.SVGHelper.FmlaAddDivide((double)this.vc, this.y1, 2.0);
			this.idx = NorvoZo.Drawing.SVGHelper.FmlaCosine((double)this.wd2, 2700000.0);
			this.idy = NorvoZo.Drawing.SVGHelper.FmlaSine((double)this.hd2, 2700000.0);
			this.il = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, 0.0, this.idx);
			this.ir = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.idx, 0.0);
			this.it = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.vc, 0.0, this.idy);
			this.ib = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.vc, this.idy, 0.0);
			App.Geometry.PathPoint ipt;
			App.Geometry.PathPoint ipt2;
			App.Geometry.PathPoint ipt3;
			// Handles are built only on the first pass. Later passes just move the existing
			// handle, so its index 0 must stay in step with this order.
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				// A value read from the file becomes the handle's current value. Otherwise the
				// preset default is used.
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 100000.0;
				// Handle coordinates are divided by 12700, the EMU-per-point factor, while path
				// coordinates stay in EMUs.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.t / 12700.0), false), "Adj", 0.0, 200000.0, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 100000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.t / 12700.0), false);
			}
			// The loaded-values map is cleared, so later passes never re-read file values over
			// user edits.
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			ipt = NorvoZo.Drawing.SVGHelper.MoveTo((double)this.l, (double)this.vc, this.m_pthCurrentPath);
			// The path starts at the left middle and sweeps through the bottom-left quarter, then
			// curves via the top edge to the tip.
			ipt = NorvoZo.Drawing.SVGHelper.ArcTo((double)this.wd2, (double)this.hd2, this.cd2, this.cd4, ipt, true, this.m_pthCurrentPath);
			ipt2 = new App.Geometry.PathPoint((double)this.x2, (double)this.t, true);
			ipt3 = new App.Geometry.PathPoint((double)this.x1, (double)this.y1, true);
			ipt = NorvoZo.Drawing.SVGHelper.QuadBezTo(ipt, ipt2, ipt3, this.m_pthCurrentPath);
			ipt2 = new App.Geometry.PathPoint((double)this.r, (double)this.y2, true);
			ipt3 = new App.Geometry.PathPoint((double)this.r, (double)this.vc, true);
			ipt = NorvoZo.Drawing.SVGHelper.QuadBezTo(ipt, ipt2, ipt3, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.ArcTo((double)this.wd2, (double)this.hd2, 0.0, this.cd4, ipt, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.ArcTo((double)this.wd2, (double)this.hd2, this.cd4, this.cd4, ipt, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
