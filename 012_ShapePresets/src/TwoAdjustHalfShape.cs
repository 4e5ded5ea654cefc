using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class TwoAdjustHalfShape : ShapeObjectGDI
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

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public TwoAdjustHalfShape(
			Shape shShape)
		{			
			// The shape is stored first; the clear and the defaults below act on it.
			m_shShape = shShape;
			

			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// Both handles default to 50000. Values loaded next override either one.
			adj1 = SVGHelper.FmlaLiteralValue(50000);
			adj2 = SVGHelper.FmlaLiteralValue(50000);

			// Keep this after the defaults, or they would overwrite what the document stored.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
