namespace ShapeGeometry
{
	/// <summary>
	/// Upward arrow on a base plate. It has four adjustments: shaft width (a1), head half-width
	/// (a2), head depth (a3) and plate height (a4).
	/// </summary>
	internal class StepPlate : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxAdj2;
  
  private double a2;
  
  private double maxAdj1;
  
  private double a1;
  
  private double maxAdj3;
  
  private double a3;
  
  private double q2;
  
  private double maxAdj4;
  
  private double a4;
  
  private double dx1;
  
  private double dx2;
  
  private double x1;
  
  private double x2;
  
  private double x3;
  
  private double x4;
  
  private double dy3;
  
  private double dy2;
  
  private double y2;
  
  private double arl;
  
  public StepPlate(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
			this.adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
			this.adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
			this.adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(64977.0);
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			this.maxAdj2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(50000.0, (double)this.w, (double)this.ss);
			// The clamps are chained, so a2 is clamped before maxAdj1 is derived from it. That
			// limits the shaft to at most the head width, because dx2 uses /200000 and dx1 uses
			// /100000.
			this.a2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.maxAdj1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.a2, 2.0, 1.0);
			this.a1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj1, this.maxAdj1);
			this.maxAdj3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(100000.0, (double)this.h, (double)this.ss);
			this.a3 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj3, this.maxAdj3);
			// q2 is the head depth as a fraction of height. Subtracting it from 100000 keeps the
			// plate (a4) from overlapping the head. For example, h=ss and a3=25000 cap a4 at
			// 75000.
			this.q2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.a3, (double)this.ss, (double)this.h);
			this.maxAdj4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(100000.0, 0.0, this.q2);
			this.a4 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj4, this.maxAdj4);
			this.dx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a2, 100000.0);
			this.dx2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a1, 200000.0);
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, 0.0, this.dx1);
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, 0.0, this.dx2);
			this.x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.dx2, 0.0);
			this.x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.dx1, 0.0);
			this.dy3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a3, 100000.0);
			// The plate height is scaled by h, not ss, which matches q2 being expressed relative
			// to h.
			this.dy2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.h, this.a4, 100000.0);
			this.y2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.b, 0.0, this.dy2);
			// arl (the plate's vertical midpoint) is computed but the path does not read it.
			this.arl = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(this.y2, (double)this.b, 2.0);
			App.Geometry.PathPoint ipt;
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 25000.0;
				// The handles are ordered Adj1 through Adj4 at indices 0 to 3, and the else branch
				// updates them by those same indices.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x2 / 12700.0), (double)(this.dy3 / 12700.0), false), "Adj1", 0.0, this.maxAdj1, DefaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
				DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 25000.0;
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.t / 12700.0), false), "Adj2", 0.0, this.maxAdj2, DefaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
				DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? this.adj3 : 25000.0;
				adjObj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((double)(this.r / 12700.0), (double)(this.dy3 / 12700.0), false), "Adj3", 0.0, this.maxAdj3, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 25000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
				// The default 64977 is stored unchanged. CreatePaths may still clamp it lower
				// through maxAdj4.
				DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4")) ? this.adj4 : 64977.0;
				adjObj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.y2 / 12700.0), false), "Adj4", 0.0, this.maxAdj4, DefaultValue, this.Shape, true);
				adjObj.DefaultValue = 64977.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x2 / 12700.0), (double)(this.dy3 / 12700.0), false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.t / 12700.0), false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.r / 12700.0), (double)(this.dy3 / 12700.0), false);
				this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.y2 / 12700.0), false);
			}
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The path traces the plate's top-left, the shaft, the head with its apex at (hc, t),
			// the shaft back down, then the plate's right side and bottom.
			ipt = NorvoZo.Drawing.SVGHelper.MoveTo((double)this.l, (double)this.y2, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.y2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.dy3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x1, (double)this.dy3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.hc, (double)this.t, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x4, (double)this.dy3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x3, (double)this.dy3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x3, (double)this.y2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.y2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.b, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.l, (double)this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
