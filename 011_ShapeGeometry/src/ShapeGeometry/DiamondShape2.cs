namespace ShapeGeometry
{
	/// <summary>
	/// Fixed diamond with no adjustments and no handles.
	/// </summary>
	internal class DiamondShape2 : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double threeQuarterWidth;
		private double threeQuarterHeight;
		public DiamondShape2(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// These three-quarter values are computed, but the outline below uses only the edges
			// and centres.
			threeQuarterWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 3.0, 4.0);
			threeQuarterHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 3.0, 4.0);
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			// Traces left-middle, top-centre, right-middle and bottom-centre in order.
			App.Geometry.PathPoint point = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, hc, t, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, vc, true, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, hc, b, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
