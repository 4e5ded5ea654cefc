/*
 * Builds one closed outline with pointed tips at top and bottom centre and flat ends at the left
 * and right edges, and gives the shape four draggable handles. The constructor seeds the four
 * adjust fields, calls SetLoadedAvLstValues and empties the handle list. CreatePaths derives every
 * coordinate from those fields and from the size values set by CreateBaseVariables. It creates the
 * handles on its first run, only moves them on later runs, and then emits the path.
 */
using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	internal class FourHandleShapePaths : NorvoZo.Drawing.ShapeObjectSVG
	{
		public FourHandleShapePaths(NorvoZo.Drawing.Shape shape)
		{
			this.m_shShape = shape;
			// Emptying the list makes the first CreatePaths call take the branch that creates the
			// handles, instead of only moving handles left from an earlier build.
			shape.Geometry.Content.Clear();
			
			// These defaults are repeated as the fallback and as DefaultValue in CreatePaths, so
			// change all of them together.
			adj1 = SVGHelper.FmlaLiteralValue(25000);
			adj2 = SVGHelper.FmlaLiteralValue(25000);
			adj3 = SVGHelper.FmlaLiteralValue(12500);
			adj4 = SVGHelper.FmlaLiteralValue(48123);
			// This runs after the defaults are set, so any value it assigns to the adjust fields
			// overrides them.
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			NorvoZo.Drawing.AdjustObject adj;
			
			// This must run before any formula, so the size values read below match the shape's
			// current size.
			CreateBaseVariables(m_shShape);
			double fmla_0_1 = SVGHelper.FmlaMultiplyDivide(50000, w, ss);
			// The bounds chain: adj1 is bounded by fmla_x_0_2_2_1, which comes from the already
			// pinned adj2, and adj4 is bounded by fmla_0_6, which comes from the pinned adj3. Each
			// pair must be computed in this order.
			double fmla_0_2 = SVGHelper.FmlaPinTo(0, adj2, fmla_0_1);
			double fmla_x_0_2_2_1 = SVGHelper.FmlaMultiplyDivide(fmla_0_2, 2, 1);
			double fmla_0_3 = SVGHelper.FmlaPinTo(0, adj1, fmla_x_0_2_2_1);
			double fmla_0_4 = SVGHelper.FmlaMultiplyDivide(50000, h, ss);
			double fmla_0_5 = SVGHelper.FmlaPinTo(0, adj3, fmla_0_4);
			double fmla_x_0_5_ss_hd2 = SVGHelper.FmlaMultiplyDivide(fmla_0_5, ss, hd2);
			double fmla_0_6 = SVGHelper.FmlaAddSubtract(100000, 0, fmla_x_0_5_ss_hd2);
			double fmla_0_7 = SVGHelper.FmlaPinTo(0, adj4, fmla_0_6);
			// fmla_0_9 with fmla_0_12, and fmla_0_10 with fmla_0_11, each get the same offset from
			// hc in opposite argument slots, and the outline uses them as mirrored x pairs.
			double fmla_ss_0_2 = SVGHelper.FmlaMultiplyDivide(ss, fmla_0_2, 100000);
			double fmla_x_ss_0_3_200000 = SVGHelper.FmlaMultiplyDivide(ss, fmla_0_3, 200000);
			double fmla_0_9 = SVGHelper.FmlaAddSubtract(hc, 0, fmla_ss_0_2);
			double fmla_0_10 = SVGHelper.FmlaAddSubtract(hc, 0, fmla_x_ss_0_3_200000);
			double fmla_0_11 = SVGHelper.FmlaAddSubtract(hc, fmla_x_ss_0_3_200000, 0);
			double fmla_0_12 = SVGHelper.FmlaAddSubtract(hc, fmla_ss_0_2, 0);
			double fmla_ss_0_5 = SVGHelper.FmlaMultiplyDivide(ss, fmla_0_5, 100000);
			double fmla_0_14 = SVGHelper.FmlaAddSubtract(b, 0, fmla_ss_0_5);
			double fmla_x_h_0_7_200000 = SVGHelper.FmlaMultiplyDivide(h, fmla_0_7, 200000);
			// fmla_0_18 and fmla_0_22 bound the band around vc that reaches the left and right
			// edges.
			double fmla_0_18 = SVGHelper.FmlaAddSubtract(vc, 0, fmla_x_h_0_7_200000);
			double fmla_0_22 = SVGHelper.FmlaAddSubtract(vc, fmla_x_h_0_7_200000, 0);
			
			// On the first build, handles are added in the order Adj1 to Adj4, and the else branch
			// addresses them by index 0 to 3, so that order must match.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				// The adj field is used only when the stored values contain this key; otherwise
				// the literal default is used.
				double f = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 25000;
				// Handle points are the path coordinates divided by 12700, the same divisor the
				// else branch uses. The handle also gets 0 and the same bound that pinned adj1.
				adj = new RadialAdjustHandle(new App.Geometry.PathPoint(fmla_0_10 / 12700d, fmla_ss_0_5 / 12700d, false), "Adj1", 0, fmla_x_0_2_2_1, f, Shape, true);
				adj.DefaultValue = 25000;
				m_shShape.Geometry.Content.Add(adj);

                f = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 25000;
				adj = new RadialAdjustHandle(new App.Geometry.PathPoint(fmla_0_9 / 12700d, t / 12700d, false), "Adj2", 0, fmla_0_1, f, Shape, true);
				adj.DefaultValue = 25000;
				m_shShape.Geometry.Content.Add(adj);

                f = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 12500;
				// Adj3 sits on the right edge level with the arrowhead bases, and Adj4 sits at the
				// path's start point on the left edge.
				adj = new AdjustHandle(new App.Geometry.PathPoint(r / 12700d, fmla_ss_0_5 / 12700d, false), "Adj3", 0, fmla_0_4, f, Shape, false);
				adj.DefaultValue = 12500;
				m_shShape.Geometry.Content.Add(adj);

                f = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : 48123;
				adj = new AdjustHandle(new App.Geometry.PathPoint(l / 12700d, fmla_0_18 / 12700d, false), "Adj4", 0, fmla_0_6, f, Shape, true);
				adj.DefaultValue = 48123;
				m_shShape.Geometry.Content.Add(adj);
			}
			else
			{
				// Later builds only move the existing handles to points recomputed for the current
				// size. These points must equal the ones used when the handles were created.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(fmla_0_10 / 12700d, fmla_ss_0_5 / 12700d, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(fmla_0_9 / 12700d, t / 12700d, false);
				m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(r / 12700d, fmla_ss_0_5 / 12700d, false);
				m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700d, fmla_0_18 / 12700d, false);
			}

			// Cleared so stored values are consulted only on the first build. If the handle list
			// is emptied again, the defaults are used.
			m_shShape.Geometry.Attributes = null;
			
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// The path starts on the left edge at the top of the band and runs clockwise through
			// the top tip (hc, t), the right edge and the bottom tip (hc, b). It ends on the left
			// edge at fmla_0_22, and Close adds the remaining left side.
			App.Geometry.PathPoint p = SVGHelper.MoveTo(l, fmla_0_18, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_10, fmla_0_18, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_10, fmla_ss_0_5, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_9, fmla_ss_0_5, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, hc, t, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_12, fmla_ss_0_5, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_11, fmla_ss_0_5, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_11, fmla_0_18, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, r, fmla_0_18, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, r, fmla_0_22, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_11, fmla_0_22, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_11, fmla_0_14, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_12, fmla_0_14, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, hc, b, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_9, fmla_0_14, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_10, fmla_0_14, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_10, fmla_0_22, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, l, fmla_0_22, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
