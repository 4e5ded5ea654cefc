using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class OneAdjustShapeC : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;
		double			    guide3;
		double			    guide4;
		double			    guide5;
		double			    guide6;
		double			    guide7;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public OneAdjustShapeC(
			Shape shShape)
		{			
			// The formulas are emptied before the single default is set.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// The one handle, adj, defaults to 50000.
			adj = SVGHelper.FmlaLiteralValue(50000);

			// Any value loaded from the document overrides the 50000 default.
			SetLoadedAvLstValues(m_shShape);

		}
	}    
}
