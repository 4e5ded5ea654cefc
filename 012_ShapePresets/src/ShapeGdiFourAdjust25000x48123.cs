using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets four adjustment defaults: 25000, 25000, 12500
	/// and 48123. It declares twenty guide fields.
	/// </summary>
	internal class ShapeGdiFourAdjust25000x48123 : NorvoZo.Drawing.ShapeObjectGDI
	{
		#region vars

		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11;
		private double guide12, guide13, guide14, guide15, guide16, guide17, guide18;
		private double guide19, guide20;
		
		#endregion

		#region methods

		// Methods
		public ShapeGdiFourAdjust25000x48123(NorvoZo.Drawing.Shape e)
		{
			// Stored first, because both calls after it use m_shShape.
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj3 = SVGHelper.FmlaLiteralValue(12500.0);
			// adj4 is 48123, not a round figure like the other three defaults.
			this.adj4 = SVGHelper.FmlaLiteralValue(48123.0);
			// Must run after all four defaults, so that each saved value overrides its own default
			// and the ones not saved keep theirs.
			this.SetLoadedAvLstValues(m_shShape);
		}
		#endregion
	}
}
