using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>Generates svg data for a shape</summary> 
	internal class ArcSegmentShape : ShapeObjectSVG
	{
		
		#region								Constructors

		public ArcSegmentShape(NorvoZo.Drawing.Shape sh)
			: base()
		{
			Shape shape = sh;				 			

			// Set the defaults
			m_shShape = shape;
			shape.Geometry.Content.Clear();			 			

			// Adjustment values
			adj1 = SVGHelper.FmlaLiteralValue(-20833);
			adj2 = SVGHelper.FmlaLiteralValue(62500);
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
			// Adjust values are in 1/100000 of the size, so with w = 100000, adj1 = -20833 puts
			// the tip 20833 units left of the centre.
			double f5 = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
			double f6 = SVGHelper.FmlaMultiplyDivide(h, adj2, 100000);
			double f7 = SVGHelper.FmlaAddSubtract(hc, f5, 0);
			double f8 = SVGHelper.FmlaAddSubtract(vc, f6, 0);
			double f9 = SVGHelper.FmlaMultiplyDivide(f5, h, 1);
			double f10 = SVGHelper.FmlaMultiplyDivide(f6, w, 1);
			// The tip direction uses adjustments scaled by the opposite dimension, so the angle
			// accounts for non-square shapes.
			double f14 = SVGHelper.FmlaArcTan(f9, f10);
			// The arc spans 660000 units (60000ths of a degree, 11 degrees) on each side of the
			// tip direction.
			double f15 = SVGHelper.FmlaAddSubtract(f14, 660000, 0);
			double f16 = SVGHelper.FmlaAddSubtract(f14, 0, 660000);
			double f17 = SVGHelper.FmlaCosine(wd2, f15);
			double f18 = SVGHelper.FmlaSine(hd2, f15);
			double f19 = SVGHelper.FmlaAddSubtract(hc, f17, 0);
			double f20 = SVGHelper.FmlaAddSubtract(vc, f18, 0);
			double f21 = SVGHelper.FmlaCosine(wd2, f16);
			double f22 = SVGHelper.FmlaSine(hd2, f16);
			double f23 = SVGHelper.FmlaAddSubtract(hc, f21, 0);
			double f24 = SVGHelper.FmlaAddSubtract(vc, f22, 0);
			double f25 = SVGHelper.FmlaArcTan(f17, f18);
			double f25MOD = SVGHelper.FmlaArcTan(f21, f22);
			double f26 = SVGHelper.FmlaAddSubtract(f25MOD, 0, f25);
			double f27 = SVGHelper.FmlaAddSubtract(f26, 21600000, 0);
			// A negative sweep is wrapped by adding a full circle (21600000), so the arc always
			// runs forward.
			double f28 = SVGHelper.FmlaIfElse(f26, f26, f27);
			double f29 = SVGHelper.FmlaCosine(wd2, 2700000);
			double f30 = SVGHelper.FmlaSine(hd2, 2700000);
			double f31 = SVGHelper.FmlaAddSubtract(hc, 0, f29);
			double f32 = SVGHelper.FmlaAddSubtract(hc, f29, 0);
			double f33 = SVGHelper.FmlaAddSubtract(vc, 0, f30);
			double f34 = SVGHelper.FmlaAddSubtract(vc, f30, 0);

			if (m_shShape.Geometry.Content.Count == 0)
			{
				double dbl = 0.0f;
				try
				{
					if (m_shShape.Geometry.Attributes.ContainsKey("adj1"))
						dbl = adj1;
					else
						dbl = -20833;
				}
				catch { dbl = -20833; }

				AdjustObject adjustObject = new RadialAdjustHandle(new PathPoint(f7 / 12700, f8 / 12700, false),
				"Adj1", -2147483647, 2147483647, dbl, Shape, false);
				adjustObject.DefaultValue = -20833;
				m_shShape.Geometry.Content.Add(adjustObject);

				try
				{
					if (m_shShape.Geometry.Attributes.ContainsKey("adj2"))
						dbl = adj2;
					else
						dbl = 62500;
				}
				catch { dbl = 62500; }

				adjustObject = new AdjustHandle(new PathPoint(f7 / 12700, f8 / 12700, false),
				"Adj2", -2147483647, 2147483647, dbl, Shape, false);
				adjustObject.DefaultValue = 62500;
				m_shShape.Geometry.Content.Add(adjustObject);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
				new PathPoint(f7 / 12700, f8 / 12700, false);

				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
				new PathPoint(f7 / 12700, f8 / 12700, false);
			}

            // reset the av lst parameters
            m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint pt1;
			pt1 = SVGHelper.MoveTo(f7, f8, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f19, f20, true, m_pthCurrentPath);
			// The outline goes from the tip to the arc start and along the ellipse through the
			// swept angle, then closes back to the tip.
			pt1 = SVGHelper.ArcTo(wd2, hd2, f25, f28, pt1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
		#endregion						 	Methods
	}
}
