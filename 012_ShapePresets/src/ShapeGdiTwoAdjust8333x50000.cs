using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets adj1 to 8333 and adj2 to 50000.
	/// </summary>
	internal class ShapeGdiTwoAdjust8333x50000 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14;


		// Methods
		public ShapeGdiTwoAdjust8333x50000(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(8333.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(50000.0);
			// Runs after both defaults so that saved values override them.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
