using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class TwoAdjustShapeC : ShapeObjectGDI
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
		public TwoAdjustShapeC(
			Shape shShape)
		{			
			// The formulas are emptied before the two defaults are set.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// Both handles default to 50000.
			adj1 = SVGHelper.FmlaLiteralValue(50000);
			adj2 = SVGHelper.FmlaLiteralValue(50000);

			// Runs last so the stored values override the defaults.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}    
}
