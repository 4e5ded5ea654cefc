/*
 * Builds the geometry of a rectangle shape from four adjust values measured against the divisor
 * 100000. The constructor clears any existing handles, sets default values and then lets
 * SetLoadedAvLstValues apply values read with the shape. CreatePaths can run repeatedly. It turns
 * the values into two points, adds four handles on its first run and only moves them afterwards,
 * and emits three paths: the closed outline, a vertical line and a leader line between the points.
 */
using NorvoZo.Drawing;
using App.Geometry;

namespace ShapeGeometry
{
	internal class FourHandleRectangle : ShapeObjectSVG
	{ 
		/// <summary>
		/// Point derived from adj2 (horizontal, against w) and adj1 (vertical, against h); it
		/// anchors the first two handles and starts the leader line.
		/// </summary>
		private double x1;
		private double y1;
		/// <summary>
		/// Point derived from adj4 and adj3 in the same way; it anchors the last two handles and
		/// ends the leader line.
		/// </summary>
		private double x4;
		private double y4;

		public FourHandleRectangle(Shape s)
		{
			this.m_shShape = s;
			// Clearing here guarantees that the first CreatePaths call takes the branch that
			// creates the four handles.
			s.Geometry.Content.Clear();

			this.adj1 = (double)SVGHelper.FmlaLiteralValue(18750);
			this.adj2 = (double)SVGHelper.FmlaLiteralValue(-8333);
			this.adj3 = (double)SVGHelper.FmlaLiteralValue(112500);
			this.adj4 = (double)SVGHelper.FmlaLiteralValue(-38333);

			this.SetLoadedAvLstValues(s);
		}

		internal override void CreatePaths()
		{
			this.CreateBaseVariables(this.m_shShape);

			// Each coordinate comes from a shape dimension, an adjust value and the divisor
			// 100000, so the adjust values act as fractions of height or width in 100000ths.
			this.y1 = (double)SVGHelper.FmlaMultiplyDivide(this.h, this.adj1, 100000);
			this.x1 = (double)SVGHelper.FmlaMultiplyDivide(this.w, this.adj2, 100000);

			this.y4 = (double)SVGHelper.FmlaMultiplyDivide(this.h, this.adj3, 100000);
			this.x4 = (double)SVGHelper.FmlaMultiplyDivide(this.w, this.adj4, 100000);

			double syv182;
			double sxv182;
			double sxv183;
			double syv183;
			double sxv184;
			double syv184;
            // Handles are added in the order Adj2, Adj1, Adj4, Adj3, so indices 0 and 1 share the
            // first point and 2 and 3 share the second; the else branch depends on that order.
            // Each handle takes its loaded value only when the loaded set has its key, and
            // otherwise its default.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject ao;

                double value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : -8333;
                // Handle coordinates are the derived point divided by 12700, so an x1 of 25400
                // puts the handle at 2.
                ao = new RadialAdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false), "Adj2", -2147483647, 2147483647, value, this.Shape, false);
				ao.DefaultValue = -8333;
                this.m_shShape.Geometry.Content.Add(ao);
                
                value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 18750;
				ao = new AdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false), "Adj1", -2147483647, 2147483647, value, this.Shape, false);
                ao.DefaultValue = 18750;
	            this.m_shShape.Geometry.Content.Add(ao);

                value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4") ? this.adj4 : -38333;
				ao = new RadialAdjustHandle(new PathPoint(this.x4 / 12700, this.y4 / 12700, false), "Adj4", -2147483647, 2147483647, value, this.Shape, false);
				ao.DefaultValue = -38333;
				this.m_shShape.Geometry.Content.Add(ao);

				value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 112500;
				ao = new AdjustHandle(new PathPoint(this.x4 / 12700, this.y4 / 12700, false), "Adj3", -2147483647, 2147483647, value, this.Shape, false);
				ao.DefaultValue = 112500;
				this.m_shShape.Geometry.Content.Add(ao);
			}
			else
			{
				// Later runs keep the existing handles and their values and only move their
				// anchors to the newly derived points.
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.x4 / 12700, this.y4 / 12700, false);
				this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(this.x4 / 12700, this.y4 / 12700, false);
			}

            // Loaded values are used only on the first run; clearing them keeps later runs from
            // reading them again.
            this.m_shShape.Geometry.Attributes = null;

			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			
			// The outline runs from left-top to right-top, right-bottom and left-bottom, then
			// closes back to its start.
			var newPoint182 = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
	        sxv182 = newPoint182.TwipsX;
	        syv182 = newPoint182.TwipsY;
			var newPoint183 = SVGHelper.LnTo(sxv182, syv182, this.r, this.t, true, this.m_pthCurrentPath);
	        sxv183 = newPoint183.TwipsX;
	        syv183 = newPoint183.TwipsY;
			var newPoint184 = SVGHelper.LnTo(sxv183, syv183, this.r, this.b, true, this.m_pthCurrentPath);
	        sxv184 = newPoint184.TwipsX;
	        syv184 = newPoint184.TwipsY;
			SVGHelper.LnTo(sxv184, syv184, this.l, this.b, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);

			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			// Vertical line at x1 from top to bottom.
			var newPoint186 = SVGHelper.MoveTo(this.x1, this.t, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.LnTo(newPoint186.EmuX, newPoint186.EmuY, this.x1, this.b, true, this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);

			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
			// Leader line from the first derived point to the second; sxv184 and syv184 are reused
			// to hold its start.
			var newPoint188 = SVGHelper.MoveTo(this.x1, this.y1, this.m_pthCurrentPath);
	        sxv184 = newPoint188.TwipsX;
	        syv184 = newPoint188.TwipsY;
			SVGHelper.LnTo(sxv184, syv184, this.x4, this.y4, true, this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
