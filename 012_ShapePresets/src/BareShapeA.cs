using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class BareShapeA : ShapeObjectGDI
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
		public BareShapeA(
			Shape shShape)
		{			
			// This shape has no adjustment handles, so it only clears formulas. Nothing loaded
			// from the document is applied here.
			m_shShape = shShape;
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		}
	}
}
