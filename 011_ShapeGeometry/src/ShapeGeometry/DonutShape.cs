namespace ShapeGeometry
{
	/// <summary>
	/// Ring made of an outer ellipse with an inner ellipse cut out; one adjustment sets the ring
	/// thickness.
	/// </summary>
	internal class DonutShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double adjustValue;
		private double ringWidth;
		private double innerRadiusX;
		private double innerRadiusY;
		private double diagonalX;
		private double diagonalY;
		private double diagonalLeft;
		private double diagonalRight;
		private double diagonalTop;
		private double diagonalBottom;
		public DonutShape(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
			SetLoadedAvLstValues(shape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Capped at 50000 so the ring width ss * adj / 100000 never exceeds half of the
			// shorter side. Example: with ss = 100 and adj = 25000, the ring is 25 thick.
			adjustValue = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, adj, 50000.0);
			ringWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adjustValue, 100000.0);
			innerRadiusX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(wd2, 0.0, ringWidth);
			innerRadiusY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hd2, 0.0, ringWidth);
			// These are the points at 45 degrees on the outer ellipse (2700000 in 60000ths of a
			// degree); the outline below does not use them.
			diagonalX = NorvoZo.Drawing.SVGHelper.FmlaCosine(wd2, 2700000.0);
			diagonalY = NorvoZo.Drawing.SVGHelper.FmlaSine(hd2, 2700000.0);
			diagonalLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0.0, diagonalX);
			diagonalRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, diagonalX, 0.0);
			diagonalTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0.0, diagonalY);
			diagonalBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, diagonalY, 0.0);
			App.Geometry.PathPoint point;
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject handle;
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj"))
				{
					double value = adj;
					// The handle sits on the inner edge at the left, ringWidth in from the left
					// edge.
					handle = new App.Geometry.AdjustAngle(new App.Geometry.PathPoint(ringWidth / 12700.0, vc / 12700.0, false), "Adj", 0.0, 50000.0, value, Shape, false);
				}
				else
				{
					double value = 25000.0;
					handle = new App.Geometry.AdjustAngle(new App.Geometry.PathPoint(ringWidth / 12700.0, vc / 12700.0, false), "Adj", 0.0, 50000.0, value, Shape, false);
				}
				handle.DefaultValue = 25000.0;
				m_shShape.Geometry.Content.Add(handle);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(ringWidth / 12700.0, vc / 12700.0, false);
			}
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			// The outer ellipse is traced as four positive quarter arcs starting from the
			// left-middle.
			point = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd2, cd4, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, 0.0, cd4, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd4, cd4, point, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			// The inner ellipse is traced with negative sweeps, opposite to the outer one, so the
			// hole stays empty under winding fill. It assumes the left edge is at 0, because it
			// starts at ringWidth itself.
			point = NorvoZo.Drawing.SVGHelper.MoveTo(ringWidth, vc, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(innerRadiusX, innerRadiusY, cd2, -5400000.0, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(innerRadiusX, innerRadiusY, cd4, -5400000.0, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(innerRadiusX, innerRadiusY, 0.0, -5400000.0, point, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.ArcTo(innerRadiusX, innerRadiusY, _3cd4, -5400000.0, point, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
