using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class FourAdjustShapeA : ShapeObjectGDI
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
		double			    guide15;
		double			    guide16;
		double			    guide17;
		double			    guide18;
		double			    guide19;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public FourAdjustShapeA(
			Shape shShape)
		{			
			// The formulas are cleared before four defaults are assigned.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// The first three handles share a default of 25000.
			adj1 = SVGHelper.FmlaLiteralValue(25000);
			adj2 = SVGHelper.FmlaLiteralValue(25000);
			adj3 = SVGHelper.FmlaLiteralValue(25000);
			// Only the fourth handle differs, with a default of 64977.
			adj4 = SVGHelper.FmlaLiteralValue(64977);

			// Applied after all four defaults; any handle the document omits keeps its value from
			// above.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
