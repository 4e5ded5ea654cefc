/*
 * Defines a shape whose outline is a rectangle with rolled, rounded corners, scaled by one
 * adjustment pinned to 0..25000. CreatePaths derives a corner size x1 from ss, builds or moves the
 * single handle, then emits two paths. The fill path is closed, while the outline follows the same
 * route but breaks into two open pieces.
 */
namespace ShapeGeometry 
{
	using NorvoZo.Drawing;

	/// <summary>
	/// Summary description for SmoothRing.
	/// </summary>
	internal class SmoothRing : NorvoZo.Drawing.ShapeObjectSVG
	{
		#region Private members
		/// <summary>
		/// Derived coordinates: x1 is the radius used by every arc, and the others are offsets from
		/// r, b or vc.
		/// </summary>
		private double 
			pinnedAdj, 
			x1,
			x2,
			x3,
			x4,
			y1,
			y2,
			y3,
			inset,
			insetSum,
			x5,
			y4
			;
		#endregion
		
		public SmoothRing(Shape sh)
		{
			m_shShape = sh;

			sh.Geometry.Content.Clear();
				
			// Default adjustment, replaced by SetLoadedAvLstValues when a stored value exists.
			adj = SVGHelper.FmlaLiteralValue(	8333.0);

			
			SetLoadedAvLstValues(sh);
		}
			

		internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);	//create some helper variables for easier access to shape rectangle

			// Clamps adj into 0..25000, the same range the handle allows; adj = 30000 becomes
			// 25000.
			pinnedAdj = SVGHelper.FmlaPinTo(	0.0, adj, 25000.0);
			// With ss = 120000 and the default 8333, x1 is about 10000 and x2 is twice that, about
			// 20000. x3 and x4 are r minus x2 and r minus x1, y1 and y2 are vc minus and plus x1,
			// and y3 is b minus x1.
			x1 = SVGHelper.FmlaMultiplyDivide(ss, pinnedAdj, 100000.0);
			x2 = SVGHelper.FmlaMultiplyDivide(ss, pinnedAdj, 50000.0);
			x3 = SVGHelper.FmlaAddSubtract(r, 0.0, x2);
			x4 = SVGHelper.FmlaAddSubtract(r, 0.0, x1);
			y1 = SVGHelper.FmlaAddSubtract(vc, 0.0, x1);
			y2 = SVGHelper.FmlaAddSubtract(vc, x1, 0.0);
			y3 = SVGHelper.FmlaAddSubtract(b, 0.0, x1);
			// inset is x1 times 29289 over 100000, so x1 = 10000 gives an inset of about 2929. x5
			// and y4 then step in from r by insetSum and from b by inset.
			inset = SVGHelper.FmlaMultiplyDivide(x1, 29289.0,	100000.0);
			insetSum = SVGHelper.FmlaAddSubtract(x1, inset, 0.0);
			x5 = SVGHelper.FmlaAddSubtract(r, 0.0, insetSum);
			y4 = SVGHelper.FmlaAddSubtract(b, 0.0, inset);

			
			if(m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject ao;
				
				// The handle sits at x = l and y = x1 (both divided by 12700), so it tracks the
				// corner size. Its initial value is adj only when a loaded list names that key.
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(l / 12700.0, x1 / 12700.0, false),
					"Adj", 0.0, 25000.0,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 8333,
					Shape, false);
				ao.DefaultValue = 8333.0;
				m_shShape.Geometry.Content.Add(ao);
															
			}
			else
			{
				// Later calls move the one existing handle to the new x1.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700, x1 / 12700, false);
			}
			
			m_shShape.Geometry.Attributes = null;


			// BEGIN PATH
#pragma warning disable 0219
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
			// The fill path starts at (x2, b), alternates arcs of radius x1 with straight lines,
			// and is closed.
			var pt = SVGHelper.MoveTo(	x2,b , m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd4, cd4, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x1, y2 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, 0.0, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd4, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x1, x1 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd2, cd4, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x3, t ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, _3cd4, cd4, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x4, y1 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd2, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, _3cd4, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x4, y3 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, 0.0, cd4, pt, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// The outline retraces the fill's route but has no Close, so the last arc is not
			// joined back to the start.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
			pt = SVGHelper.MoveTo(	x2,b , m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd4, cd4, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x1, y2 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, 0.0, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd4, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x1, x1 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd2, cd4, pt, true, m_pthCurrentPath);
			// Where the fill draws a line to (x3, t), the outline ends the current piece and
			// starts a new one at that point, splitting the outline in two.
			pt = SVGHelper.PathEndAndMoveTo(	x3, t, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, _3cd4, cd4, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x4, y1 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, cd2, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, _3cd4, -5400000.0, pt, true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, x4, y3 ,true, m_pthCurrentPath);
			pt = SVGHelper.ArcTo(	x1, x1, 0.0, cd4, pt, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
#pragma warning restore 0219
			
		}
	}
}
