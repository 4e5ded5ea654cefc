namespace ShapeGeometry
{
	/// <summary>
	/// Fixed twelve-point outline with its corners cut off, with no handles.
	/// </summary>
	internal class CornerCutRectangleShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double x1;
		private double x2;
		private double x3;
		private double x4;
		private double y1;
		private double y2;
		private double y3;
		private double y4;
		public CornerCutRectangleShape(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Each offset is a fixed fraction of the width or height on a 21600 grid. Example:
			// with w = 21600, x1 = 2894 and x4 = 18706, so the cuts are symmetric, because 2894 +
			// 18706 = 21600.
			x1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 2894.0, 21600.0);
			x2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 7906.0, 21600.0);
			x3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 13694.0, 21600.0);
			x4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 18706.0, 21600.0);
			y1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 2894.0, 21600.0);
			y2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 7906.0, 21600.0);
			y3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 13694.0, 21600.0);
			y4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 18706.0, 21600.0);
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			// Runs clockwise from the left edge at y2. Each corner becomes two points, so the
			// vertices must keep their order to stay non-self-intersecting.
			App.Geometry.PathPoint point = NorvoZo.Drawing.SVGHelper.MoveTo(l, y2, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y1, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x2, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x3, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x4, y1, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, y2, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, y3, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x4, y4, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x3, b, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x2, b, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x1, y4, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, l, y3, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
