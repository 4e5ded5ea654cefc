using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and gives adj a default of 12500.
	/// </summary>
	internal class ShapeGdiSingleAdjust12500Alt : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11;

		
		// Methods
		public ShapeGdiSingleAdjust12500Alt(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment value
			// from the "Adjustment values" member
			this.adj = SVGHelper.FmlaLiteralValue(12500.0);
			// Runs after the default so a saved adj replaces 12500.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
