namespace ShapeGeometry
{
	/// <summary>
	/// A double-ended vertical arrow with a triangular head at the top and at the bottom, joined by
	/// a centred shaft.
	/// </summary>
	internal class NotchedBlock : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxAdj2;
  
  private double a1;
  
  private double a2;
  
  private double dy2;
  
  private double y3;
  
  private double dx1;
  
  private double x1;
  
  private double x2;
  
  private double dy1;
  
  private double y1;
  
  private double y4;
  
  public NotchedBlock(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			this.adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(20000.0);
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			// Each head may take at most half the height, so the two heads never cross. For
			// example, h=ss gives maxAdj2=50000.
			this.maxAdj2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(50000.0, (double)this.h, (double)this.ss);
			this.a1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj1, 100000.0);
			this.a2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.dy2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.ss, this.a2, 100000.0);
			// y3 mirrors dy2 from the bottom, giving the base line of the lower head.
			this.y3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.b, 0.0, this.dy2);
			this.dx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.w, this.a1, 200000.0);
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, 0.0, this.dx1);
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract((double)this.hc, this.dx1, 0.0);
			// y1 and y4 are computed but the path does not read them. A zero width makes wd2 zero
			// in this division.
			this.dy1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.x1, this.dy2, (double)this.wd2);
			this.y1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.dy2, 0.0, this.dy1);
			this.y4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.y3, this.dy1, 0.0);
			App.Geometry.PathPoint ipt;
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 50000.0;
				// Handle 0 (Adj1, shaft width) sits at the lower shaft corner. Handle 1 (Adj2,
				// head depth) sits at the upper head's left corner.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.y3 / 12700.0), false), "Adj1", 0.0, 100000.0, DefaultValue, this.Shape, true);
				adjObj.DefaultValue = 50000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
				DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 20000.0;
				adjObj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.dy2 / 12700.0), false), "Adj2", 0.0, this.maxAdj2, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 20000.0;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.x1 / 12700.0), (double)(this.y3 / 12700.0), false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)(this.l / 12700.0), (double)(this.dy2 / 12700.0), false);
			}
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The path goes clockwise, starting at the upper head's left corner. The lower head
			// runs from the right edge through (hc, b) back to the left edge.
			ipt = NorvoZo.Drawing.SVGHelper.MoveTo((double)this.l, (double)this.dy2, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.hc, (double)this.t, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.dy2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.dy2, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x2, (double)this.y3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.y3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.hc, (double)this.b, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.l, (double)this.y3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x1, (double)this.y3, true, this.m_pthCurrentPath);
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.x1, (double)this.dy2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
