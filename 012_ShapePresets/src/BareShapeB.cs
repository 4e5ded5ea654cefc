using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeB : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;
		double			    guide3;
		double			    guide4;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeB(
			Shape shShape)
		{			
			// There are no handles, so no defaults are set and no loaded values are applied. Only
			// the formulas are cleared.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();

		}		
	}    
}
