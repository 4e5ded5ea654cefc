using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares four guide fields and sets no
	/// defaults.
	/// </summary>
	internal class ShapeGdiBare4 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4;

		
		// Methods
		public ShapeGdiBare4(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
