using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares two guide fields and sets no
	/// defaults.
	/// </summary>
	internal class ShapeGdiBare2Alt : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Fields
		private double guide1, guide2;


		// Methods
		public ShapeGdiBare2Alt(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
