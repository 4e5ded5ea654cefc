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
			oParent.AdjustValues.Handles.Clear();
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

			var lnTo = NorvoZo.Drawing.SVGHelper.LnTo(moveTo.X, moveTo.Y, 14790, 0, true, m_pthCurrentPath);
			var lnTo2 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo.X, lnTo.Y, 14525, 5777, true, m_pthCurrentPath);

			var lnTo3 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo2.X, lnTo2.Y, 18007, 3172, true, m_pthCurrentPath);
			var lnTo4 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo3.X, lnTo3.Y, 16380, 6532, true, m_pthCurrentPath);

			var lnTo5 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo4.X, lnTo4.Y, 21600, 6645, true, m_pthCurrentPath);
			var lnTo6 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo5.X, lnTo5.Y, 16985, 9402, true, m_pthCurrentPath);

			var lnTo7 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo6.X, lnTo6.Y, 18270, 11290, true, m_pthCurrentPath);
			var lnTo8 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo7.X, lnTo7.Y, 16380, 12310, true, m_pthCurrentPath);



			var lnTo9 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo8.X, lnTo8.Y, 18877, 15632, true, m_pthCurrentPath);
			var lnTo10 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo9.X, lnTo9.Y, 14640, 14350, true, m_pthCurrentPath);

			var lnTo11 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo10.X, lnTo10.Y, 14942, 17370, true, m_pthCurrentPath);
			var lnTo12 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo11.X, lnTo11.Y, 12180, 15935, true, m_pthCurrentPath);

			var lnTo13 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo12.X, lnTo12.Y, 11612, 18842, true, m_pthCurrentPath);
			var lnTo14 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo13.X, lnTo13.Y, 9872, 17370, true, m_pthCurrentPath);

			var lnTo15 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo14.X, lnTo14.Y, 8700, 19712, true, m_pthCurrentPath);
			var lnTo16 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo15.X, lnTo15.Y, 7527, 18125, true, m_pthCurrentPath);

			var lnTo17 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo16.X, lnTo16.Y, 4917, 21600, true, m_pthCurrentPath);
			var lnTo18 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo17.X, lnTo17.Y, 4805, 18240, true, m_pthCurrentPath);

			var lnTo19 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo18.X, lnTo18.Y, 1285, 17825, true, m_pthCurrentPath);
			var lnTo20 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo19.X, lnTo19.Y, 3330, 15370, true, m_pthCurrentPath);
			var lnTo21 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo20.X, lnTo20.Y, 0, 12877, true, m_pthCurrentPath);

			var lnTo22 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo21.X, lnTo21.Y, 3935, 11592, true, m_pthCurrentPath);
			var lnTo23 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo22.X, lnTo22.Y, 1172, 8270, true, m_pthCurrentPath);

			var lnTo24 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo23.X, lnTo23.Y, 5372, 7817, true, m_pthCurrentPath);
			var lnTo25 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo24.X, lnTo24.Y, 4502, 3625, true, m_pthCurrentPath);

			var lnTo26 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo25.X, lnTo25.Y, 8550, 6382, true, m_pthCurrentPath);
			var lnTo27 = NorvoZo.Drawing.SVGHelper.LnTo(lnTo26.X, lnTo26.Y, 9722, 1887, true, m_pthCurrentPath);


			// Closing from the last tip back to the start point finishes the outline.
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
