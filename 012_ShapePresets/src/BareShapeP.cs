using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeP : ShapeObjectGDI
	{

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeP(
			Shape shShape)
		{			
			// There are no guide fields and no handles. The constructor only binds the shape and
			// clears its formulas.
			m_shShape = shShape;

			((CollectionBase)m_shShape.Geometry.Content).Clear();

		}

	}

}
