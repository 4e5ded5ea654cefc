using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class ThreeAdjustShapeA2 : ShapeObjectGDI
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
		double			    guide11;
		double			    guide12;
		double			    guide13;
		double			    guide14;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public ThreeAdjustShapeA2(
			Shape shShape)
		{			
			// The formulas are cleared first, then three defaults are set, then the document's
			// values are applied.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// All three handles start at 50000.
			adj1 = SVGHelper.FmlaLiteralValue(50000);
			adj2 = SVGHelper.FmlaLiteralValue(50000);
			adj3 = SVGHelper.FmlaLiteralValue(50000);

			// Any handle the document supplies replaces its 50000 default; this call must follow
			// the assignments above.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
