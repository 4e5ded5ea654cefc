namespace ShapeGeometry
{
	/// <summary>
	/// Upward arrow made of a triangular head down to y2 and a centred shaft of width w*a1/100000.
	/// </summary>
	internal class CornerShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxAdj2;
  
  private double a1;
  
  private double a2;
  
  private double dy2;
  
  private double y2;
  
  private double dx1;
  
  private double x1;
  
  private double x2;
  
  private double dy1;
  
  private double y1;
  
  public CornerShape(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			this.adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			// maxAdj2 limits the head depth dy2 to the shape height. For example, h=ss gives
			// 100000, which is a full-height head.
			this.maxAdj2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(100000.0, (double)this.h, (double)this.ss);
			this.a1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj1, 100000.0);
			this.a2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.dy2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a2, 100000.0);
			this.y2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.t, this.dy2, 0.0);
			this.dx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.w, this.a1, 200000.0);
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, 0.0, this.dx1);
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.dx1, 0.0);
			// dy1 and y1 are computed but the path does not read them. With wd2 as divisor, a
			// zero-width shape divides by zero here.
			this.dy1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.x1, this.dy2, (double)this.wd2);
			this.y1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.y2, 0.0, this.dy1);
			App.Geometry.PathPoint ipt;
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 50000.0;
				// Handle order is fixed: index 0 is the shaft width (Adj1) and index 1 is the head
				// depth (Adj2). The else branch relies on this.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.b / 12700.0), false), "Adj1", 0.0, 100000.0, DefaultValue, this.Shape, true);
				adjObj.DefaultValue = 50000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
				DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 50000.0;
				adjObj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.y2 / 12700.0), false), "Adj2", 0.0, this.maxAdj2, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 50000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.b / 12700.0), false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.y2 / 12700.0), false);
			}
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The path is drawn clockwise from the left head corner: the apex, the right corner,
			// then down the shaft and back.
			ipt = NorvoZo.Drawing.SVGHelper.MoveTo((double)this.l, (double)this.y2, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.hc, (double)this.t, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.y2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.y2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.b, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x1, (double)this.b, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x1, (double)this.y2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
