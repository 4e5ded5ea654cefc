using NorvoZo.Drawing;
using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares seven guide fields that nothing
	/// shown ever assigns.
	/// </summary>
	internal class ShapeGdiBare7 : ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7;


		// Methods
		public ShapeGdiBare7(Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
