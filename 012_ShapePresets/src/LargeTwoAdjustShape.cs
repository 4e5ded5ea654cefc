using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class LargeTwoAdjustShape : ShapeObjectGDI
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

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public LargeTwoAdjustShape(
			Shape shShape)
		{			
			// The constructor keeps this instance, so later changes to the underlying shape are
			// seen here. The stored formulas are cleared before any handle value is set.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// Defaults come before the loaded handle values, so a value stored in the document
			// replaces them and a missing one keeps them.
			adj1 = SVGHelper.FmlaLiteralValue(2700000.0);
			adj2 = SVGHelper.FmlaLiteralValue(16200000.0);

			// This must stay last; moving it above the defaults would let them overwrite the
			// values read from the document.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}   
}
