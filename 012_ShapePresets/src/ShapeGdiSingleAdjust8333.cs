using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and gives adj a default of 8333.
	/// </summary>
	internal class ShapeGdiSingleAdjust8333 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9;

		
		// Methods
		public ShapeGdiSingleAdjust8333(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment value
			// from the "Adjustment values" member
			this.adj = SVGHelper.FmlaLiteralValue(8333.0);
			// Runs after the default so a saved adj replaces 8333.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
