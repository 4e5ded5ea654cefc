using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class OneAdjustShapeB2 : ShapeObjectGDI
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
		public OneAdjustShapeB2(
			Shape shShape)
		{			
			// The formulas are cleared before the single handle default is assigned.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// There is one handle, adj1, with a default of 50000.
			adj1 = SVGHelper.FmlaLiteralValue(50000);

			// Runs after the default so the value stored in the document wins.
			SetLoadedAvLstValues(m_shShape);

		}
	}
}
