using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	#region Shape Classes
	/// <summary>
	/// Has no adjustment handles: the constructor clears them. The outline coordinates below are in
	/// a 21600 grid.
	/// </summary>
	internal class PageShapeSvg : ShapeObjectSVG
	{
		private double y1;
		private double y2;
		private double x1;
		private double x2;
		private double x3;

		// Create new Shape
		public PageShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			// Clearing the handles leaves this shape with nothing the user can drag. The same
			// holds for every shape in this file.
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);

			// CALCULATIONS

			this.y1 = SVGHelper.FmlaMultiplyDivide(h, 3675, 21600);
			// Each value scales a grid constant to the real size. With h = 43200, y1 = 43200 *
			// 3675 / 21600 = 7350.
			this.y2 = SVGHelper.FmlaMultiplyDivide(h, 20782, 21600);
			this.x1 = SVGHelper.FmlaMultiplyDivide(w, 9298, 21600);
			this.x2 = SVGHelper.FmlaMultiplyDivide(w, 12286, 21600);
			this.x3 = SVGHelper.FmlaMultiplyDivide(w, 18595, 21600);

			#region Path 1 : Outline

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(minX: 0, minY: 20782,
				path: this.m_pthCurrentPath);

			// lower curved edge of the front sheet
			ipt2 = new PathPoint(9298, 23542, true);
			// The first control point dips below the start (23542 > 20782) and the second rises
			// above it. This gives the front sheet its wavy lower edge.
			ipt3 = new PathPoint(9298, 18022, true);
			ipt4 = new PathPoint(18595, 18022, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);

			// The front sheet's right edge runs up to y = 3675, the top of the front sheet in Path
			// 3.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 18595, 3675, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 0, 3675, true, m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);

			// middle sheet
			cp = SVGHelper.MoveTo(1532, 3675, m_pthCurrentPath);
			// The middle sheet starts on the front sheet's top edge and is offset 1532 right and
			// 1860 up, so only its top and right strips show.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 1532, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 16252, true, m_pthCurrentPath);
			ipt2 = new PathPoint(19298, 16252, true);
			// The last two points are equal, so the curl meets its end point with no tangent from
			// that side.
			ipt3 = new PathPoint(18595, 16352, true);
			ipt4 = new PathPoint(18595, 16352, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 18595, 3675, true, m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);

			// back sheet
			cp = SVGHelper.MoveTo(2972, 1815, m_pthCurrentPath);
			// The back sheet is offset again from the middle sheet, from (1532, 1815) to (2972,
			// 0), and reaches the grid's top-right corner.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 2972, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 21600, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 21600, 14392, true, m_pthCurrentPath);
			ipt2 = new PathPoint(20800, 14392, true);
			ipt3 = new PathPoint(20000, 14467, true);
			ipt4 = new PathPoint(20000, 14467, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 1815, true, m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			#endregion

			#region Path 2 : Fill

			// here we are creating the next path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(minX: 0, minY: 3675,
				path: this.m_pthCurrentPath);

			// This traces the front sheet the opposite way round from Path 1, with the Bezier
			// control points swapped, so it covers the same region.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 18595, 3675, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 18595, 18022, true, m_pthCurrentPath);
			ipt2 = new PathPoint(9298, 18022, true);
			ipt3 = new PathPoint(9298, 23542, true);
			ipt4 = new PathPoint(0, 20782, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);

			// The middle and back sheets are left open here and not closed. Each starts a new
			// subpath from its offset corner.
			cp = SVGHelper.PathEndAndMoveTo(1532, 3675, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 1532, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 16252, true, m_pthCurrentPath);
			ipt2 = new PathPoint(19298, 16252, true);
			ipt3 = new PathPoint(18595, 16352, true);
			ipt4 = new PathPoint(18595, 16352, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);

			cp = SVGHelper.PathEndAndMoveTo(2972, 1815, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 2972, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 21600, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 21600, 14392, true, m_pthCurrentPath);
			ipt2 = new PathPoint(20800, 14392, true);
			ipt3 = new PathPoint(20000, 14467, true);
			ipt4 = new PathPoint(20000, 14467, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			#endregion

			#region Path 3 : Fill

			// here we are creating the next path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(minX: 0, minY: 20782,
				path: this.m_pthCurrentPath);

			// This traces the silhouette of the whole stack: the front sheet's wavy bottom, then
			// up the right edge through both curls, then back along the stepped top edges.
			ipt2 = new PathPoint(9298, 23542, true);
			ipt3 = new PathPoint(9298, 18022, true);
			ipt4 = new PathPoint(18595, 18022, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 18595, 16352, true, m_pthCurrentPath);

			// These control points reverse the middle-sheet curl from Path 2, so the silhouette
			// joins it from the other end.
			ipt2 = new PathPoint(18595, 16352, true);
			ipt3 = new PathPoint(19298, 16252, true);
			ipt4 = new PathPoint(20000, 16252, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 20000, 14467, true, m_pthCurrentPath);

			ipt2 = new PathPoint(20000, 14467, true);
			ipt3 = new PathPoint(20800, 14392, true);
			ipt4 = new PathPoint(21600, 14392, true);
			cp = SVGHelper.CubicBezTo(cp, ipt2, ipt3, ipt4, m_pthCurrentPath);

			// The stepped top edge goes right to left, one step per sheet offset: 2972 to 1532 to
			// 0.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 21600, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 2972, 0, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 2972, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 1532, 1815, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 1532, 3675, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 0, 3675, true, m_pthCurrentPath);

			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			#endregion
		}

		#endregion
	}
	/// <summary>
	/// A closed triangle with one cross line. The outline geometry is repeated as a final layer.
	/// </summary>
	internal class ThreeQuarterShapeSvg : ShapeObjectSVG
	{
		private double hf;
		// Create new Shape
		public ThreeQuarterShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// hf is 3/4 of the width. With w = 63500, hf = 47625.
			this.hf = SVGHelper.FmlaMultiplyDivide(w, 3, 4);

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				63500,0,
				true,
				m_pthCurrentPath);
			// The apex is at the horizontal middle (63500 / 2 = 31750) of the bottom edge.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				31750,63500,
				true,
				m_pthCurrentPath);
 
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			// here we are creating the next path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(minX: 25400, minY: 50800,
				path: this.m_pthCurrentPath);

			// At y = 50800 the triangle's sides are 6350 either side of 31750, because (63500 -
			// 50800) / 63500 * 31750 = 6350. So this segment runs exactly from edge to edge.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 38100, 50800, true, m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(minX: 0, minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				63500, 0,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				31750, 63500,
				true,
				m_pthCurrentPath);
			// This is the same triangle as the first path, added as its own layer after the cross
			// line.
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A pentagon: a square top part with a point at the bottom middle.
	/// </summary>
	internal class PentagonShapeSvg : ShapeObjectSVG
	{
		private double x2;

		// Create new Shape
		public PentagonShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// x2 = 4/5 of the height. With h = 127000 this is 101600, the y where the sides turn
			// in toward the point.
			this.x2 = SVGHelper.FmlaMultiplyDivide(h, 4, 5);

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,127000,0,true,m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,127000,101600,true,m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,63500,127000,true,m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,0,101600,true,m_pthCurrentPath);
			

			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A block whose left end bulges outward and whose right end curves inward.
	/// </summary>
	internal class ArcBlockShapeSvg : ShapeObjectSVG
	{
		private double x2;

		// Create new Shape
		public ArcBlockShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			this.x2 = SVGHelper.FmlaMultiplyDivide(w, 5, 6);
			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 12700,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the outline
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				76200,0,
				true,
				m_pthCurrentPath);
			// The arc has radii 12700 x 38100. It starts at the top of an ellipse centred at
			// (76200, 38100) and sweeps -180 degrees through its left side, so the right end
			// curves in.
			cp = SVGHelper.ArcTo(12700, 38100, _3cd4, -10800000, cp, true, m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				12700, 76200,
				true,
				m_pthCurrentPath);
			// Starting at the bottom and sweeping +180 degrees through the left side, this arc
			// bulges out and ends back at (12700, 0).
			cp = SVGHelper.ArcTo(12700, 38100, cd4, cd2, cp, true, m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// An ellipse divided by a vertical and a horizontal diameter. The outline is repeated as a
	/// last layer.
	/// </summary>
	internal class CircleShapeSvg : ShapeObjectSVG
	{
		private double dx;
		private double dy;
		private double x1;
		private double x2;
		private double y1;
		private double y2;
		// Create new Shape
		public CircleShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);

			// CALCULATIONS

			this.dx = SVGHelper.FmlaCosine(wd2, 2700000);
			// 2700000 is 45 degrees in 60000ths of a degree, so dx = wd2 * cos 45. With wd2 = 100,
			// dx is about 70.7 and x1 is about hc - 70.7.
			this.dy = SVGHelper.FmlaSine(hd2, 2700000);
			this.x1 = SVGHelper.FmlaAddSubtract(hc, 0, this.dx);
			this.x2 = SVGHelper.FmlaAddSubtract(hc, this.dx, 0);
			this.y1 = SVGHelper.FmlaAddSubtract(vc, 0, this.dy);
			this.y2 = SVGHelper.FmlaAddSubtract(vc, this.dy, 0);


			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: l, minY: vc,
				path: this.m_pthCurrentPath);

			// UPPER LEFT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, cp, true, m_pthCurrentPath);

			// UPPER RIGHT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, cp, true, m_pthCurrentPath);

			// LOWER RIGHT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, 0, cd4, cp, true, m_pthCurrentPath);

			// LOWER LEFT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, cp, true, m_pthCurrentPath);

			// The four quarter arcs start at 180, 270, 0 and 90 degrees. Together they trace the
			// full ellipse from the left point back to it.
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);



			// here we are creating the next path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(hc, t,
				path: this.m_pthCurrentPath);

			// we draw the vertical line
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				hc, b,
				true,
				m_pthCurrentPath);

			// we draw the horizontal line
			cp = SVGHelper.PathEndAndMoveTo(l, vc, m_pthCurrentPath);
			// The horizontal diameter is a separate open subpath, so it is not joined to the
			// vertical one.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				r, vc,
				true,
				m_pthCurrentPath);

			SVGHelper.PathEnd(path: this.m_pthCurrentPath);



			// here we are creating the next path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(minX: l, minY: vc,
				path: this.m_pthCurrentPath);

			// UPPER LEFT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, cp, true, m_pthCurrentPath);
			// UPPER RIGHT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, cp, true, m_pthCurrentPath);
			// LOWER RIGHT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, 0, cd4, cp, true, m_pthCurrentPath);
			// LOWER LEFT CORNER 
			cp = SVGHelper.ArcTo(wd2, hd2, cd4, cd4, cp, true, m_pthCurrentPath);

			// This ellipse duplicates the first path as its own layer, drawn after the dividing
			// lines.
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A square split into a wide middle and two 12700-wide side strips. The outline is repeated as
	/// a last layer.
	/// </summary>
	internal class FrameShapeSvg : ShapeObjectSVG
	{
		private double x2;
		// Create new Shape
		public FrameShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// CALCULATIONS

			this.x2 = SVGHelper.FmlaMultiplyDivide(w, 7, 8);
			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600,0,
				true,
				m_pthCurrentPath);
			// The square's side is 101600. The divider lines are 12700 in from each edge, at 12700
			// and 101600 - 12700 = 88900.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600, 101600,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				0, 101600,
				true,
				m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);

			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(
				minX: 12700,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the line
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				12700, 101600,
				true,
				m_pthCurrentPath);

			// The second divider starts a new subpath, so no line is drawn across the top between
			// the dividers.
			cp = SVGHelper.PathEndAndMoveTo(88900, 0, m_pthCurrentPath);

			// we draw the line
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				88900, 101600,
				true,
				m_pthCurrentPath);

			SVGHelper.PathEnd(path: this.m_pthCurrentPath);


			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

			// is called for producing "MoveTo" syntax
			cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600, 0,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600, 101600,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				0, 101600,
				true,
				m_pthCurrentPath);

			// This duplicates the outer square as a separate layer after the dividers.
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A flat-topped hexagon whose side points sit at half height (63500 of 127000).
	/// </summary>
	internal class HexagonShapeSvg : ShapeObjectSVG
	{
		private double x2;

		// Create new Shape
		public HexagonShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// x2 = 4/5 of the width. With w = 127000 this is 101600, the x of the right-hand top
			// vertex.
			this.x2 = SVGHelper.FmlaMultiplyDivide(w, 4, 5);

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 63500,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				25400, 0,
				true,
				m_pthCurrentPath);
			// The top edge is inset 25400 from both sides, running from 25400 to 127000 - 25400.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600, 0,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				127000, 63500,
				true,
				m_pthCurrentPath);

			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				101600, 127000,
				true, 
				m_pthCurrentPath);

			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				25400, 127000,
				true, 
				m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A single closed 12700 square.
	/// </summary>
	internal class SmallSquareShapeSvg : ShapeObjectSVG
	{
		// Create new Shape
		public SmallSquareShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 0,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				12700, 0,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				12700, 12700,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				0, 12700,
				true,
				m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A square with its top-left corner cut off.
	/// </summary>
	internal class BorderedSquareShapeSvg : ShapeObjectSVG
	{
		// Create new Shape
		public BorderedSquareShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0,
				minY: 12700,
				path: this.m_pthCurrentPath);

			// we draw the lines
			cp  =SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				12700, 0,
				true,
				m_pthCurrentPath);
			// The cut runs diagonally from (0, 12700) to (12700, 0). The rest follows the 63500
			// square.
			cp =SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				63500, 0,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				63500, 63500,
				true,
				m_pthCurrentPath);
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY,
				0, 63500,
				true,
				m_pthCurrentPath);
			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	/// <summary>
	/// A band with elliptical ends, each end drawn as two arcs with radii 63500 x 25400.
	/// </summary>
	internal class RoundedEllipseShapeSvg : ShapeObjectSVG
	{
		private double x1;
		private double sw;
		// Create new Shape
		public RoundedEllipseShapeSvg(Shape parent) : base()
		{
			this.m_shShape = parent;
			parent.Geometry.Content.Clear();
		}

		#region Methods

		internal override void CreatePaths()
		{
			// always create the base variables first!
			CreateBaseVariables(this.m_shShape);


			// CALCULATIONS

			this.x1 = SVGHelper.FmlaMultiplyDivide(h, 9, 10);
			// sw = 4/5 of the height. With h = 127000, sw = 101600, and x1 = 9/10 of the height =
			// 114300.
			this.sw = SVGHelper.FmlaMultiplyDivide(h, 4, 5);

			// here we are creating the first path and add 
			// the geometric information to the path object
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

			// is called for producing "MoveTo" syntax
			PathPoint cp = SVGHelper.MoveTo(
				minX: 0, minY: 25400,
				path: this.m_pthCurrentPath);


			// left end
			cp = SVGHelper.ArcTo(63500, 25400, cd2, -10800000, cp, true, this.m_pthCurrentPath);

			// The second arc starts where the first ended and is measured from 180 degrees again,
			// so its position depends on the previous arc's end point.
			cp = SVGHelper.ArcTo(63500, 25400, cd2, cd2, cp, true, this.m_pthCurrentPath);

			// The straight side of the band ends at (254000, 228600), where the right end begins.
			cp = SVGHelper.LnTo(cp.EmuX, cp.EmuY, 254000, 228600, true, m_pthCurrentPath);

			// right end
			cp = SVGHelper.ArcTo(63500, 25400, 0, -10800000, cp, true, this.m_pthCurrentPath);

			// As at the left end, this arc continues from the previous arc's end point. Close then
			// joins the shape back to (0, 25400).
			cp = SVGHelper.ArcTo(63500, 25400, 0, cd2, cp, true, this.m_pthCurrentPath);

			SVGHelper.Close(path: this.m_pthCurrentPath);
			SVGHelper.PathEnd(path: this.m_pthCurrentPath);
		}

		#endregion
	}
	#endregion
}
