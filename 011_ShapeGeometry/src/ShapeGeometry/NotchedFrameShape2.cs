using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Three-handle outline. adj2 bounds adj1, and both together bound adj3.
	/// </summary>
	internal class NotchedFrameShape2 : ShapeObjectSVG
	{
		#region "VariableDeclarations"
		private double guideA; // a
		private double guideA2; // a2
		private double x5; // x5
		private double ib3; // ib3
		private double ib; // ib
		private double y9; // y9
		private double y7; // y7
		private double ycent; // ycent
		private double xr; // xr
		private double xl; // xl
		private double ch; // ch
		private double yt; // yt
		private double dx; // dx
		private double xs; // xs
		private double y8; // y8
		private double xt; // xt
		private double y6; // y6
		private double yb; // yb
		private double y5; // y5
		private double ch2; // ch2
		private double dy; // dy
		#endregion "VariableDeclarations"

		public NotchedFrameShape2(Shape shape)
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

			// With adj2 at 25000, guideA is 25000 and guideA2 is 50000. adj1 is then pinned to [0,
			// 50000], ib3 is 50000 and ib is 25000.
			this.guideA = SVGHelper.FmlaPinTo(0, adj2, 50000);
			this.guideA2 = SVGHelper.FmlaMultiplyDivide(this.guideA, 2, 1);
			x5 = SVGHelper.FmlaPinTo(0, adj1, this.guideA2);
			ib3 = SVGHelper.FmlaAddSubtract(100000, 0, this.guideA2);
			ib = SVGHelper.FmlaMultiplyDivide(ib3, 1, 2);
			// adj3 is pinned to [0, ib], so it shrinks as adj2 grows. At adj2 50000, ib is 0 and
			// adj3 is forced to 0.
			y9 = SVGHelper.FmlaPinTo(0, adj3, ib);
			y7 = SVGHelper.FmlaMultiplyDivide(ss, y9, 100000);
			ycent = SVGHelper.FmlaMultiplyDivide(ss, this.guideA, 100000);
			xr = SVGHelper.FmlaAddSubtract(hc, 0, ycent);
			xl = SVGHelper.FmlaAddSubtract(hc, ycent, 0);
			// ch is half of ss scaled by x5. The outline spans hc minus ch to hc plus ch
			// horizontally and y6 minus ch to y6 plus ch vertically.
			ch = SVGHelper.FmlaMultiplyDivide(ss, x5, 200000);
			yt = SVGHelper.FmlaAddSubtract(hc, 0, ch);
			dx = SVGHelper.FmlaAddSubtract(hc, ch, 0);
			xs = SVGHelper.FmlaAddSubtract(r, 0, y7);
			y8 = SVGHelper.FmlaMultiplyDivide(ss, this.guideA, 50000);
			xt = SVGHelper.FmlaAddSubtract(b, 0, y8);
			y6 = SVGHelper.FmlaAddSubtract(b, 0, ycent);
			yb = SVGHelper.FmlaAddSubtract(y6, 0, ch);
			y5 = SVGHelper.FmlaAddSubtract(y6, ch, 0);
			ch2 = SVGHelper.FmlaMultiplyDivide(ch, y7, ycent);
			dy = SVGHelper.FmlaAddSubtract(r, 0, ch2);

            PathPoint point;
			// Handles are created only when the list is empty, and later calls index them 0..2, so
			// the add order Adj1, Adj2, Adj3 must not change.
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				double defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 25000;
				// The range maximum guideA2 matches the pin applied to adj1 above.
				AdjustObject adjObj = new RadialAdjustHandle(new PathPoint(yt / 12700, y7 / 12700, false), "Adj1", 0, guideA2, defaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 25000;
				adjObj = new RadialAdjustHandle(new PathPoint(xr / 12700, t / 12700, false), "Adj2", 0, 50000, defaultValue, this.Shape, true);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 25000;
				// The range maximum is ib, the same bound used when pinning adj3, so the Adj3
				// handle cannot go past where the outline clamps.
				adjObj = new AdjustHandle(new PathPoint(r / 12700, y7 / 12700, false), "Adj3", 0, ib, defaultValue, this.Shape, false);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(yt / 12700, y7 / 12700, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(xr / 12700, t / 12700, false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700, y7 / 12700, false);
			}
			// Cleared after the handles are set up, so loaded values are consulted only while the
			// list is first being filled.
			this.m_shShape.Geometry.Attributes = null;


			// A single closed outline. The coordinates are used in the pairs shown and must stay
			// in this order for the outline to close on itself.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true , AdjustKind.Fifth);
			point = SVGHelper.MoveTo(l, y6, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, y7, xt, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, y7, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, yt, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, yt, y7, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xr, y7, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xl, y7, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dx, y7, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dx, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xs, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xs, xt, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y6, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xs, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, xs, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, y7, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, y7, b, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}	
	}
}
