using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares one guide field and sets no
	/// adjustment defaults.
	/// </summary>
	internal class ShapeGdiBare1Epsilon : NorvoZo.Drawing.ShapeObjectGDI
	{	
		#region vars

		// Fields
		private double guide1;
		
		#endregion

		#region methods

		// Methods
		public ShapeGdiBare1Epsilon(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
		#endregion
	}
}
