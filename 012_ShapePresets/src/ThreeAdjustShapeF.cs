using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class ThreeAdjustShapeF : ShapeObjectGDI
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
		double			    guide20;
		double			    guide21;
		double			    guide22;
		double			    guide23;
		double			    guide24;
		double			    guide25;
		double			    guide26;
		double			    guide27;
		double			    guide28;
		double			    guide29;
		double			    guide30;
		double			    guide31;
		double			    guide32;
		double			    guide33;
		double			    guide34;
		double			    guide35;
		double			    guide36;
		double			    guide37;
		double			    guide38;
		double			    guide39;
		double			    guide40;
		double			    guide41;
		double			    guide42;

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public ThreeAdjustShapeF(
			Shape shShape)
		{			
			// The formulas are cleared first so nothing earlier carries into this preset.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// The defaults are 25000, 50000 and 12500; the third is half the first.
			adj1 = SVGHelper.FmlaLiteralValue(25000);
			adj2 = SVGHelper.FmlaLiteralValue(50000);
			adj3 = SVGHelper.FmlaLiteralValue(12500);

			// This must follow the defaults so that handle values from the document take
			// precedence.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
