using System.Drawing.Drawing2D;

namespace ShapePresets
{
	/// <summary>
	/// Takes the given shape and clears its guide list; it declares thirty-one guide fields and
	/// sets no adjustment defaults.
	/// </summary>
	internal class ShapeGdiBare30 : NorvoZo.Drawing.ShapeObjectGDI
	{	
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18;
		private double guide19, guide20, guide21, guide22, guide23, guide24, guide25, guide26, guide27, guide28, guide29, guide30, guide31;


		// Methods
		public ShapeGdiBare30(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;
			m_shShape.Geometry.Content.Clear();
		}
	}
}
