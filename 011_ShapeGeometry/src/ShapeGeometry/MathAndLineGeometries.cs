/*
 * Five preset outlines follow one pattern. Each constructor binds the shape, empties its adjust
 * handles and, for adjustable presets, seeds adj1 and adj2 with defaults before calling
 * SetLoadedAvLstValues. CreatePaths sets up the base values and derives guide values with the
 * SVGHelper formula functions. It then creates or moves the drag handles, nulls LoadedAdjustValues
 * and emits the path. The two line presets draw one open segment between opposite corners, while
 * the other three emit closed outlines: two bars stacked about vc, a single bar centred on vc, and
 * an X of two crossing diagonal bars.
 */
namespace ShapeGeometry
{
	using System.Xml.Schema;

	using NorvoZo.Drawing;
	using App.Geometry;

    /// <summary>
    /// Draws one straight segment from (l, t) to (r, b) and has no adjust handles.
    /// </summary>
    internal class DiagonalLineGeometry : NorvoZo.Drawing.ShapeObjectSVG
    {
        public DiagonalLineGeometry(Shape Shape)
        {
            this.m_shShape = Shape;
            Shape.Geometry.Content.Clear();
        }
    
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
            PathPoint currentPoint;
			
            currentPoint = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, r, b, true, m_pthCurrentPath);
            // PathEnd is reached without Close, so the segment stays open, unlike the outlines
            // below.
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }

    /// <summary>
    /// Mirror of DiagonalLineGeometry: the segment runs from (l, b) to (r, t).
    /// </summary>
    internal class ReverseDiagonalLineGeometry : NorvoZo.Drawing.ShapeObjectSVG
    {
        public ReverseDiagonalLineGeometry(Shape Shape)
        {
            this.m_shShape = Shape;
            Shape.Geometry.Content.Clear();
        }
    
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
            PathPoint currentPoint;
			
            currentPoint = SVGHelper.MoveTo(l, b, m_pthCurrentPath);
            currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, r, t, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }

    /// <summary>
    /// Two bars of equal width sit above and below vc with a gap between them. adj1 sets each bar's
    /// height and adj2 sets the gap, both as parts of 100000 of h.
    /// </summary>
    internal class TwoBarFrameGeometry : NorvoZo.Drawing.ShapeObjectSVG
    {
        /// <summary>
        /// Guide values recomputed on every CreatePaths call. dblSetValue17 to dblSetValue20 are
        /// the bar edges the path reads, and dblSetValue21 and dblSetValue22 hold the centre lines
        /// of the two bars.
        /// </summary>
        private double dblSetValue8;
        private double dblSetValue9;
        private double dblSetValue10;
        private double dblSetValue11;
        private double dblSetValue12;
        private double dblSetValue13;
        private double dblSetValue14;
        private double dblSetValue15;
        private double dblSetValue16;
        private double dblSetValue17;
        private double dblSetValue18;
        private double dblSetValue19;
        private double dblSetValue20;
        private double dblSetValue21;
        private double dblSetValue22;

        public TwoBarFrameGeometry(Shape Shape)
        {
            this.m_shShape = Shape;
            Shape.Geometry.Content.Clear();

            // Defaults are assigned before SetLoadedAvLstValues runs. CreatePaths uses adj1 and
            // adj2 as starting handle values only when LoadedAdjustValues holds those keys.
            adj1 = SVGHelper.FmlaLiteralValue(23520);
            adj2 = SVGHelper.FmlaLiteralValue(11760);
            SetLoadedAvLstValues(Shape);
            
        }
    
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
			//pinTo(0, adj1, 36745)
            dblSetValue8 = SVGHelper.FmlaPinTo(0, adj1, 36745);
            // The pin caps the bar height at 36745 so two bars fit. dblSetValue10, which is 100000
            // minus twice the pinned adj1, is the room left, and adj2 is pinned into [0,
            // dblSetValue10]. With the defaults, 23520 doubled is 47040, leaving 52960, so 11760
            // passes unchanged.
            dblSetValue9 = SVGHelper.FmlaMultiplyDivide(dblSetValue8, 2, 1);
            dblSetValue10 = SVGHelper.FmlaAddSubtract(100000, 0, dblSetValue9);
            dblSetValue11 = SVGHelper.FmlaPinTo(0, adj2, dblSetValue10);
            // Worked with h = w = 100000, vc = hc = 50000 and the defaults: dblSetValue12 = 23520
            // is the bar height, dblSetValue13 = 5880 is half the gap and dblSetValue14 = 36745.
            // That gives edges 15 = 44120, 16 = 55880, 17 = 20600 and 18 = 79400, with sides 19 =
            // 13255 and 20 = 86745.
            dblSetValue12 = SVGHelper.FmlaMultiplyDivide(h, dblSetValue8, 100000);
            dblSetValue13 = SVGHelper.FmlaMultiplyDivide(h, dblSetValue11, 200000);
            dblSetValue14 = SVGHelper.FmlaMultiplyDivide(w, 73490, 200000);
            dblSetValue15 = SVGHelper.FmlaAddSubtract(vc, 0, dblSetValue13);
            dblSetValue16 = SVGHelper.FmlaAddSubtract(vc, dblSetValue13, 0);
            dblSetValue17 = SVGHelper.FmlaAddSubtract(dblSetValue15, 0, dblSetValue12);
            dblSetValue18 = SVGHelper.FmlaAddSubtract(dblSetValue16, dblSetValue12, 0);
            dblSetValue19 = SVGHelper.FmlaAddSubtract(hc, 0, dblSetValue14);
            dblSetValue20 = SVGHelper.FmlaAddSubtract(hc, dblSetValue14, 0);
            // Averages of each bar's two edges, which are 32360 and 67640 in the example above.
            dblSetValue21 = SVGHelper.FmlaAddDivide(dblSetValue17, dblSetValue15, 2);
            dblSetValue22 = SVGHelper.FmlaAddDivide(dblSetValue16, dblSetValue18, 2);

    
			PathPoint currentPoint;

			// The constructor clears the handles, so they are built on the first run, with their
			// ranges and starting values. Later runs only move them to follow the recomputed
			// edges.
			if (m_shShape.Geometry.Content.Count == 0) {
                AdjustObject objAdjust;

                // The starting value is adj1 only when the loaded values contain the adj1 key;
                // otherwise it is the 23520 default.
                double v = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 23520;
                // Adj1 sits at l, level with the upper bar's top edge dblSetValue17. Handle
                // positions here are always the guide values divided by 12700.
                objAdjust = new AdjustHandle(new PathPoint(l / 12700, dblSetValue17 / 12700, false), "Adj1", 0, 36745, v, this.Shape, true);
                objAdjust.DefaultValue = 23520;
                m_shShape.Geometry.Content.Add(objAdjust);

                v = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 11760;
                // Adj2 sits at r, level with the upper bar's lower edge. Its upper bound is
                // dblSetValue10 as computed on this first run, and the else branch below changes
                // positions only, not ranges.
                objAdjust = new AdjustHandle(new PathPoint(r / 12700, dblSetValue15 / 12700, false), "Adj2", 0, dblSetValue10, v, this.Shape, true);
                objAdjust.DefaultValue = 11760;
                m_shShape.Geometry.Content.Add(objAdjust);
            }
            else {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(l / 12700, dblSetValue17 / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700, dblSetValue15 / 12700, false);
            }

            // Nulled after the handles exist, so later runs see no loaded keys and go straight to
            // the else branch.
            m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// The first subpath is the upper bar, from dblSetValue17 down to dblSetValue15. The
			// MoveTo after Close starts the lower bar, from dblSetValue16 to dblSetValue18, in the
			// same path.
			currentPoint = SVGHelper.MoveTo(dblSetValue19, dblSetValue17, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue20, dblSetValue17, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue20, dblSetValue15, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue19, dblSetValue15, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			currentPoint = SVGHelper.MoveTo(dblSetValue19, dblSetValue16, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue20, dblSetValue16, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue20, dblSetValue18, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue19, dblSetValue18, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }

    /// <summary>
    /// One closed bar centred on vc. adj1, pinned to [0, 100000], sets its height as a part of
    /// 100000 of h, and its width matches the TwoBarFrameGeometry bars.
    /// </summary>
    internal class CornerBracketGeometry2 : NorvoZo.Drawing.ShapeObjectSVG
    {
        private double dblSetValue8;
        private double dblSetValue9;
        private double dblSetValue10;
        private double dblSetValue11;
        private double dblSetValue12;
        private double dblSetValue13;
        private double dblSetValue14;

        public CornerBracketGeometry2(Shape Shape)
        {
            this.m_shShape = Shape;
            Shape.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(23520);
            SetLoadedAvLstValues(Shape);
            
        }
    
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
			//pinTo(0, adj1, 100000)
            dblSetValue8 = SVGHelper.FmlaPinTo(0, adj1, 100000);
            // Half the bar height: with h = 100000 and the 23520 default this is 11760, so with vc
            // = 50000 the bar runs from 38240 to 61760. The sides are hc plus or minus w times
            // 73490 over 200000.
            dblSetValue9 = SVGHelper.FmlaMultiplyDivide(h, dblSetValue8, 200000);
            dblSetValue10 = SVGHelper.FmlaMultiplyDivide(w, 73490, 200000);
            dblSetValue11 = SVGHelper.FmlaAddSubtract(vc, 0, dblSetValue9);
            dblSetValue12 = SVGHelper.FmlaAddSubtract(vc, dblSetValue9, 0);
            dblSetValue13 = SVGHelper.FmlaAddSubtract(hc, 0, dblSetValue10);
            dblSetValue14 = SVGHelper.FmlaAddSubtract(hc, dblSetValue10, 0);

            PathPoint currentPoint;
            // Same first-run pattern as TwoBarFrameGeometry, with a single handle at l, level with
            // the bar's top edge dblSetValue11.
            if (m_shShape.Geometry.Content.Count == 0) {
                AdjustObject objAdjust;

                double v = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 23520;
                objAdjust = new AdjustHandle(new PathPoint(l / 12700, dblSetValue11 / 12700, false), "Adj1", 0, 100000, v, this.Shape, true);
                objAdjust.DefaultValue = 23520;
                m_shShape.Geometry.Content.Add(objAdjust);
            }
            else {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(l / 12700, dblSetValue11 / 12700, false);
            }

            m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Traces the top edge first, then the right side, the bottom and the left side via
			// Close.
			currentPoint = SVGHelper.MoveTo(dblSetValue13, dblSetValue11, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue14, dblSetValue11, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue14, dblSetValue12, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue13, dblSetValue12, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
	
    /// <summary>
    /// Two diagonal bars crossing at (hc, vc), traced as one twelve-vertex outline. adj1, pinned to
    /// [0, 51965], sets the bar width as a part of 100000 of ss.
    /// </summary>
    internal class SkewedArcGeometry : NorvoZo.Drawing.ShapeObjectSVG
    {
        private double dblSetValue8;
        private double dblSetValue9;
        private double dblSetValue10;
        private double dblSetValue11;
        private double dblSetValue12;
        private double dblSetValue13;
        private double dblSetValue14;
        private double dblSetValue15;
        private double dblSetValue16;
        private double dblSetValue17;
        private double dblSetValue18;
        private double dblSetValue19;
        private double dblSetValue20;
        private double dblSetValue21;
        private double dblSetValue22;
        private double dblSetValue23;
        private double dblSetValue24;
        private double dblSetValue25;
        private double dblSetValue26;
        private double dblSetValue27;
        private double dblSetValue28;
        private double dblSetValue29;
        private double dblSetValue30;
        private double dblSetValue31;
        private double dblSetValue32;
        private double dblSetValue33;
        private double dblSetValue34;
        private double dblSetValue35;
        private double dblSetValue36;
        private double dblSetValue37;
        private double dblSetValue38;

        public SkewedArcGeometry(Shape Shape)
        {
            this.m_shShape = Shape;
            Shape.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(23520);
            SetLoadedAvLstValues(Shape);
            
        }
    
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            //pinTo(0, adj1, 51965)
            dblSetValue8 = SVGHelper.FmlaPinTo(0, adj1, 51965);
            // Bar width: with ss = 100000 and the 23520 default it is 23520.
            dblSetValue9 = SVGHelper.FmlaMultiplyDivide(ss, dblSetValue8, 100000);
			//at2(wd, hd)
            dblSetValue10 = SVGHelper.FmlaArcTan(w, h);
            // dblSetValue10 is an angle derived from w and h, and 11, 12 and 13 are its sine,
            // cosine and tangent at radius 1. With w equal to h these are about 0.7071, 0.7071 and
            // 1.
            dblSetValue11 = SVGHelper.FmlaSine(1, dblSetValue10);
            dblSetValue12 = SVGHelper.FmlaCosine(1, dblSetValue10);
            dblSetValue13 = SVGHelper.FmlaTangent(1, dblSetValue10);
			//mod(wd, hd, 0)
            dblSetValue14 = SVGHelper.FmlaModulo(w, h, 0);
            // dblSetValue14 is the mod length of w and h, from which 51965 parts of 100000 are
            // removed. Half the rest is split into x and y by cosine and sine. With w = h =
            // 100000: 14 is about 141421, 15 about 73490, 16 about 67931, and 17 = 18 about 24017.
            dblSetValue15 = SVGHelper.FmlaMultiplyDivide(dblSetValue14, 51965, 100000);
            dblSetValue16 = SVGHelper.FmlaAddSubtract(dblSetValue14, 0, dblSetValue15);
            dblSetValue17 = SVGHelper.FmlaMultiplyDivide(dblSetValue12, dblSetValue16, 2);
            dblSetValue18 = SVGHelper.FmlaMultiplyDivide(dblSetValue11, dblSetValue16, 2);
            // dblSetValue19 and dblSetValue20 split half the bar width along the cross direction,
            // about 8316 each in the example. So 21 and 24 are about 15701, and 22 and 23 about
            // 32333. The top-left end cap therefore runs from (15701, 32333) to (32333, 15701),
            // about 23521 long, which matches the bar width.
            dblSetValue19 = SVGHelper.FmlaMultiplyDivide(dblSetValue11, dblSetValue9, 2);
            dblSetValue20 = SVGHelper.FmlaMultiplyDivide(dblSetValue12, dblSetValue9, 2);
            dblSetValue21 = SVGHelper.FmlaAddSubtract(dblSetValue17, 0, dblSetValue19);
            dblSetValue22 = SVGHelper.FmlaAddSubtract(dblSetValue20, dblSetValue18, 0);
            dblSetValue23 = SVGHelper.FmlaAddSubtract(dblSetValue17, dblSetValue19, 0);
            dblSetValue24 = SVGHelper.FmlaAddSubtract(dblSetValue18, 0, dblSetValue20);
            // dblSetValue27 is where the upper inner edges meet on hc, about 33368 with hc =
            // 50000. dblSetValue33 and dblSetValue32 are the matching points on vc, found by
            // dividing by the tangent; with r = 100000 and vc = 50000 they are about 33368 and
            // 66632.
            dblSetValue25 = SVGHelper.FmlaAddSubtract(hc, 0, dblSetValue23);
            dblSetValue26 = SVGHelper.FmlaMultiplyDivide(dblSetValue25, dblSetValue13, 1);
            dblSetValue27 = SVGHelper.FmlaAddSubtract(dblSetValue26, dblSetValue24, 0);
            // Subtracting from r and from b mirrors the left and top vertices, giving the other
            // three end caps and meeting points.
            dblSetValue28 = SVGHelper.FmlaAddSubtract(r, 0, dblSetValue23);
            dblSetValue29 = SVGHelper.FmlaAddSubtract(r, 0, dblSetValue21);
            dblSetValue30 = SVGHelper.FmlaAddSubtract(vc, 0, dblSetValue22);
            dblSetValue31 = SVGHelper.FmlaMultiplyDivide(dblSetValue30, 1, dblSetValue13);
            dblSetValue32 = SVGHelper.FmlaAddSubtract(dblSetValue29, 0, dblSetValue31);
            dblSetValue33 = SVGHelper.FmlaAddSubtract(dblSetValue21, dblSetValue31, 0);
            dblSetValue34 = SVGHelper.FmlaAddSubtract(b, 0, dblSetValue22);
            dblSetValue35 = SVGHelper.FmlaAddSubtract(b, 0, dblSetValue24);
            dblSetValue36 = SVGHelper.FmlaAddSubtract(b, 0, dblSetValue27);
            dblSetValue37 = SVGHelper.FmlaAddSubtract(r, 0, dblSetValue17);
            dblSetValue38 = SVGHelper.FmlaAddSubtract(b, 0, dblSetValue18);

            PathPoint currentPoint;
            // Same first-run handle pattern as the other presets, with the Adj1 handle placed at
            // (l, dblSetValue9) and a range of 0 to 51965.
            if (m_shShape.Geometry.Content.Count == 0) {
                AdjustObject objAdjust;

                double v = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 23520;
                objAdjust = new AdjustHandle(new PathPoint(l / 12700, dblSetValue9 / 12700, false), "Adj1", 0, 51965, v, this.Shape, false);
                objAdjust.DefaultValue = 23520;
                m_shShape.Geometry.Content.Add(objAdjust);
            }
            else {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(l / 12700, dblSetValue9 / 12700, false);
            }

            m_shShape.Geometry.Attributes = null;

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Vertices go from the top-left cap through the meeting point on hc, the top-right
			// cap, the point on vc, the bottom-right cap, the lower point on hc and the
			// bottom-left cap, to the left point on vc. Close then returns to the start.
			currentPoint = SVGHelper.MoveTo(dblSetValue21, dblSetValue22, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue23, dblSetValue24, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, hc, dblSetValue27, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue28, dblSetValue24, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue29, dblSetValue22, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue32, vc, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue29, dblSetValue34, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue28, dblSetValue35, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, hc, dblSetValue36, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue23, dblSetValue35, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue21, dblSetValue34, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, dblSetValue33, vc, true, m_pthCurrentPath);
			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }


}
