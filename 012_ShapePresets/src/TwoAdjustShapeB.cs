using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class TwoAdjustShapeB : ShapeObjectGDI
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

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public TwoAdjustShapeB(
			Shape shShape)
		{			
			// Clearing comes first so that only this preset's setup remains on the shape.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
		
			// The first default is 6250. The second is zero, so a document that omits the second
			// handle leaves it at zero.
			adj1 = SVGHelper.FmlaLiteralValue(6250);
			adj2 = SVGHelper.FmlaLiteralValue(0);
			
			// The loaded values replace these defaults. Keep this after the assignments so the
			// document's values win.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
