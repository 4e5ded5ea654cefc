using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>Generates svg data for a shape</summary> 
	internal class CurvedSideShape : ShapeObjectSVG
	{
		
		#region								Constructors

		/// <summary>
		/// Clears any existing handles so that CreatePaths rebuilds them from the count-zero
		/// branch.
		/// </summary>
		public CurvedSideShape(NorvoZo.Drawing.Shape sh)
			: base()
		{
			Shape shape = sh;				 			

			// Set the defaults
			m_shShape = shape;
			shape.Geometry.Content.Clear();			 			

			// Adjustment values
			adj1 = SVGHelper.FmlaLiteralValue(12500);
			adj2 = SVGHelper.FmlaLiteralValue(0);
			// Literal defaults are set first so that values loaded from the shape's adjust list
			// can override them.
			this.SetLoadedAvLstValues(shape);
		}
		#endregion							Constructors

		//* Methods **********************************************************

		#region								Methods

		/// <summary> Calculated based on the formula specified in the ECMA spec
		///unless it is overridden in the class itself </summary>
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			// The adjust value is pinned to 0..20000 before use, so out-of-range stored values
			// cannot push the curves past the shape's bounds.
			double f4 = SVGHelper.FmlaPinTo(0, this.adj1, 20000);
			double f5 = SVGHelper.FmlaPinTo(-10000, this.adj2, 10000);
			double f7 = SVGHelper.FmlaMultiplyDivide(h, f4, 100000);
			// The control offset is ten thirds of the curve depth; with h = 100000 and adj1 =
			// 12500, f7 = 12500 and f8 is about 41667.
			double f8 = SVGHelper.FmlaMultiplyDivide(f7, 10, 3);
			double f9 = SVGHelper.FmlaAddSubtract(f7, 0, f8);
			double f10 = SVGHelper.FmlaAddSubtract(f7, f8, 0);
			double f11 = SVGHelper.FmlaAddSubtract(b, 0, f7);
			double f12 = SVGHelper.FmlaAddSubtract(f11, 0, f8);
			double f13 = SVGHelper.FmlaAddSubtract(f11, f8, 0);
			double f15 = SVGHelper.FmlaMultiplyDivide(w, f5, 100000);
			double f20 = SVGHelper.FmlaMultiplyDivide(w, f5, 50000);
			double f21 = SVGHelper.FmlaAbsoluteValue(f15);
			// These pick either the positive or the negative offset so that only one side (left or
			// right) is shifted, depending on the sign of adj2.
			double f22 = SVGHelper.FmlaIfElse(f20, 0, f20);
			double f23 = SVGHelper.FmlaAddSubtract(l, 0, f22);
			double f24 = SVGHelper.FmlaIfElse(f20, f20, 0);
			double f25 = SVGHelper.FmlaAddSubtract(r, 0, f24);
			double f26 = SVGHelper.FmlaAddDivide(f22, f25, 3);
			double f27 = SVGHelper.FmlaAddSubtract(f23, f26, 0);
			double f28 = SVGHelper.FmlaAddDivide(f27, f25, 2);
			double f29 = SVGHelper.FmlaAddSubtract(l, f24, 0);
			double f30 = SVGHelper.FmlaAddSubtract(r, f22, 0);
			double f31 = SVGHelper.FmlaAddSubtract(f29, f26, 0);
			double f32 = SVGHelper.FmlaAddDivide(f31, f30, 2);
			double f33 = SVGHelper.FmlaAddSubtract(r, 0, f21);
			double f34 = SVGHelper.FmlaAddSubtract(hc, f15, 0);
			double f35 = SVGHelper.FmlaAddSubtract(hc, 0, f15);
			double f11Mod = SVGHelper.FmlaMaximumValue(f23, f29);
			double f25Mod = SVGHelper.FmlaMinimumValue(f25, f30);
			double f4Mod = SVGHelper.FmlaMultiplyDivide(h, f4, 50000);
			double f5Mod = SVGHelper.FmlaAddSubtract(b, 0, f4Mod);

			// Handles are created once; later calls only move the existing two, which relies on
			// Handles[0] and Handles[1] keeping this order.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				double dbl = 0.0f;
				try
				{
					if (m_shShape.Geometry.Attributes.ContainsKey("adj1"))
						dbl = adj1;
					else
						dbl = 12500;
				}
				catch { dbl = 12500; }

				// Handle positions are divided by 12700 to convert shape units to points.
				AdjustObject adjustObject = new AdjustHandle(new PathPoint(l / 12700, f7 / 12700, false),
				"Adj1", 0, 20000, dbl, Shape, false);
				adjustObject.DefaultValue = 12500;
				m_shShape.Geometry.Content.Add(adjustObject);

				try
				{
					if (m_shShape.Geometry.Attributes.ContainsKey("adj2"))
						dbl = adj2;
					else
						dbl = 0;
				}
				catch { dbl = 0; }

				adjustObject = new RadialAdjustHandle(new PathPoint(f34 / 12700, b / 12700, false),
				"Adj2", -10000, 10000, dbl, Shape, false);
				adjustObject.DefaultValue = 0;
				m_shShape.Geometry.Content.Add(adjustObject);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
				new PathPoint(l / 12700, f7 / 12700, false);

				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
				new PathPoint(f34 / 12700, b / 12700, false);
			}

            // reset the av lst parameters
            m_shShape.Geometry.Attributes = null;

			// The path is a top cubic curve, a right edge line and a bottom cubic curve, closed
			// back to the start.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint pt1, pt2, pt3, pt4;
			pt1 = SVGHelper.MoveTo(f23, f7, m_pthCurrentPath);
			pt2 = new PathPoint(f27, f9, true);
			pt3 = new PathPoint(f28, f10, true);
			pt4 = new PathPoint(f25, f7, true);
			pt1 = SVGHelper.CubicBezTo(pt1, pt2, pt3, pt4, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f30, f11, true, m_pthCurrentPath);
			pt2 = new PathPoint(f32, f13, true);
			pt3 = new PathPoint(f31, f12, true);
			pt4 = new PathPoint(f29, f11, true);
			pt1 = SVGHelper.CubicBezTo(pt1, pt2, pt3, pt4, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
		#endregion						 	Methods
	}
}
