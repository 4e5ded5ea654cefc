/*
 * Defines a shape drawn as a filled rectangle plus a two-point pointer line, with both ends set by
 * four adjustment values. The constructor clears any existing handles and seeds adj1 to adj4 with
 * defaults before SetLoadedAvLstValues applies stored values. CreatePaths then turns those values
 * into coordinates, builds or moves the handles, and emits the two paths. Handles are built only
 * when the handle list is empty, which is always true on the first CreatePaths after construction.
 */
namespace ShapeGeometry 
{
	using NorvoZo.Drawing;

	/// <summary>
	/// Summary description for DiagonalRoundRect.
	/// </summary>
	internal class DiagonalRoundRect : NorvoZo.Drawing.ShapeObjectSVG
	{
		#region Private members
		/// <summary>
		/// The pointer line's start (x1, y1) and end (x2, y2), recomputed on every CreatePaths
		/// call.
		/// </summary>
		private double 
			y1, 
			x1,
			y2,
			x2
			;
		#endregion
		
		public DiagonalRoundRect(Shape sh)
		{
			m_shShape = sh;

			// Emptying the handle list makes the next CreatePaths take the branch that builds
			// fresh handles.
			sh.Geometry.Content.Clear();
				
			adj1 = SVGHelper.FmlaLiteralValue(	18750.0);
			adj2 = SVGHelper.FmlaLiteralValue(	-8333.0);
			adj3 = SVGHelper.FmlaLiteralValue(	112500.0);
			adj4 = SVGHelper.FmlaLiteralValue(	-38333.0);

			// Runs after the literal defaults so that stored values can replace them.
			SetLoadedAvLstValues(sh);
		}
			

		internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);	//create some helper variables for easier access to shape rectangle

			// Each coordinate scales the box size by an adjustment over 100000. With h = 200000
			// and adj1 = 18750, y1 = 37500, while the negative default adj2 = -8333 gives a
			// negative x1.
			y1 = SVGHelper.FmlaMultiplyDivide(h, adj1,	100000.0);
			x1 = SVGHelper.FmlaMultiplyDivide(w, adj2,	100000.0);
			y2 = SVGHelper.FmlaMultiplyDivide(h, adj3,	100000.0);
			x2 = SVGHelper.FmlaMultiplyDivide(w, adj4,	100000.0);

			
			// Handles are added in a fixed order because the else branch addresses them by index 0
			// to 3. Each end gets a radial handle holding its x value (adj2, adj4) followed by a
			// plain handle holding its y value (adj1, adj3), both at the same point.
			if(m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject ao;
				
				// The starting value is the current adj2 only when a loaded value list names that
				// key; otherwise it is the literal default. Positions are the coordinates divided
				// by 12700.
				ao = new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(x1/12700.0, y1/12700.0, false),
					"Adj2", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : -8333,
					Shape, false);
				ao.DefaultValue = -8333.0;
				m_shShape.Geometry.Content.Add(ao);
															
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(x1/12700.0, y1/12700.0, false),
					"Adj1", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 18750.0,
					Shape, false);
				ao.DefaultValue = 18750.0;
				m_shShape.Geometry.Content.Add(ao);
															
				ao = new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(x2 / 12700.0, y2 / 12700.0, false),
					"Adj4", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? this.adj4 : -38333,
					Shape, false);
				ao.DefaultValue = -38333.0;
				m_shShape.Geometry.Content.Add(ao);
															
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(x2 / 12700.0, y2 / 12700.0, false),
					"Adj3", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 112500.0,
					Shape, false);
				ao.DefaultValue = 112500.0;
				m_shShape.Geometry.Content.Add(ao);
															
			}
			else
			{
				// Later calls only move the existing handles to the recomputed points.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1 / 12700, y1 / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1 / 12700, y1 / 12700, false);
				m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, y2 / 12700, false);
				m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, y2 / 12700, false);
			}
			
			// Dropping the loaded values means the key checks above see null on any later build of
			// the handles.
			m_shShape.Geometry.Attributes = null;


			// BEGIN PATH
#pragma warning disable 0219
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// First path: the closed box from (l, t) through the other three corners.
			var pt = SVGHelper.MoveTo(	l, t , m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, r, t ,true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, r, b ,true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, b ,true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Second path: one open segment from (x1, y1) to (x2, y2), with no Close.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            var pt2 = SVGHelper.MoveTo(	x1, y1 , m_pthCurrentPath);
            pt2 =SVGHelper.LnTo(	pt2.EmuX, pt2.EmuY, x2, y2 ,true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
#pragma warning restore 0219		
		}
	}
}
