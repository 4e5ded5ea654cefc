/*
 * Builds a scroll shape from rolled ends drawn with arcs, sized by one handle value. The
 * constructor seeds adj, calls SetLoadedAvLstValues and empties the handle list. CreatePaths
 * derives every radius and offset from that value and the current size. It creates the single
 * handle on the first run and only moves it afterwards. It then emits three paths from the same
 * points: an outline, a stroke path that retraces two curls, and a fill path made of separate
 * pieces.
 */
using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	internal class SingleHandleShapePaths : NorvoZo.Drawing.ShapeObjectSVG
	{
		public SingleHandleShapePaths(NorvoZo.Drawing.Shape shape)
		{
			this.m_shShape = shape;
			// Emptying the list makes the first CreatePaths call create the handle rather than
			// only move one.
			shape.Geometry.Content.Clear();
			
			// This default is repeated as the fallback and as DefaultValue in CreatePaths.
			adj = SVGHelper.FmlaLiteralValue(12500);
			// This runs after the default is set, so any value it assigns to adj overrides it.
			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			NorvoZo.Drawing.AdjustObject handle;

			// This must run first, so r, b, l, t and ss below match the current size.
			CreateBaseVariables(m_shShape);
			// Every other value derives from fmla_0_0, which is adj pinned with 0 and 25000. The
			// handle below receives the same 0 and 25000.
			double fmla_0_0 = SVGHelper.FmlaPinTo(0, adj, 25000);
			double fmla_ss_0_0 = SVGHelper.FmlaMultiplyDivide(ss, fmla_0_0, 100000);
			// The half and quarter of fmla_ss_0_0 are the two arc radii used throughout the three
			// paths.
			double fmla_x_ss_0_0_1_2 = SVGHelper.FmlaMultiplyDivide(fmla_ss_0_0, 1, 2);
			double fmla_x_ss_0_0_1_4 = SVGHelper.FmlaMultiplyDivide(fmla_ss_0_0, 1, 4);
			double fmla_ss_0_1 = SVGHelper.FmlaAddSubtract(fmla_ss_0_0, fmla_x_ss_0_0_1_2, 0);
			double fmla_ss_0_2 = SVGHelper.FmlaAddSubtract(fmla_ss_0_0, fmla_ss_0_0, 0);
			// fmla_0_5 and fmla_0_6 are measured back from r, and fmla_0_12 and fmla_0_13 back
			// from b, so the right and bottom parts follow the current size.
			double fmla_0_5 = SVGHelper.FmlaAddSubtract(r, 0, fmla_ss_0_0);
			double fmla_0_6 = SVGHelper.FmlaAddSubtract(r, 0, fmla_x_ss_0_0_1_2);
			double fmla_0_8 = SVGHelper.FmlaAddSubtract(fmla_0_5, 0, fmla_x_ss_0_0_1_2);
			double fmla_0_12 = SVGHelper.FmlaAddSubtract(b, 0, fmla_ss_0_0);
			double fmla_0_13 = SVGHelper.FmlaAddSubtract(b, 0, fmla_x_ss_0_0_1_2);
			
			// On the first build the one handle is created; later builds reposition index 0.
			if (m_shShape.Geometry.Content.Count == 0)
			{
                // The adj field is used only when the stored values contain the key "adj";
                // otherwise the literal default is used.
                double f = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 12500;
				// The handle sits on the left edge at height fmla_ss_0_0, divided by 12700 like
				// the else branch, which must compute the same point.
				handle = new AdjustHandle(new App.Geometry.PathPoint(l / 12700d, fmla_ss_0_0 / 12700d, false), "Adj", 0, 25000, f, Shape, false);
				handle.DefaultValue = 12500;
				m_shShape.Geometry.Content.Add(handle);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700d, fmla_ss_0_0 / 12700d, false);
			}

			// Cleared so the stored value is consulted only on the first build.
			m_shShape.Geometry.Attributes = null;
			
			// The outline is the body, then a second closed piece for the upper curl. Each ArcTo
			// continues from p and returns the new point, so the call order fixes the shape.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			App.Geometry.PathPoint p = SVGHelper.MoveTo(fmla_x_ss_0_0_1_2, b, m_pthCurrentPath);
			
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, cd4, -5400000, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_x_ss_0_0_1_2, fmla_0_13, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, cd4, -10800000, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_0, fmla_0_12, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_0, fmla_x_ss_0_0_1_2, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, cd2, cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_6, t, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, _3cd4, cd2, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_5, fmla_ss_0_0, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_5, fmla_0_13, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, 0, cd4, p, true, m_pthCurrentPath);
			
			SVGHelper.Close(m_pthCurrentPath);
			// The second piece starts at (fmla_ss_0_2, fmla_x_ss_0_0_1_2), the same point that the
			// stroke path below starts from.
			p = SVGHelper.MoveTo(fmla_ss_0_2, fmla_x_ss_0_0_1_2, m_pthCurrentPath);
			
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, 0, cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, cd4, cd2, p, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// The stroke path repeats the outline's upper curl and adds a lower curl starting at
			// (fmla_ss_0_0, fmla_0_13). Its points must stay equal to the outline's.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			p = SVGHelper.MoveTo(fmla_ss_0_2, fmla_x_ss_0_0_1_2, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, 0, cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, cd4, cd2, p, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			p = SVGHelper.MoveTo(fmla_ss_0_0, fmla_0_13, m_pthCurrentPath);
			
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, 0, _3cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, _3cd4, cd2, p, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// The fill path starts with the closed body; each later piece begins with
			// PathEndAndMoveTo and is left open.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			p = SVGHelper.MoveTo(fmla_ss_0_0, fmla_0_12, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_0, fmla_x_ss_0_0_1_2, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, cd2, cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_6, t, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, _3cd4, cd2, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_5, fmla_ss_0_0, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_0_5, fmla_0_13, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, 0, cd4, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_x_ss_0_0_1_2, b, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, cd4, cd2, p, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			// PathEndAndMoveTo ends the current piece and starts the next one at the given point,
			// so the following arcs are measured from there.
			p = SVGHelper.PathEndAndMoveTo(fmla_ss_0_1, t, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, _3cd4, cd2, p, true, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, cd4, cd2, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_2, fmla_x_ss_0_0_1_2, true, m_pthCurrentPath);
			p = SVGHelper.PathEndAndMoveTo(fmla_0_5, fmla_ss_0_0, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_1, fmla_ss_0_0, true, m_pthCurrentPath);
			p = SVGHelper.PathEndAndMoveTo(fmla_x_ss_0_0_1_2, fmla_0_12, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_4, fmla_x_ss_0_0_1_4, _3cd4, cd2, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_0, fmla_0_13, true, m_pthCurrentPath);
			// The last piece repeats the outline's first arc from (fmla_x_ss_0_0_1_2, b) with the
			// same arc arguments.
			p = SVGHelper.PathEndAndMoveTo(fmla_x_ss_0_0_1_2, b, m_pthCurrentPath);
			p = SVGHelper.ArcTo(fmla_x_ss_0_0_1_2, fmla_x_ss_0_0_1_2, cd4, -5400000, p, true, m_pthCurrentPath);
			p = SVGHelper.LnTo(p.EmuX, p.EmuY, fmla_ss_0_0, fmla_0_12, true, m_pthCurrentPath);
			
			SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
