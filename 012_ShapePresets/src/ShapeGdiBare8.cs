using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares eight guide fields and sets no
	/// adjustment defaults.
	/// </summary>
	internal class ShapeGdiBare8 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8;

		
		// Methods
		public ShapeGdiBare8(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
