using NorvoZo.Drawing;

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>Generates svg data for a shape</summary> 
	internal class NotchedFrameShape : ShapeObjectSVG
	{
		
		#region								Constructors

		public NotchedFrameShape(NorvoZo.Drawing.Shape sh)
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
			// The tip point is measured from the centre in 1/100000 of width and height; with w =
			// h = 100000, the defaults put it at hc - 20833, vc + 62500.
			double f11 = SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
			double f12 = SVGHelper.FmlaMultiplyDivide(h, adj2, 100000);
			double f13 = SVGHelper.FmlaAddSubtract(hc, f11, 0);
			double f14 = SVGHelper.FmlaAddSubtract(vc, f12, 0);
			double f15 = SVGHelper.FmlaAddSubtract(f13, 0, hc);
			double f16 = SVGHelper.FmlaAddSubtract(f14, 0, vc);
			// Scaling the horizontal offset by h/w lets the two offsets be compared on one scale;
			// f20 >= 0 means the tip lies more above or below than to the side.
			double f17 = SVGHelper.FmlaMultiplyDivide(f11, h, w);
			double f18 = SVGHelper.FmlaAbsoluteValue(f12);
			double f19 = SVGHelper.FmlaAbsoluteValue(f17);
			double f20 = SVGHelper.FmlaAddSubtract(f18, 0, f19);
			// The notch is placed at 7/12..10/12 or 2/12..5/12 of the side, picked by the sign of
			// the tip offset, so it sits in the half nearer the tip.
			double f21 = SVGHelper.FmlaIfElse(f11, 7, 2);
			double f22 = SVGHelper.FmlaIfElse(f11, 10, 5);
			double f23 = SVGHelper.FmlaMultiplyDivide(w, f21, 12);
			double f24 = SVGHelper.FmlaMultiplyDivide(w, f22, 12);
			double f25 = SVGHelper.FmlaIfElse(f12, 7, 2);
			double f26 = SVGHelper.FmlaIfElse(f12, 10, 5);
			double f27 = SVGHelper.FmlaMultiplyDivide(h, f25, 12);
			double f28 = SVGHelper.FmlaMultiplyDivide(h, f26, 12);
			double f29 = SVGHelper.FmlaIfElse(f11, l, f13);
			// When f20 is not negative the tip is treated as vertical and the left notch stays
			// flat on the edge; otherwise it reaches to the tip.
			double f30 = SVGHelper.FmlaIfElse(f20, l, f29);
			double f31 = SVGHelper.FmlaIfElse(f12, f23, f13);
			double f32 = SVGHelper.FmlaIfElse(f20, f31, f23);
			double f33 = SVGHelper.FmlaIfElse(f11, f13, r);
			double f34 = SVGHelper.FmlaIfElse(f20, r, f33);
			double f35 = SVGHelper.FmlaIfElse(f12, f13, f23);
			double f36 = SVGHelper.FmlaIfElse(f20, f35, f23);
			double f37 = SVGHelper.FmlaIfElse(f11, f27, f14);
			double f38 = SVGHelper.FmlaIfElse(f20, f27, f37);
			double f39 = SVGHelper.FmlaIfElse(f12, t, f14);
			double f40 = SVGHelper.FmlaIfElse(f20, f39, t);
			double f41 = SVGHelper.FmlaIfElse(f11, f14, f27);
			// Top/bottom notch ends are sent to the tip only when the tip is in that direction;
			// the unused notches collapse onto their edge.
			double f42Mod = SVGHelper.FmlaIfElse(f20, f27, f41);
			double f43 = SVGHelper.FmlaIfElse(f12, f14, b);
			double f44Mod = SVGHelper.FmlaIfElse(f20, f43, b);

			// Handles[0] and Handles[1] must already exist in this order when the list is not
			// empty.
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

				AdjustObject adjustObject = new RadialAdjustHandle(new PathPoint(f13 / 12700, f14 / 12700, false),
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

				adjustObject = new AdjustHandle(new PathPoint(f13 / 12700, f14 / 12700, false),
				"Adj2", -2147483647, 2147483647, dbl, Shape, false);
				adjustObject.DefaultValue = 62500;
				m_shShape.Geometry.Content.Add(adjustObject);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
				new PathPoint(f13 / 12700, f14 / 12700, false);

				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
				new PathPoint(f13 / 12700, f14 / 12700, false);
			}

            // reset the av lst parameters
            m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			PathPoint pt1;
			// The outline runs clockwise from top-left with one notch per side; each notch is a
			// triangle whose apex is either the tip or a point on the edge.
			pt1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f23, t, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f32, f40, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f24, t, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, r, t, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, r, f27, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f34, f42Mod, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, r, f28, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, r, b, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f24, b, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f36, f44Mod, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f23, b, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, l, b, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, l, f28, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, f30, f38, true, m_pthCurrentPath);
			pt1 = SVGHelper.LnTo(pt1.EmuX, pt1.EmuY, l, f27, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
		#endregion						 	Methods
	}
}
