using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class OneAdjustShapeD : ShapeObjectGDI
	{
		double			    guide1;
		double			    guide2;
		double			    guide3;
		double			    guide4;
		double			    guide5;
		double			    guide6;
		double			    guide7;
		double			    guide8;
		double			    guide9;
		double			    guide10;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public OneAdjustShapeD(
			Shape shShape)
		{			
			// The formulas are cleared before the single handle default is assigned.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// The one handle, adj, defaults to 25000.
			adj = SVGHelper.FmlaLiteralValue(25000);

			// Must follow the default, or the 25000 would overwrite the stored value.
			SetLoadedAvLstValues(m_shShape);

		}
	}    
}
