namespace ShapeGeometry
{
	/// <summary>
	/// First jagged burst seal, drawn on a fixed 21600 by 21600 grid with no adjust handles.
	/// </summary>
	internal class IrregularSealOneShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double horizontalGuide1;
		private double horizontalGuide2;
		private double horizontalGuide3;
		private double horizontalGuide4;
		private double verticalGuide1;
		private double verticalGuide2;
		private double verticalGuide3;
		private double verticalGuide4;

		public IrregularSealOneShape(NorvoZo.Drawing.Shape oParent)
		{
			this.m_shShape = oParent;
			// The seal has no adjust values, so any handles left on the shape are removed.
			oParent.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Guides scale grid values to the real size; e.g. w 21600 gives horizontalGuide1 4627,
			// and w 43200 gives 9254.
			this.horizontalGuide1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 4627, 21600);
			this.horizontalGuide2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 8485, 21600);
			horizontalGuide3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 16702, 21600);
			horizontalGuide4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 14522, 21600);

			verticalGuide1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 6320, 21600);
			verticalGuide2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 8615, 21600);
			verticalGuide3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 13937, 21600);
			verticalGuide4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 13290, 21600);

			// The points below are raw grid coordinates, not the scaled guides, so the path relies
			// on being mapped from the 21600 grid.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The outline starts inside the shape and alternates outer spike tip with inner notch,
			// one pair per spike, going clockwise.
			var moveTo = NorvoZo.Drawing.SVGHelper.MoveTo(10800, 5800, m_pthCurrentPath);

			var lnTo = NorvoZo.Drawing.SVGHelper.LnTo(moveTo.EmuX, moveTo.EmuY, 14522, 0, true, m_pthCurrentPath);
			var lnTo2 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo.EmuX, lnTo.EmuY, 14155, 5325, true, m_pthCurrentPath);

			var lnTo3 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo2.EmuX, lnTo2.EmuY, 18380, 4457, true, m_pthCurrentPath);
			var lnTo4 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo3.EmuX, lnTo3.EmuY, 16702, 7315, true, m_pthCurrentPath);

			var lnTo5 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo4.EmuX, lnTo4.EmuY, 21097, 8137, true, m_pthCurrentPath);
			var lnTo6 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo5.EmuX, lnTo5.EmuY, 17607, 10475, true, m_pthCurrentPath);

			var lnTo7 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo6.EmuX, lnTo6.EmuY, 21600, 13290, true, m_pthCurrentPath);
			var lnTo8 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo7.EmuX, lnTo7.EmuY, 16837, 12942, true, m_pthCurrentPath);

			var lnTo9 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo8.EmuX, lnTo8.EmuY, 18145, 18095, true, m_pthCurrentPath);
			var lnTo10 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo9.EmuX, lnTo9.EmuY, 14020, 14457, true, m_pthCurrentPath);


			var lnTo11 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo10.EmuX, lnTo10.EmuY, 13247, 19737, true, m_pthCurrentPath);
			var lnTo12 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo11.EmuX, lnTo11.EmuY, 10532, 14935, true, m_pthCurrentPath);

			var lnTo13 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo12.EmuX, lnTo12.EmuY, 8485, 21600, true, m_pthCurrentPath);
			var lnTo14 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo13.EmuX, lnTo13.EmuY, 7715, 15627, true, m_pthCurrentPath);

			var lnTo15 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo14.EmuX, lnTo14.EmuY, 4762, 17617, true, m_pthCurrentPath);
			var lnTo16 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo15.EmuX, lnTo15.EmuY, 5667, 13937, true, m_pthCurrentPath);

			var lnTo17 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo16.EmuX, lnTo16.EmuY, 135, 14587, true, m_pthCurrentPath);
			var lnTo18 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo17.EmuX, lnTo17.EmuY, 3722, 11775, true, m_pthCurrentPath);
			var lnTo19 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo18.EmuX, lnTo18.EmuY, 0, 8615, true, m_pthCurrentPath);

			var lnTo20 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo19.EmuX, lnTo19.EmuY, 4627, 7617, true, m_pthCurrentPath);
			var lnTo21 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo20.EmuX, lnTo20.EmuY, 370, 2295, true, m_pthCurrentPath);

			var lnTo22 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo21.EmuX, lnTo21.EmuY, 7312, 6320, true, m_pthCurrentPath);
			var lnTo23 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo22.EmuX, lnTo22.EmuY, 8352, 2295, true, m_pthCurrentPath);


			// Closing joins the last notch back to the start point, completing the final spike.
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
