using App.Geometry;

namespace ShapeGeometry
{
	/// <summary>
	/// Frame with a folded corner: an outer rectangle with an inner panel cut out of it, a shaded
	/// fold triangle, and separate outline paths. Every point is derived from ss, hc and vc, so the
	/// shape scales with its size.
	/// </summary>
	internal class CornerFrameSVG : global::NorvoZo.Drawing.ShapeObjectSVG
	{

		private double fourth;
		private double third;

		private double _x2;
		private double _x3;
		private double _x4;
		private double _x5;
		private double _y1;
		private double _y2;
		private double _y3;


		public CornerFrameSVG(NorvoZo.Drawing.Shape shape)
		{
			// The old paths are cleared here, once per object, and not in CreatePaths. Calling
			// CreatePaths twice on the same instance therefore adds a second set of paths.
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{

			// This must run first. It fills l, t, r, b, ss, hc and vc, which every formula below
			// reads.
			this.CreateBaseVariables(this.m_shShape);

			// Worked example with ss=160 and hc=vc=80, taking MultiplyDivide(a,b,c) as a*b/c and
			// AddSubtract(a,b,c) as a+b-c. Then fourth=60, third=20, _x2=140, _x3=45, _x4=35,
			// _x5=125, _y1=30, _y2=95 and _y3=50.
			this.fourth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 3.0, 8.0);
			third = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.fourth);
			this._x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, this.fourth, 0.0);
			this._x3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 9.0, 32.0);
			this._x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, 0.0, this._x3);
			this._x5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, this._x3, 0.0);
			this._y1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 3.0, 16.0);
			// _y2 is taken from the horizontal value _x5 and is used as an x coordinate. _x2 is
			// used as a y coordinate. The names do not match the axes they serve.
			this._y2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this._x5, 0.0, this._y1);
			this._y3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(third, this._y1, 0.0);



			// Filled frame: the outer rectangle, then the inner panel as a second closed subpath
			// in the same path. The panel must stay inside the rectangle to read as a cut-out. In
			// the example the panel runs (35,20) to (95,20) to (125,50) to (125,140) to (35,140).
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			// This subpath has the same outline as the stroke path below. If one is edited, edit
			// the other so that fill and outline still line up.
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x4, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, _x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, _x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// Inner body. It has the square corner at (_y2,_y3), so together with the fold
			// triangle it fills the whole panel.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x4, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, _x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, _x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// Fold triangle (_y2,third), (_y2,_y3), (_x5,_y3). In the example that is (95,20),
			// (95,50), (125,50).
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._y2, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, this._y3, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// Outline paths are built with the flag set to true. This one traces the panel with
			// its clipped corner.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x4, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x5, _x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, _x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);



			// This starts a new part in the same path and draws the fold's crease as an open line,
			// not a closed shape.
			op = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(this._x5, this._y3, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, this._y3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._y2, third, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// Outline of the outer rectangle. It is kept as its own path, separate from the panel
			// outline.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}

	}



	/// <summary>
	/// Frame whose cut-out is a triangle pointing right, followed by a narrow bar, both centred on
	/// hc and vc.
	/// </summary>
	internal class DoubleCornerFrameSVG : global::NorvoZo.Drawing.ShapeObjectSVG
	{
		private double fourth;
		private double third;

		private double _x2;
		private double _x3;
		private double _x4;
		private double _x5;
		private double _x6;
		private double _x7;
		private double _x8;
		private double _x9;

		public DoubleCornerFrameSVG(NorvoZo.Drawing.Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{

			this.CreateBaseVariables(this.m_shShape);

			// Worked example with ss=160 and hc=vc=80. Then fourth=60, third=20, _x2=140, _x3=20,
			// _x4=140, _x5=120, _x6=90, _x7=105, _x8=110 and _x9=125.
			this.fourth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 3.0, 8.0);
			third = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.fourth);
			this._x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, this.fourth, 0.0);
			this._x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.fourth);
			this._x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, this.fourth, 0.0);

			this._x5 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 3.0, 4.0);
			this._x6 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this._x5, 3.0, 4.0);
			this._x7 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this._x5, 7.0, 8.0);
			// _x8 and _x9 are offsets from the left inner edge _x3. With _x7 greater than _x6, the
			// bar starts to the right of the triangle's tip, which leaves a gap between them (110
			// to 125 in the example).
			this._x8 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this._x3, this._x6, 0.0);
			this._x9 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this._x3, this._x7, 0.0);



			// The filled frame holds three subpaths: the outer rectangle, the triangle and the
			// bar. The triangle and bar are repeated in the next two paths, so keep all three in
			// step.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);


			// Triangle with its tip at (_x8,vc) and its base on x=_x3, running from third to _x2.
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x8, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);


			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x9, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x9, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x8, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);


			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x9, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x9, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// The outline draws the triangle in the opposite direction to the fill. It then uses
			// PathEndAndMoveTo so that the bar becomes its own part.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x8, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x3, third, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);


			op = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(this._x9, third, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, third, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x9, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}

	}



	/// <summary>
	/// Frame whose cut-out is a single triangle, from the left inner edge to a tip on the right,
	/// centred on hc and vc.
	/// </summary>
	internal class SimpleCornerFrameSVG : global::NorvoZo.Drawing.ShapeObjectSVG
	{
		private double third;

		private double _x2;
		private double _x3;
		private double _x4;
		private double _x5;

		public SimpleCornerFrameSVG(NorvoZo.Drawing.Shape shape)
		{
			this.m_shShape = shape;
			shape.Geometry.Content.Clear();
		}

		internal override void CreatePaths()
		{

			this.CreateBaseVariables(this.m_shShape);

			// Here third holds ss*3/8, not a vertical offset. Example with ss=160 and hc=vc=80:
			// third=60, _x2=20, _x3=140, _x4=20 and _x5=140.
			third = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.ss, 3.0, 8.0);
			this._x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, 0.0, third);
			_x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.vc, third, 0.0);
			this._x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, 0.0, third);
			this._x5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.hc, third, 0.0);



			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			PathPoint op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);


			// The triangle is (_x5,vc), (_x4,_x2), (_x4,_x3), which in the example is (140,80),
			// (20,20), (20,140). With a square shape it reaches out to 3/8 of ss on every side of
			// the centre.
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x5, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x3, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x5, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x3, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			// The outline walks the triangle's base in the opposite order to the fill paths,
			// though it covers the same three points.
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this._x5, this.vc, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x3, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this._x4, this._x2, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);



			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			op = NorvoZo.Drawing.SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
			op = NorvoZo.Drawing.SVGHelper.LnTo(op.EmuX, op.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(this.m_pthCurrentPath);

			NorvoZo.Drawing.SVGHelper.PathEnd(this.m_pthCurrentPath);
		}

	}

}
