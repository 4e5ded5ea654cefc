using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeC : ShapeObjectGDI
	{

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeC(
			Shape shShape)
		{			
			// This shape has no guide fields and no handles. Construction only binds the shape and
			// empties its formulas.
			m_shShape = shShape;

			((CollectionBase)m_shShape.Geometry.Content).Clear();
		}
	}    
}
