using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets both adjustments to a default of 50000.
	/// </summary>
	internal class ShapeGdiTwoAdjust50000 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10;

		
		// Methods
		public ShapeGdiTwoAdjust50000(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(50000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(50000.0);
			// Runs after both defaults so that saved values replace them, while any value the
			// shape lacks stays at 50000.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
