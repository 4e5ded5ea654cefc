using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it has no fields and sets no adjustment
	/// defaults.
	/// </summary>
	internal class ShapeGdiBareNoFields : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Methods
		public ShapeGdiBareNoFields(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
