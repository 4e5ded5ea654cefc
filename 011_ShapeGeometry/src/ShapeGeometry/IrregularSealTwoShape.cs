namespace ShapeGeometry
{
	/// <summary>
	/// Second jagged burst seal, with a different spike pattern on the same 21600 grid, also
	/// without adjust handles.
	/// </summary>
	internal class IrregularSealTwoShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double horizontalGuide1;
		private double horizontalGuide2;
		private double horizontalGuide3;
		private double horizontalGuide4;

		private double verticalGuide1;
		private double verticalGuide2;
		private double verticalGuide3;
		private double verticalGuide4;

		private double verticalGuide5;
		private double verticalGuide6;
		private double verticalGuide7;

		public IrregularSealTwoShape(NorvoZo.Drawing.Shape oParent)
		{
			this.m_shShape = oParent;
			// Handles are cleared because this shape takes no adjust values.
			oParent.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);

			// Each guide is a grid value scaled to size; e.g. h 10800 halves verticalGuide1 from
			// 1887 to 943.5.
			this.horizontalGuide1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 9722, 21600);
			this.horizontalGuide2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 5372, 21600);
			horizontalGuide3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 11612, 21600);
			horizontalGuide4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 14640, 21600);
			verticalGuide1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 1887, 21600);
			verticalGuide2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 6382, 21600);
			verticalGuide3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 12877, 21600);
			verticalGuide4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 19712, 21600);
			verticalGuide5 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 18842, 21600);
			verticalGuide6 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 15935, 21600);
			verticalGuide7 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 6645, 21600);
			// Points are given in grid units; the guides above are not used in the outline itself.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// The walk goes clockwise from an inner point, each pair of points being a spike tip
			// and the notch after it.
			var moveTo = NorvoZo.Drawing.SVGHelper.MoveTo(11462, 4342, m_pthCurrentPath);

			var lnTo = NorvoZo.Drawing.SVGHelper.LnTo(moveTo.EmuX, moveTo.EmuY, 14790, 0, true, m_pthCurrentPath);
			var lnTo2 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo.EmuX, lnTo.EmuY, 14525, 5777, true, m_pthCurrentPath);

			var lnTo3 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo2.EmuX, lnTo2.EmuY, 18007, 3172, true, m_pthCurrentPath);
			var lnTo4 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo3.EmuX, lnTo3.EmuY, 16380, 6532, true, m_pthCurrentPath);

			var lnTo5 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo4.EmuX, lnTo4.EmuY, 21600, 6645, true, m_pthCurrentPath);
			var lnTo6 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo5.EmuX, lnTo5.EmuY, 16985, 9402, true, m_pthCurrentPath);

			var lnTo7 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo6.EmuX, lnTo6.EmuY, 18270, 11290, true, m_pthCurrentPath);
			var lnTo8 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo7.EmuX, lnTo7.EmuY, 16380, 12310, true, m_pthCurrentPath);



			var lnTo9 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo8.EmuX, lnTo8.EmuY, 18877, 15632, true, m_pthCurrentPath);
			var lnTo10 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo9.EmuX, lnTo9.EmuY, 14640, 14350, true, m_pthCurrentPath);

			var lnTo11 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo10.EmuX, lnTo10.EmuY, 14942, 17370, true, m_pthCurrentPath);
			var lnTo12 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo11.EmuX, lnTo11.EmuY, 12180, 15935, true, m_pthCurrentPath);

			var lnTo13 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo12.EmuX, lnTo12.EmuY, 11612, 18842, true, m_pthCurrentPath);
			var lnTo14 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo13.EmuX, lnTo13.EmuY, 9872, 17370, true, m_pthCurrentPath);

			var lnTo15 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo14.EmuX, lnTo14.EmuY, 8700, 19712, true, m_pthCurrentPath);
			var lnTo16 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo15.EmuX, lnTo15.EmuY, 7527, 18125, true, m_pthCurrentPath);

			var lnTo17 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo16.EmuX, lnTo16.EmuY, 4917, 21600, true, m_pthCurrentPath);
			var lnTo18 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo17.EmuX, lnTo17.EmuY, 4805, 18240, true, m_pthCurrentPath);

			var lnTo19 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo18.EmuX, lnTo18.EmuY, 1285, 17825, true, m_pthCurrentPath);
			var lnTo20 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo19.EmuX, lnTo19.EmuY, 3330, 15370, true, m_pthCurrentPath);
			var lnTo21 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo20.EmuX, lnTo20.EmuY, 0, 12877, true, m_pthCurrentPath);

			var lnTo22 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo21.EmuX, lnTo21.EmuY, 3935, 11592, true, m_pthCurrentPath);
			var lnTo23 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo22.EmuX, lnTo22.EmuY, 1172, 8270, true, m_pthCurrentPath);

			var lnTo24 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo23.EmuX, lnTo23.EmuY, 5372, 7817, true, m_pthCurrentPath);
			var lnTo25 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo24.EmuX, lnTo24.EmuY, 4502, 3625, true, m_pthCurrentPath);

			var lnTo26 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo25.EmuX, lnTo25.EmuY, 8550, 6382, true, m_pthCurrentPath);
			var lnTo27 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo26.EmuX, lnTo26.EmuY, 9722, 1887, true, m_pthCurrentPath);


			// Closing from the last tip back to the start point finishes the outline.
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
