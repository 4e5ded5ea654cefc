using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets hf to 102572 and vf to 105210. Unlike the
	/// others, it sets formula values, not adjustments.
	/// </summary>
	internal class ShapeGdiHfVfSaved102572x105210 : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18;
		private double guide19;


		// Methods
		public ShapeGdiHfVfSaved102572x105210(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default formula values
			// from the "Adjustment values" member
			this.hf = SVGHelper.FmlaLiteralValue(102572.0);
			// Marks hf as one to keep, set right after its value so the flag and the value stay
			// together.
			this.SaveHF = true;
			this.vf = SVGHelper.FmlaLiteralValue(105210.0);
			// Marks vf as one to keep, in the same way as hf.
			this.SaveVF = true;

			// Runs after both factors and flags are set, so that a saved hf or vf overrides the
			// default pair.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
