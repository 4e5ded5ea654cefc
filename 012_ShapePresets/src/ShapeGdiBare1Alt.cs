using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares one guide field and sets no
	/// defaults.
	/// </summary>
	internal class ShapeGdiBare1Alt : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1;

		
		// Methods
		public ShapeGdiBare1Alt(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
