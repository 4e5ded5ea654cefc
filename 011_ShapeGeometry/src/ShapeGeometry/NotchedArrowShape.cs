namespace ShapeGeometry
{
	/// <summary>
	/// Down-pointing arrow: adj1 sets the shaft width as a fraction of w, and adj2 sets the head
	/// length as a fraction of ss.
	/// </summary>
	internal class NotchedArrowShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxHeadAdjust;
		private double shaftAdjust;
		private double headAdjust;
		private double headLength;
		private double headTopY;
		private double halfShaftWidth;
		private double shaftLeftX;
		private double shaftRightX;
		private double headOffset;
		private double textBottomY;
		public NotchedArrowShape(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			SetLoadedAvLstValues(shape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// The head limit is 100000 * h / ss, so the head can never be longer than the height.
			// Example: with w = 200 and h = 100, ss = 100 and the cap is 100000.
			maxHeadAdjust = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(100000.0, h, ss);
			shaftAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, adj1, 100000.0);
			headAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, adj2, maxHeadAdjust);
			headLength = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, headAdjust, 100000.0);
			headTopY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0.0, headLength);
			// Divides by 200000 to give half the shaft width. Example: with w = 200 and adj1 =
			// 50000, the shaft runs from 50 to 150.
			halfShaftWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, shaftAdjust, 200000.0);
			shaftLeftX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0.0, halfShaftWidth);
			shaftRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, halfShaftWidth, 0.0);
			// The text bottom drops below the head top by headLength scaled by shaftLeftX / wd2,
			// following the head's slanted sides; the outline does not use it.
			headOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(shaftLeftX, headLength, wd2);
			textBottomY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(headTopY, headOffset, 0.0);
			App.Geometry.PathPoint point;
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject handle;
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1"))
				{
					double value = adj1;
					handle = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(shaftLeftX / 12700.0, t / 12700.0, false), "Adj1", 0.0, 100000.0, value, Shape, true);
				}
				else
				{
					double value = 50000.0;
					handle = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(shaftLeftX / 12700.0, t / 12700.0, false), "Adj1", 0.0, 100000.0, value, Shape, true);
				}
				handle.DefaultValue = 50000.0;
				m_shShape.Geometry.Content.Add(handle);
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2"))
				{
					double value = adj2;
					// The handle's upper limit is the computed maxHeadAdjust, not a constant, so
					// it changes with the aspect ratio.
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, headTopY / 12700.0, false), "Adj2", 0.0, maxHeadAdjust, value, Shape, true);
				}
				else
				{
					double value = 50000.0;
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, headTopY / 12700.0, false), "Adj2", 0.0, maxHeadAdjust, value, Shape, true);
				}
				handle.DefaultValue = 50000.0;
				m_shShape.Geometry.Content.Add(handle);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(shaftLeftX / 12700.0, t / 12700.0, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700.0, headTopY / 12700.0, false);
			}
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			// Traced clockwise: left head corner, up the shaft, across the top, down, right head
			// corner, then to the point at bottom centre.
			point = NorvoZo.Drawing.SVGHelper.MoveTo(l, headTopY, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, shaftLeftX, headTopY, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, shaftLeftX, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, shaftRightX, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, shaftRightX, headTopY, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, headTopY, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, hc, b, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
