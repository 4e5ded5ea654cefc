using NorvoZo.Drawing;

#pragma warning disable 1591

namespace ShapeGeometry
{
	using App.Geometry;

	/// <summary>
	/// Builds three outlines from three handle values (adj1..adj3), which are pinned against each
	/// other in CreatePaths. Handles are created once and only repositioned after that.
	/// </summary>
	internal class CornerArcShape : ShapeObjectSVG
	{
		#region "VariableDeclarations"
		private double guideA; // a
		private double guideA2; // a2
		private double x5; // x5
		private double ch; // ch
		private double dx1; // dx1
		private double dx2; // dx2
		private double dy1; // dy1
		private double il; // il
		private double y4; // y4
		private double threeCh; // _3ch
		private double y3; // y3
		private double y6; // y6
		private double ib; // ib
		private double y2; // y2
		private double y1; // y1
		private double q2; // q2
		private double y5; // y5
		private double yb; // yb
		private double chw; // chw
		private double ilx; // ilx
		private double iry; // iry
		private double bottomY; // bottomY
		private double topY; // topY
		#endregion "VariableDeclarations"

		public CornerArcShape(Shape shape)
		{
			this.m_shShape = shape;
			// Emptying the handle list here makes the first CreatePaths call create the three
			// handles. Later calls only move them.
			shape.Geometry.Content.Clear();

			// These literals are the preset values. SetLoadedAvLstValues runs afterwards, so
			// values saved on the shape replace them.
			adj1 = SVGHelper.FmlaLiteralValue(50000);
			adj2 = SVGHelper.FmlaLiteralValue(25000);
			adj3 = SVGHelper.FmlaLiteralValue(16667);

			SetLoadedAvLstValues(shape);
		}

		internal override void CreatePaths()
		{
			// declare variables and define values	
			CreateBaseVariables(this.m_shShape);

			// Pins adj3 to [0, 33333]. guideA2 then leaves the rest of 100000, e.g. adj3 16667
			// gives guideA2 83333.
			this.guideA = SVGHelper.FmlaPinTo(0, adj3, 33333);
			this.guideA2 = SVGHelper.FmlaAddSubtract(100000, 0, this.guideA);

			// adj1 can never exceed what adj3 leaves over. With adj3 at 16667, adj1 is limited to
			// 83333.
			x5 = SVGHelper.FmlaPinTo(0, adj1, this.guideA2);
			ch = SVGHelper.FmlaAddSubtract(wd2, 0, wd32);
			// dx1 is the upper bound for adj2, so dy1 can never exceed ch, which is wd2 minus
			// wd32.
			dx1 = SVGHelper.FmlaMultiplyDivide(100000, ch, ss);
			dx2 = SVGHelper.FmlaPinTo(0, adj2, dx1);
			dy1 = SVGHelper.FmlaMultiplyDivide(ss, dx2, 100000);
			il = SVGHelper.FmlaAddSubtract(r, 0, dy1);
			y4 = SVGHelper.FmlaMultiplyDivide(h, x5, 200000);
			// The negative divisor makes threeCh negative. y3 therefore lands above vc and y6
			// below it, each offset by y4 and threeCh.
			threeCh = SVGHelper.FmlaMultiplyDivide(h, this.guideA, -200000);
			y3 = SVGHelper.FmlaAddSubtract(vc, threeCh, y4);
			y6 = SVGHelper.FmlaAddSubtract(vc, y4, threeCh);
			ib = SVGHelper.FmlaAddSubtract(y3, y4, 0);
			y2 = SVGHelper.FmlaAddSubtract(b, 0, ib);
			y1 = SVGHelper.FmlaMultiplyDivide(ib, 2, 1);
			q2 = SVGHelper.FmlaAddSubtract(b, 0, y1);
			y5 = SVGHelper.FmlaAddSubtract(y1, 0, y3);
			yb = SVGHelper.FmlaAddSubtract(b, 0, y5);
			chw = SVGHelper.FmlaMultiplyDivide(this.guideA, ss, 400000);
			ilx = SVGHelper.FmlaAddSubtract(hc, 0, wd32);
			iry = SVGHelper.FmlaAddSubtract(hc, wd32, 0);
			bottomY = SVGHelper.FmlaAddSubtract(y3, chw, 0);
			topY = SVGHelper.FmlaAddSubtract(yb, 0, chw);
			PathPoint point;
			// Handles are only created while the list is empty. Afterwards, indexes 0..2 are
			// assumed to hold Adj1..Adj3 in the order they were added here.
			if(this.m_shShape.Geometry.Content.Count == 0)
			{
				// A value read from the shape is kept only if its key was loaded. Otherwise the
				// preset literal is used as the starting value.
				double defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 50000;
				// The range maximum is guideA2, so the Adj1 handle stops where adj3 already pins
				// adj1.
				AdjustObject adjObj= new AdjustHandle(new PathPoint(il/12700, yb/12700, false), "Adj1", 0, guideA2, defaultValue, this.Shape, true);
				adjObj.DefaultValue = 50000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 25000;
				adjObj = new RadialAdjustHandle(new PathPoint(dy1 / 12700, t / 12700, false), "Adj2", 0, dx1, defaultValue, this.Shape, false);
				adjObj.DefaultValue = 25000;
				this.m_shShape.Geometry.Content.Add(adjObj);
				defaultValue = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 16667;
				adjObj = new AdjustHandle(new PathPoint(iry / 12700, yb / 12700, false), "Adj3", 0, 33333, defaultValue, this.Shape, false);
				adjObj.DefaultValue = 16667;
				this.m_shShape.Geometry.Content.Add(adjObj);
			}
			else
			{
				// Only positions are refreshed here. Ranges stay as they were when the handles
				// were created.
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(il/12700, yb/12700, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(dy1 / 12700, t / 12700, false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(iry / 12700, yb/12700, false);
			}
			// Cleared after use. Any later rebuild of an empty handle list then starts from the
			// preset literals, not the loaded values.
			this.m_shShape.Geometry.Attributes = null;

			// The main outline. It must trace the same points as the third path below, which
			// repeats it.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
			point = SVGHelper.MoveTo(l, ib, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, y3, true, m_pthCurrentPath);
			// Two arcs on the same wd32 by chw ellipse turn the band at the top before it runs
			// down to il, yb.
			point = SVGHelper.ArcTo(wd32, chw, _3cd4, cd2, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, _3cd4, -10800000, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, q2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, y6, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, y6, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, ilx, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);


			// A closed region made of the two arcs between iry, bottomY and iry, yb.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
			point = SVGHelper.MoveTo(iry, bottomY, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, 0, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, _3cd4, -10800000, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, iry, yb, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// Repeats the main outline point for point, then adds two open segments at iry and
			// ilx. Any change to the first path must be mirrored here.
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			point = SVGHelper.MoveTo(l, ib, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, t, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y3, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, y3, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, _3cd4, cd2, point, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, _3cd4, -10800000, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, yb, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, q2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, r, y2, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, b, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, il, y6, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, hc, y6, true, m_pthCurrentPath);
			point = SVGHelper.ArcTo(wd32, chw, cd4, cd4, point, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, ilx, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y5, true, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, dy1, y1, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			// Each PathEndAndMoveTo starts a separate segment, so these lines are not joined to
			// the closed outline.
			point = SVGHelper.PathEndAndMoveTo(iry, bottomY, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, iry, yb, true, m_pthCurrentPath);
			point = SVGHelper.PathEndAndMoveTo(ilx, topY, m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, ilx, y5, true, m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
		}	
	}
}
