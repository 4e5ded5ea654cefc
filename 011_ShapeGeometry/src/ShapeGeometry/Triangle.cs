namespace ShapeGeometry
{
	/// <summary>
	/// Isosceles-style triangle whose apex moves along the top edge with adj (0 is left, 100000 is
	/// right).
	/// </summary>
	internal class Triangle : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double a;
  
  private double x1;
  
  private double x2;
  
  private double x3;
  
  public Triangle(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			this.adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			SetLoadedAvLstValues(shape);
		}
  
  internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);
			this.a = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, this.adj, 100000.0);
			// Unlike the trapezoid, the offsets are scaled by the full width w rather than ss, so
			// the apex can reach either corner.
			this.x1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.w, this.a, 200000.0);
			this.x2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide((double)this.w, this.a, 100000.0);
			// x3 is computed, but the path below does not read it.
			this.x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.x1, (double)this.wd2, 0.0);
			App.Geometry.PathPoint ipt;
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject adjObj;
				double DefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 50000.0;
				// Handle 0 sits on the apex at (x2, t). Its range 0..100000 matches the clamp
				// above.
				adjObj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint((double)(this.x2 / 12700.0), (double)(this.t / 12700.0), false), "Adj", 0.0, 100000.0, DefaultValue, this.Shape, false);
				adjObj.DefaultValue = 50000.0;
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
			ipt = NorvoZo.Drawing.SVGHelper.LnTo(ipt.EmuX, ipt.EmuY, (double)this.r, (double)this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
