namespace ShapeGeometry
{
	/// <summary>
	/// Outline of a triangle whose top-left corner is cut off, sized by one adjustment in
	/// hundred-thousandths of the shape size.
	/// </summary>
	internal class CornerCutTriangleShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double adjustValue;
		private double cutX;
		private double halfCutX;
		private double midTopX;
		private double cutY;
		private double halfCutY;
		private double midLeftY;
		public CornerCutTriangleShape(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
			SetLoadedAvLstValues(shape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Pins the adjustment to 0..100000, so cutX runs from the left edge to the full width.
			adjustValue = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, adj, 100000.0);
			// Example: with w = 200 and adj = 50000, cutX = 200 * 50000 / 100000 = 100.
			cutX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adjustValue, 100000.0);
			halfCutX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(cutX, 1.0, 2.0);
			midTopX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(cutX, r, 2.0);
			cutY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adjustValue, 100000.0);
			halfCutY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(cutY, 1.0, 2.0);
			midLeftY = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(cutY, b, 2.0);
			App.Geometry.PathPoint point;
			// Handles are built only once; later calls just move the existing handle to follow the
			// new cutY.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject handle;
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj"))
				{
					double value = adj;
					// Shape coordinates are divided by 12700 to give handle positions; the handle
					// reports adj in the 0..100000 range.
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, cutY / 12700.0, false), "Adj", 0.0, 100000.0, value, Shape, false);
				}
				else
				{
					double value = 50000.0;
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, cutY / 12700.0, false), "Adj", 0.0, 100000.0, value, Shape, false);
				}
				// The reset value stays 50000 even when a saved value was loaded.
				handle.DefaultValue = 50000.0;
				m_shShape.Geometry.Content.Add(handle);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700.0, cutY / 12700.0, false);
			}
			// Loaded values are consumed by the first build, so later rebuilds use the current adj
			// instead.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			// The outline starts at the left edge at cutY, runs to the top at cutX, then to the
			// top-right corner and down to the bottom-left corner.
			point = NorvoZo.Drawing.SVGHelper.MoveTo(l, cutY, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, cutX, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
