using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeE : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;
		double			    guide3;
		double			    guide4;
		double			    guide5;
		double			    guide6;
		double			    guide7;
		double			    guide8;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public BareShapeE(
			Shape shShape)
		{			
			// Construction only binds the shape and clears its formulas; no handle values are set
			// or loaded.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		}
	}    
}
