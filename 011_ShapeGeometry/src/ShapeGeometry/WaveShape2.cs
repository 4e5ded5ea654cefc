namespace ShapeGeometry
{
	/// <summary>
	/// Band whose top and bottom edges are each a double wave; adj1 sets the wave height and adj2
	/// shifts the waves horizontally.
	/// </summary>
	internal class WaveShape2 : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double heightAdjust;
		private double shiftAdjust;
		private double waveHeight;
		private double waveDepth;
		private double topControlY1;
		private double topControlY2;
		private double bottomBaseY;
		private double bottomControlY1;
		private double bottomControlY2;
		private double halfShift;
		private double fullShift;
		private double absoluteHalfShift;
		private double negativeShift;
		private double topLeftX;
		private double positiveShift;
		private double topRightX;
		private double sixthWidth;
		private double topControlX1;
		private double thirdWidth;
		private double topControlX2;
		private double topMidX;
		private double topControlX3;
		private double topControlX4;
		private double bottomLeftX;
		private double bottomRightX;
		private double bottomControlX4;
		private double bottomControlX3;
		private double bottomMidX;
		private double bottomControlX2;
		private double bottomControlX1;
		private double rightInsetX;
		private double shiftHandleX;
		private double textLeftX;
		private double textRightX;
		private double doubleWaveHeight;
		private double textBottomY;
		public WaveShape2(NorvoZo.Drawing.Shape shape)
		{
			m_shShape = shape;
			shape.Geometry.Content.Clear();
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(6250.0);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(0.0);
			SetLoadedAvLstValues(shape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// Height is capped at 12500, so the wave amplitude is at most an eighth of h.
			heightAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0, adj1, 12500.0);
			shiftAdjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(-10000.0, adj2, 10000.0);
			waveHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, heightAdjust, 100000.0);
			// Control points sit 10/3 of the amplitude above and below the base line. Example:
			// with h = 800 and adj1 = 6250, waveHeight = 50 and the controls are at about -116.7
			// and 216.7.
			waveDepth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(waveHeight, 10.0, 3.0);
			topControlY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(waveHeight, 0.0, waveDepth);
			topControlY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(waveHeight, waveDepth, 0.0);
			bottomBaseY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0.0, waveHeight);
			bottomControlY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomBaseY, 0.0, waveDepth);
			bottomControlY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomBaseY, waveDepth, 0.0);
			halfShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, shiftAdjust, 100000.0);
			// fullShift is twice halfShift. The sign of adj2 decides whether the top edge is
			// pulled in from the right or the bottom edge from the left.
			fullShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, shiftAdjust, 50000.0);
			absoluteHalfShift = NorvoZo.Drawing.SVGHelper.FmlaAbsoluteValue(halfShift);
			// Keeps fullShift only when it is negative; positiveShift below keeps only positive
			// values. Exactly one of them is nonzero unless the shift is zero.
			negativeShift = NorvoZo.Drawing.SVGHelper.FmlaIfElse(fullShift, 0.0, fullShift);
			topLeftX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(l, 0.0, negativeShift);
			positiveShift = NorvoZo.Drawing.SVGHelper.FmlaIfElse(fullShift, fullShift, 0.0);
			topRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0.0, positiveShift);
			// Computed as (negativeShift + topRightX) / 6 and reused as the step for both waves.
			// This assumes the left edge is at 0, so the sum equals the wave length.
			sixthWidth = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(negativeShift, topRightX, 6.0);
			topControlX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(topLeftX, sixthWidth, 0.0);
			thirdWidth = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(negativeShift, topRightX, 3.0);
			topControlX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(topLeftX, thirdWidth, 0.0);
			topMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(topLeftX, topRightX, 2.0);
			topControlX3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(topMidX, sixthWidth, 0.0);
			// The last top control is halfway between the third control and the right end.
			topControlX4 = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(topControlX3, topRightX, 2.0);
			bottomLeftX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(l, positiveShift, 0.0);
			bottomRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, negativeShift, 0.0);
			bottomControlX4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomLeftX, sixthWidth, 0.0);
			bottomControlX3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomLeftX, thirdWidth, 0.0);
			bottomMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(bottomLeftX, bottomRightX, 2.0);
			bottomControlX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bottomMidX, sixthWidth, 0.0);
			// The bottom wave mirrors the top wave in the opposite direction: control X names
			// count from the right, because the bottom edge is traced right to left.
			bottomControlX1 = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(bottomControlX2, bottomRightX, 2.0);
			rightInsetX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0.0, absoluteHalfShift);
			shiftHandleX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, halfShift, 0.0);
			// The text bounds are the overlap of the two shifted waves and stay inside both; none
			// of these values is used in the outline here.
			textLeftX = NorvoZo.Drawing.SVGHelper.FmlaMaximumValue(topLeftX, bottomLeftX);
			textRightX = NorvoZo.Drawing.SVGHelper.FmlaMinimumValue(topRightX, bottomRightX);
			doubleWaveHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, heightAdjust, 50000.0);
			textBottomY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0.0, doubleWaveHeight);
			App.Geometry.PathPoint point;
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject handle;
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1"))
				{
					double value = adj1;
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, waveHeight / 12700.0, false), "Adj1", 0.0, 12500.0, value, Shape, false);
				}
				else
				{
					double value = 6250.0;
					handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700.0, waveHeight / 12700.0, false), "Adj1", 0.0, 12500.0, value, Shape, false);
				}
				handle.DefaultValue = 6250.0;
				m_shShape.Geometry.Content.Add(handle);
				// The second handle must be added after the first, because the else branch
				// addresses them by index 0 and 1.
				if (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2"))
				{
					double value = adj2;
					handle = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(shiftHandleX / 12700.0, b / 12700.0, false), "Adj2", -10000.0, 10000.0, value, Shape, false);
				}
				else
				{
					double value = 0.0;
					handle = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(shiftHandleX / 12700.0, b / 12700.0, false), "Adj2", -10000.0, 10000.0, value, Shape, false);
				}
				handle.DefaultValue = 0.0;
				m_shShape.Geometry.Content.Add(handle);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700.0, waveHeight / 12700.0, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(shiftHandleX / 12700.0, b / 12700.0, false);
			}
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
			point = NorvoZo.Drawing.SVGHelper.MoveTo(topLeftX, waveHeight, m_pthCurrentPath);
			ipt2 = new App.Geometry.PathPoint(topControlX1, topControlY1, true);
			ipt3 = new App.Geometry.PathPoint(topControlX2, topControlY2, true);
			ipt4 = new App.Geometry.PathPoint(topMidX, waveHeight, true);
			point = NorvoZo.Drawing.SVGHelper.CubicBezTo(point, ipt2, ipt3, ipt4, m_pthCurrentPath);
			ipt2 = new App.Geometry.PathPoint(topControlX3, topControlY1, true);
			ipt3 = new App.Geometry.PathPoint(topControlX4, topControlY2, true);
			ipt4 = new App.Geometry.PathPoint(topRightX, waveHeight, true);
			point = NorvoZo.Drawing.SVGHelper.CubicBezTo(point, ipt2, ipt3, ipt4, m_pthCurrentPath);
			point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, bottomRightX, bottomBaseY, true, m_pthCurrentPath);
			// On the bottom wave, Y controls swap order relative to the top wave, which keeps the
			// wave phase matching as it runs in reverse.
			ipt2 = new App.Geometry.PathPoint(bottomControlX1, bottomControlY2, true);
			ipt3 = new App.Geometry.PathPoint(bottomControlX2, bottomControlY1, true);
			ipt4 = new App.Geometry.PathPoint(bottomMidX, bottomBaseY, true);
			point = NorvoZo.Drawing.SVGHelper.CubicBezTo(point, ipt2, ipt3, ipt4, m_pthCurrentPath);
			ipt2 = new App.Geometry.PathPoint(bottomControlX3, bottomControlY2, true);
			ipt3 = new App.Geometry.PathPoint(bottomControlX4, bottomControlY1, true);
			ipt4 = new App.Geometry.PathPoint(bottomLeftX, bottomBaseY, true);
			point = NorvoZo.Drawing.SVGHelper.CubicBezTo(point, ipt2, ipt3, ipt4, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
