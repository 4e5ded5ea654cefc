using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares two guide fields and sets no
	/// adjustment defaults.
	/// </summary>
	internal class ShapeGdiBare2Beta : NorvoZo.Drawing.ShapeObjectGDI
	{
		#region vars

		// Fields
		private double guide1, guide2;
		
		#endregion

		#region methods

		// Methods
		public ShapeGdiBare2Beta(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}

		#endregion
	}
}
