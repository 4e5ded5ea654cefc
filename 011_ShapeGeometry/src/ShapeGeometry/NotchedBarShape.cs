namespace ShapeGeometry
{
	/// <summary>
	/// Left-pointing arrow with two adjusts: adj1 sets shaft thickness, adj2 sets head length.
	/// </summary>
	internal class NotchedBarShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double maxHeadAdjust;
		private double shaftAdjust;
		private double headAdjust;
		private double headLength;
		private double headEnd;
		private double shaftHalfHeight;
		private double shaftTop;
		private double shaftBottom;
		private double insetLength;
		private double insetStart;

		public NotchedBarShape(NorvoZo.Drawing.Shape oShape)
		{
			this.m_shShape = oShape;
			// Clear list precisely, so no AdjustValues come through, if previously set on Shape
			oShape.Geometry.Content.Clear();
			// Both adjusts default to 50000, half the range, before any loaded values are applied.
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000);
			SetLoadedAvLstValues(oShape);
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// The head limit is 100000 times w over ss, so the head can reach the full width; for
			// a wide shape w 200000, ss 100000, adj2 may go up to 200000.
			this.maxHeadAdjust = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(100000, w, ss);
			this.shaftAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 100000);
			headAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj2, this.maxHeadAdjust);
			headLength = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, headAdjust, 100000);
			headEnd = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(l, headLength, 0);
			// Shaft height is h times adj1 over 200000, halved so it spreads evenly about vc; e.g.
			// h 100000, adj1 50000 gives shaftHalfHeight 25000.
			shaftHalfHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, this.shaftAdjust, 200000);
			shaftTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, shaftHalfHeight);
			shaftBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, shaftHalfHeight, 0);
			// insetLength and insetStart are derived here but never used by the outline below.
			insetLength = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(shaftTop, headLength, hd2);
			insetStart = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(headEnd, 0, insetLength);

			if (m_shShape.Geometry.Content.Count == 0)
			{
				// Loaded values are used only when the file supplied them; otherwise both handles
				// start at 50000.
				double initialValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 50000;
				NorvoZo.Drawing.AdjustObject avMin =
					new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(r / 12700, shaftTop / 12700, false),
					"Adj1", 0, 100000, initialValue,
					Shape, true);
				avMin.DefaultValue = 50000;
				m_shShape.Geometry.Content.Add(avMin);

				initialValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 50000;
				// The head handle's upper bound is maxHeadAdjust, so it depends on the aspect
				// ratio when the handle is created.
				NorvoZo.Drawing.AdjustObject avMax =
					new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(headEnd / 12700, t / 12700, false),
					"Adj2", 0, this.maxHeadAdjust, initialValue,
					Shape, false);
				avMax.DefaultValue = 50000;
				m_shShape.Geometry.Content.Add(avMax);
			}
			else
			{
				// Handle order is fixed: index 0 is the shaft handle and index 1 the head handle,
				// matching the order they were added.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(r / 12700, shaftTop / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(headEnd / 12700, t / 12700, false);
			}

			// Loaded values are dropped after the first build, so later builds always use adj1 and
			// adj2.
			m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The outline runs from the arrow tip at the left middle, around the head and shaft,
			// and closes back at the tip.
			var moveTo = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
			var lnTo2 = NorvoZo.Drawing.SVGHelper.LnTo(moveTo.EmuX, moveTo.EmuY, headEnd, t, true, m_pthCurrentPath);
			var lnTo3 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo2.EmuX, lnTo2.EmuY, headEnd, shaftTop, true, m_pthCurrentPath);
			var lnTo4 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo3.EmuX, lnTo3.EmuY, r, shaftTop, true, m_pthCurrentPath);
			var lnTo5 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo4.EmuX, lnTo4.EmuY, r, shaftBottom, true, m_pthCurrentPath);
			var lnTo6 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo5.EmuX, lnTo5.EmuY, headEnd, shaftBottom, true, m_pthCurrentPath);
			var lnTo7 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo6.EmuX, lnTo6.EmuY, headEnd, b, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath); NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
