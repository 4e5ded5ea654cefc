using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class OneAdjustShapeA2 : ShapeObjectGDI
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
		public OneAdjustShapeA2(
			Shape shShape)
		{			
			// The formulas are cleared before the single handle default is set.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// This shape has one handle, named adj rather than adj1, and it defaults to 25000.
			adj = SVGHelper.FmlaLiteralValue(25000);

			// The loaded value, if present, replaces the 25000 default.
			SetLoadedAvLstValues(m_shShape);

		}
	}    
}
