/*
 * Defines a shape drawn as a filled rectangle plus a three-segment pointer line through four
 * points, each point set by one pair of the eight adjustment values. The constructor clears
 * existing handles and seeds adj1 to adj8 with defaults before SetLoadedAvLstValues applies stored
 * values. CreatePaths converts the values to coordinates, builds eight handles on its first run or
 * repositions them on later runs, then emits the fill and the line. The order of the handles is
 * shared between the two branches of CreatePaths, so it must stay the same in both.
 */
namespace ShapeGeometry 
{
	using NorvoZo.Drawing;

	/// <summary>
	/// Summary description for DoubleRoundRect.
	/// </summary>
	internal class DoubleRoundRect : NorvoZo.Drawing.ShapeObjectSVG
	{
		#region Private members
		/// <summary>
		/// The four vertices of the pointer line, (x1, y1) through (x4, y4), in drawing order.
		/// </summary>
		private double 
			y1, 
			x1,
			y2,
			x2,
			y3,
			x3,
			y4,
			x4
			;
		#endregion
		
		public DoubleRoundRect(Shape sh)
		{
			m_shShape = sh;

			// Leaves the list empty so that the first CreatePaths builds all eight handles.
			sh.Geometry.Content.Clear();
				
			// The defaults come in pairs: (adj2, adj1), (adj4, adj3), (adj6, adj5) and (adj8,
			// adj7) give the x and y of the four vertices. adj7 = 112963 places the last vertex
			// beyond the box height.
			adj1 = SVGHelper.FmlaLiteralValue(	18750.0);
			adj2 = SVGHelper.FmlaLiteralValue(	-8333.0);
			adj3 = SVGHelper.FmlaLiteralValue(	18750.0);
			adj4 = SVGHelper.FmlaLiteralValue(	-16667.0);
			adj5 = SVGHelper.FmlaLiteralValue(	100000.0);
			adj6 = SVGHelper.FmlaLiteralValue(	-16667.0);
			adj7 = SVGHelper.FmlaLiteralValue(	112963.0);
			adj8 = SVGHelper.FmlaLiteralValue(	-8333.0);

			
			// Runs after the defaults so that loaded values replace them.
			SetLoadedAvLstValues(sh);
		}
			

		internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);	//create some helper variables for easier access to shape rectangle

			// Odd adjustments scale h and even ones scale w, each over 100000. With w = h = 120000
			// the defaults give about (-10000, 22500), (-20000, 22500), (-20000, 120000) and
			// (-10000, 135556).
			y1 = SVGHelper.FmlaMultiplyDivide(h, adj1,	100000.0);
			x1 = SVGHelper.FmlaMultiplyDivide(w, adj2,	100000.0);
			y2 = SVGHelper.FmlaMultiplyDivide(h, adj3,	100000.0);
			x2 = SVGHelper.FmlaMultiplyDivide(w, adj4,	100000.0);
			y3 = SVGHelper.FmlaMultiplyDivide(h, adj5,	100000.0);
			x3 = SVGHelper.FmlaMultiplyDivide(w, adj6,	100000.0);
			y4 = SVGHelper.FmlaMultiplyDivide(h, adj7,	100000.0);
			x4 = SVGHelper.FmlaMultiplyDivide(w, adj8,	100000.0);

			
			// Handles go in as one pair per vertex: a radial handle with the x value, then a plain
			// handle with the y value. Indices 0 to 7 therefore map two at a time onto vertices 1
			// to 4.
			if(m_shShape.Geometry.Content.Count == 0)
			{
				AdjustObject ao;
				
				// Each handle starts at the current value only when the loaded list holds its key;
				// otherwise it starts at the same literal default that DefaultValue records. The
				// allowed range is effectively unbounded.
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
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? this.adj4 : -16667,
					Shape, false);
				ao.DefaultValue = -16667.0;
				m_shShape.Geometry.Content.Add(ao);
															
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(x2 / 12700.0, y2 / 12700.0, false),
					"Adj3", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 18750.0,
					Shape, false);
				ao.DefaultValue = 18750.0;
				m_shShape.Geometry.Content.Add(ao);
															
				ao = new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(x3 / 12700.0, y3 / 12700.0, false),
					"Adj6", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj6") ? this.adj6 : -16667,
					Shape, false);
				ao.DefaultValue = -16667.0;
				m_shShape.Geometry.Content.Add(ao);
														
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(x3 / 12700.0, y3 / 12700.0, false),
					"Adj5", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj5") ? this.adj5 : 100000.0,
					Shape, false);
				ao.DefaultValue = 100000.0;
				m_shShape.Geometry.Content.Add(ao);
																
				ao = new App.Geometry.RadialAdjustHandle(
					new App.Geometry.PathPoint(x4 / 12700.0, y4 / 12700.0, false),
					"Adj8", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj8") ? this.adj8 : -8333,
					Shape, false);
				ao.DefaultValue = -8333.0;
				m_shShape.Geometry.Content.Add(ao);
													
				ao = new App.Geometry.AdjustHandle(
					new App.Geometry.PathPoint(x4 / 12700.0, y4 / 12700.0, false),
					"Adj7", -2147483647, 2147483647,	
					m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj7") ? this.adj7 : 112963.0,
					Shape, false);
				ao.DefaultValue = 112963.0;
				m_shShape.Geometry.Content.Add(ao);
															
			}
			else
			{
				// On later runs the handles already exist and only move; indices 2k and 2k+1 both
				// move to vertex k+1.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1 / 12700, y1 / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1 / 12700, y1 / 12700, false);
				m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, y2 / 12700, false);
				m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, y2 / 12700, false);
				m_shShape.Geometry.Content[4].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x3 / 12700, y3 / 12700, false);
				m_shShape.Geometry.Content[5].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x3 / 12700, y3 / 12700, false);
				m_shShape.Geometry.Content[6].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x4 / 12700, y4 / 12700, false);
				m_shShape.Geometry.Content[7].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x4 / 12700, y4 / 12700, false);
			}
			
			// After the first build the loaded values are dropped, so their key checks matter only
			// once.
			m_shShape.Geometry.Attributes = null;


			// BEGIN PATH
#pragma warning disable 0219
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// Closed fill rectangle through the four corners of the box.
			var pt = SVGHelper.MoveTo(	l, t , m_pthCurrentPath);
			pt = SVGHelper.LnTo(	pt.EmuX, pt.EmuY, r, t ,true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, r, b ,true, m_pthCurrentPath);
			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, b ,true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Open polyline through the four vertices, with no Close, giving three segments.
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            var pt2 = SVGHelper.MoveTo(	x1, y1 , m_pthCurrentPath);
            pt2 =SVGHelper.LnTo(	pt2.EmuX, pt2.EmuY, x2, y2 ,true, m_pthCurrentPath);
			pt2 =SVGHelper.LnTo(	pt2.EmuX, pt2.EmuY, x3, y3 ,true, m_pthCurrentPath);
			pt2 =SVGHelper.LnTo(	pt2.EmuX, pt2.EmuY, x4, y4 ,true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
#pragma warning restore 0219
		}
	}
}
