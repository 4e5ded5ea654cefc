using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeJ : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeJ(
			Shape shShape)
		{			
			// Only the formulas are cleared. No handles are set and none are loaded.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		}
	}    
}
