using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and gives adj1 a default of 12500.
	/// </summary>
	internal class ShapeGdiSingleAdjust12500 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4;

		
		// Methods
		public ShapeGdiSingleAdjust12500(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(12500.0);
			// Runs after the default so a saved adj1 replaces 12500 instead of being reset to it.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
