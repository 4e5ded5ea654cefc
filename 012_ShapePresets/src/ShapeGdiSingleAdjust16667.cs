using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and gives the single adjustment a default of 16667.
	/// </summary>
	internal class ShapeGdiSingleAdjust16667 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7;

		
		// Methods
		public ShapeGdiSingleAdjust16667(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment value
			// from the "Adjustment values" member
			this.adj = SVGHelper.FmlaLiteralValue(16667.0);
			// Runs after the default so that a value saved with the shape replaces 16667 rather
			// than being overwritten by it.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
