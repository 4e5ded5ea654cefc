using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides, sets adj to 25000 and sets vf to 115470, flagged to be
	/// kept.
	/// </summary>
	internal class ShapeGdiAdjustVfSaved25000 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18;
		double guide19, guide20;
		

		// Methods
		public ShapeGdiAdjustVfSaved25000(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment value
			// from the "Adjustment values" member
			this.adj = SVGHelper.FmlaLiteralValue(25000.0);
			this.vf = SVGHelper.FmlaLiteralValue(115470.0);
			// This flag marks vf for keeping; hf is left without one in this class.
			this.SaveVF = true;
			// Runs last so that saved values override both adj and vf.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
