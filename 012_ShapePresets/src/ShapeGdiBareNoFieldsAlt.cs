using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it has no fields and no adjustment
	/// defaults.
	/// </summary>
	internal class ShapeGdiBareNoFieldsAlt : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Methods
		public ShapeGdiBareNoFieldsAlt(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
