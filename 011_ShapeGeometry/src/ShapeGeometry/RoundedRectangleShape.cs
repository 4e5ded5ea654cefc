namespace ShapeGeometry
{
	/// <summary>
	/// Outline of a horizontal scroll whose curl size follows the single adjust value "adj", the
	/// same for top and right curls.
	/// </summary>
	internal class RoundedRectangleShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double pinnedAdjust;
		private double curlSize;
		private double curlHalf;
		private double curlQuarter;
		private double topCurlBottom;
		private double topCurlEnd;
		private double bottomCurlTop;
		private double bottomCurlMiddle;
		private double bottomCurlStart;
		private double rightCurlStart;
		private double rightCurlMiddle;
		// Default Constructor of the Shape Subclass
		public RoundedRectangleShape(NorvoZo.Drawing.Shape oShape)
		{
			this.m_shShape = oShape;
			// Clear list precisely, so no AdjustValues come through, if previously set on Shape
			oShape.Geometry.Content.Clear();
			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(12500);
			SetLoadedAvLstValues(oShape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// The adjust is clamped to 0..25000, so the curl is at most a quarter of the shorter
			// side; e.g. ss 100000 with adj 12500 gives curlSize 12500, curlHalf 6250, curlQuarter
			// 3125.
			this.pinnedAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj, 25000);
			this.curlSize = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, this.pinnedAdjust, 100000);
			curlHalf = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.curlSize, 1, 2);
			curlQuarter = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.curlSize, 1, 4);
			topCurlBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.curlSize, curlHalf, 0);
			topCurlEnd = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.curlSize, this.curlSize, 0);
			bottomCurlTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, this.curlSize);
			bottomCurlMiddle = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, curlHalf);
			bottomCurlStart = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomCurlTop, 0, curlHalf);
			rightCurlStart = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, this.curlSize);
			rightCurlMiddle = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, curlHalf);

			// A handle is created only on the first build; later builds just move the existing
			// anchor, so a handle dragged by the user keeps its value.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// A value loaded from the file wins over the default 12500, but only while
				// LoadedValues still holds "adj".
				double initialValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 12500;
				NorvoZo.Drawing.AdjustObject avMin = new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(this.curlSize / 12700, t / 12700, false),
					"Adj", 0, 25000, initialValue,
					Shape, false); avMin.DefaultValue = 12500; m_shShape.Geometry.Content.Add(avMin);
			}
			else
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(this.curlSize / 12700, t / 12700, false);

			// LoadedValues is cleared after the first use, so later rebuilds never fall back to
			// the loaded value and always read adj.
			m_shShape.Geometry.Attributes = null;

			// The first path is the filled body: the outer outline, then the small curl at the
			// lower left as a second closed subpath.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			var moveTo = NorvoZo.Drawing.SVGHelper.MoveTo(r, curlHalf, m_pthCurrentPath);
			// Arc angles are in 60000ths of a degree, so -5400000 is a quarter turn
			// counter-clockwise and -10800000 a half turn.
			var arcTo = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, 0, cd4, moveTo, true, m_pthCurrentPath);
			var lnTo = NorvoZo.Drawing.SVGHelper.LnTo(arcTo.EmuX, arcTo.EmuY, rightCurlMiddle, curlHalf, true, m_pthCurrentPath);
			var arcTo2 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, 0, cd2, lnTo, true, m_pthCurrentPath);
			var lnTo2 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo2.EmuX, arcTo2.EmuY, rightCurlStart, this.curlSize, true, m_pthCurrentPath);
			var lnTo3 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo2.EmuX, lnTo2.EmuY, curlHalf, this.curlSize, true, m_pthCurrentPath);
			var arcTo3 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, _3cd4, -5400000, lnTo3, true, m_pthCurrentPath);
			var lnTo4 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo3.EmuX, arcTo3.EmuY, l, bottomCurlMiddle, true, m_pthCurrentPath);
			var arcTo4 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd2, -10800000, lnTo4, true, m_pthCurrentPath);
			var lnTo5 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo4.EmuX, arcTo4.EmuY, this.curlSize, bottomCurlTop, true, m_pthCurrentPath);
			var lnTo6 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo5.EmuX, lnTo5.EmuY, rightCurlMiddle, bottomCurlTop, true, m_pthCurrentPath);
			var arcTo5 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd4, -5400000, lnTo6, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			var moveTo2 = NorvoZo.Drawing.SVGHelper.MoveTo(curlHalf, topCurlEnd, m_pthCurrentPath);
			var arcTo6 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd4, -5400000, moveTo2, true, m_pthCurrentPath);
			var arcTo7 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, 0, -10800000, arcTo6, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

			// The second path shades only the two curl undersides, at top left and top right, so
			// they read as the back of the rolled paper.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);
			var moveTo3 = NorvoZo.Drawing.SVGHelper.MoveTo(curlHalf, topCurlEnd, m_pthCurrentPath);
			var arcTo8 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd4, -5400000, moveTo3, true, m_pthCurrentPath);
			var arcTo9 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, 0, -10800000, arcTo8, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			var moveTo4 = NorvoZo.Drawing.SVGHelper.MoveTo(rightCurlMiddle, this.curlSize, m_pthCurrentPath);
			var arcTo10 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd4, -16200000, moveTo4, true, m_pthCurrentPath);
			var arcTo11 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, cd2, -10800000, arcTo10, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);


			// The last path is stroke only: it redraws the outer edge, then adds the inner curl
			// lines as open subpaths, each begun with PathEndAndMoveTo so no subpath is closed
			// back to its start.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

			var moveTo5 = NorvoZo.Drawing.SVGHelper.MoveTo(l, topCurlBottom, m_pthCurrentPath);
			var arcTo12 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd2, cd4, moveTo5, true, m_pthCurrentPath);
			var lnTo7 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo12.EmuX, arcTo12.EmuY, rightCurlStart, this.curlSize, true, m_pthCurrentPath);
			var lnTo8 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo7.EmuX, lnTo7.EmuY, rightCurlStart, curlHalf, true, m_pthCurrentPath);
			var arcTo13 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd2, cd2, lnTo8, true, m_pthCurrentPath);
			var lnTo9 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo13.EmuX, arcTo13.EmuY, r, bottomCurlStart, true, m_pthCurrentPath);
			var arcTo14 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, 0, cd4, lnTo9, true, m_pthCurrentPath);
			var lnTo10 = NorvoZo.Drawing.SVGHelper.LnTo(arcTo14.EmuX, arcTo14.EmuY, this.curlSize, bottomCurlTop, true, m_pthCurrentPath);
			var lnTo11 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo10.EmuX, lnTo10.EmuY, this.curlSize, bottomCurlMiddle, true, m_pthCurrentPath);
			var arcTo15 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, 0, cd2, lnTo11, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			var moveTo6 = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(rightCurlStart, this.curlSize, m_pthCurrentPath);
			var lnTo12 = NorvoZo.Drawing.SVGHelper.LnTo(moveTo6.EmuX, moveTo6.EmuY, rightCurlMiddle, this.curlSize, true, m_pthCurrentPath);
			var arcTo16 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, cd4, -5400000, lnTo12, true, m_pthCurrentPath);

			var moveTo7 = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(rightCurlMiddle, this.curlSize, m_pthCurrentPath);
			var lnTo13 = NorvoZo.Drawing.SVGHelper.LnTo(moveTo7.EmuX, moveTo7.EmuY, rightCurlMiddle, curlHalf, true, m_pthCurrentPath);
			var arcTo17 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, 0, cd2, lnTo13, true, m_pthCurrentPath);


			var moveTo8 = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(curlHalf, topCurlEnd, m_pthCurrentPath);
			var lnTo14 = NorvoZo.Drawing.SVGHelper.LnTo(moveTo8.EmuX, moveTo8.EmuY, curlHalf, topCurlBottom, true, m_pthCurrentPath);
			var arcTo18 = NorvoZo.Drawing.SVGHelper.ArcTo(curlQuarter, curlQuarter, cd2, cd2, lnTo14, true, m_pthCurrentPath);
			var arcTo19 = NorvoZo.Drawing.SVGHelper.ArcTo(curlHalf, curlHalf, 0, cd2, arcTo18, true, m_pthCurrentPath);

			var moveTo9 = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(this.curlSize, topCurlBottom, m_pthCurrentPath);
			var lnTo15 = NorvoZo.Drawing.SVGHelper.LnTo(moveTo9.EmuX, moveTo9.EmuY, this.curlSize, bottomCurlTop, true, m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
