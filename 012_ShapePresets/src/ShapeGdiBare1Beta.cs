using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares one guide field and sets no
	/// adjustment defaults.
	/// </summary>
	internal class ShapeGdiBare1Beta : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1;

		
		// Methods
		public ShapeGdiBare1Beta(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
