using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Three-handle outline. adj2 limits adj1 and adj3 through guideA2 and ib3.
	/// </summary>
	internal class BevelStripShape : ShapeObjectSVG
	{
		#region "VariableDeclarations"
		private double guideA; // a
		private double guideA2; // a2
		private double x5; // x5
		private double ib3; // ib3
		private double y8; // y8
		private double il; // il
		private double ilt; // ilt
		private double xt; // xt
		private double yt; // yt
		private double ch; // ch
		private double xr; // xr
		private double yb; // yb
		private double iw2; // iw2
		private double xsq; // xsq
		private double xcen; // xcen
		private double xth; // xth
		private double ybh; // ybh
		private double ydis; // ydis
		private double xcenth; // xcenth
		private double ycenth; // ycenth
		#endregion "VariableDeclarations"

		public BevelStripShape(Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();

			adj1 = SVGHelper.FmlaLiteralValue(25000);
			adj2 = SVGHelper.FmlaLiteralValue(25000);
			adj3 = SVGHelper.FmlaLiteralValue(25000);

			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			// declare variables and define values	
			CreateBaseVariables(this.m_shShape);

			// With adj2 at 25000, guideA2 is 50000. adj1 is then pinned to [0, 50000] and adj3 to
			// [0, 50000] through ib3.
			this.guideA = SVGHelper.FmlaPinTo(0, adj2, 50000);
			this.guideA2 = SVGHelper.FmlaMultiplyDivide(this.guideA, 2, 1);
			x5 = SVGHelper.FmlaPinTo(0, adj1, this.guideA2);
			ib3 = SVGHelper.FmlaAddSubtract(100000, 0, this.guideA2);
			y8 = SVGHelper.FmlaPinTo(0, adj3, ib3);
			// il is ss scaled by the pinned adj3. It sets the offset used both on the left and at
			// the top of the outline.
			il = SVGHelper.FmlaMultiplyDivide(ss, y8, 100000);
			ilt = SVGHelper.FmlaMultiplyDivide(ss, this.guideA, 50000);
			xt = SVGHelper.FmlaAddSubtract(r, 0, ilt);
			yt = SVGHelper.FmlaAddSubtract(b, 0, ilt);
			ch = SVGHelper.FmlaMultiplyDivide(ss, this.guideA, 100000);
			xr = SVGHelper.FmlaAddSubtract(r, 0, ch);
			yb = SVGHelper.FmlaAddSubtract(b, 0, ch);
			// iw2 is half of ss scaled by x5. xsq and xcen lie iw2 either side of xr, and xth and
			// ybh lie iw2 either side of yb.
			iw2 = SVGHelper.FmlaMultiplyDivide(ss, x5, 200000);
			xsq = SVGHelper.FmlaAddSubtract(xr, 0, iw2);
			xcen = SVGHelper.FmlaAddSubtract(xr, iw2, 0);
			xth = SVGHelper.FmlaAddSubtract(yb, 0, iw2);
			ybh = SVGHelper.FmlaAddSubtract(yb, iw2, 0);
			ydis = SVGHelper.FmlaMultiplyDivide(iw2, il, ch);
			xcenth = SVGHelper.FmlaAddDivide(il, xcen, 2);
			ycenth = SVGHelper.FmlaAddDivide(il, ybh, 2);

            PathPoint point;
			// Handles are created only on the first pass after the constructor clears the list.
			// Later passes move handles 0..2 by index.
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				double defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 25000;
				// The range maximum guideA2 matches the pin on adj1.
				AdjustObject adjObj = new AdjustHandle(new PathPoint(xsq / 12700, xth / 12700, false), "Adj1", 0, guideA2, defaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 25000;
				adjObj = new RadialAdjustHandle(new PathPoint(xt / 12700, t / 12700, false), "Adj2", 0, 50000, defaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 25000;
				// The range maximum is ib3, the same bound used to pin adj3.
				adjObj = new AdjustHandle(new PathPoint(xsq / 12700, il / 12700, false), "Adj3", 0, ib3, defaultValue, this.Shape, false);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(xsq / 12700, xth / 12700, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(xt / 12700, t / 12700, false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(xsq / 12700, il / 12700, false);
			}
			// Reset after use, so loaded values apply only while the handles are first created.
			this.m_shShape.Geometry.Attributes = null;

			// A single closed outline. Each corner reuses the derived values above, so changing
			// one guide moves several vertices.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			point = SVGHelper.MoveTo(l, yb, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, yt, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, xth, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xsq, xth, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xsq, il, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xt, il, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xr, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, il, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xcen, il, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xcen, ybh, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, ybh, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}	
	}
}
