using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets four adjustment defaults: the first three at
	/// 25000 and adj4 at 64977.
	/// </summary>
	internal class ShapeGdiFourAdjust25000 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18;
		private double guide19;
		
		
		// Methods
		public ShapeGdiFourAdjust25000(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj3 = SVGHelper.FmlaLiteralValue(25000.0);
			// adj4 differs from the other three, so it cannot be set with them in one shared
			// value.
			this.adj4 = SVGHelper.FmlaLiteralValue(64977.0);
			// Must run after all four defaults, so that each saved value overrides its own default
			// and the ones not saved keep theirs.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
