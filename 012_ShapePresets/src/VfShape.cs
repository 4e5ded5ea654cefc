using System.Drawing.Drawing2D;
using System.Collections;
using NorvoZo;
using NorvoZo.Drawing;


namespace ShapePresets
{
	///<summary>
	///Internal object for the <see cref="NorvoZo.Drawing.Shape"/> object.
	///</summary>
	internal class VfShape : ShapeObjectGDI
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

		///<summary>
		///Public constructor for the <see cref="NorvoZo.Drawing.Shape"/> object.
		///</summary>
		///<param name="shShape">
		///Instance of the underlying <see cref="NorvoZo.Drawing.Shape"/> object.
		///</param>		
		public VfShape(
			Shape shShape)
		{			
			// The formulas are cleared before the vf value is set.
			m_shShape = shShape;
			
			((CollectionBase)m_shShape.Geometry.Content).Clear();
			// This preset sets vf instead of adjN handles, with a default of 105146.
			vf = SVGHelper.FmlaLiteralValue(105146);
			
			// SaveVF is set before the loaded values are applied, and only this preset sets it.
			SaveVF = true;

			// Applied last so a stored value replaces the 105146 default.
			SetLoadedAvLstValues(m_shShape);
						
		}
	}
}
