using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and gives adj a default of 50000.
	/// </summary>
	internal class ShapeGdiSingleAdjust50000 : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Fields
		double guide1, guide2, guide3, guide4, guide5, guide6;


		// Methods
		public ShapeGdiSingleAdjust50000(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
			
			// setting the default adjustment value
			// from the "Adjustment values" member
			this.adj = SVGHelper.FmlaLiteralValue(50000.0);
			// Runs after the default so a saved adj replaces 50000.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
