using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets two adjustment defaults, adj1 at 15000 and adj2
	/// at 3526.
	/// </summary>
	internal class ShapeGdiTwoAdjust15000x3526 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18, guide19, guide20;
		private double guide21, guide22, guide23, guide24, guide25, guide26, guide27, guide28, guide29, guide30, guide31, guide32, guide33, guide34, guide35, guide36, guide37, guide38, guide39, guide40;
		private double guide41, guide42, guide43, guide44, guide45, guide46, guide47, guide48, guide49, guide50, guide51, guide52, guide53, guide54, guide55, guide56, guide57, guide58, guide59, guide60;
		private double guide61, guide62, guide63, guide64, guide65, guide66, guide67, guide68, guide69, guide70, guide71, guide72, guide73, guide74, guide75, guide76, guide77, guide78, guide79, guide80;
		private double guide81, guide82, guide83, guide84, guide85, guide86, guide87, guide88, guide89, guide90, guide91, guide92, guide93, guide94, guide95, guide96, guide97, guide98, guide99, guide100;
		private double guide101, guide102, guide103, guide104, guide105, guide106;


		// Methods
		public ShapeGdiTwoAdjust15000x3526(NorvoZo.Drawing.Shape e)
		{
			// The shape has to be stored before anything else, because the guide clearing and the
			// load of saved values both read it through m_shShape.
			this.m_shShape = e;
			// The guide list is cleared before the defaults go in, so no guides left from earlier
			// remain on the shape.
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(15000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(3526.0);
			// This must come last, so that values saved with the shape override both defaults; if
			// it ran first, the defaults would replace what was loaded.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
