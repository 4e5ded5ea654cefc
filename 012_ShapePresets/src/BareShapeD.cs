using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeD : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeD(
			Shape shShape)
		{			
			// There are no handles to default, and loaded handle values are not applied for this
			// shape.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		}
	}    
}
