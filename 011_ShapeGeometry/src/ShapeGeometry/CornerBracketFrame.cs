using NorvoZo.Drawing;
using App.Geometry;

namespace ShapeGeometry
{
    /// <summary>
    /// Represents an action button shape
    /// </summary>
    class CornerBracketFrame : NorvoZo.Drawing.ShapeObjectSVG
    {
        /// <summary>
        /// Initializes the object
        /// </summary>
        /// <param name="shape">The associated base shape</param>
        public CornerBracketFrame(NorvoZo.Drawing.Shape shape)
            : base()
        {
            this.m_shShape = shape;

            shape.Geometry.Content.Clear();
		}

        double m1;
        double m2;
        double m3;
        double m4;
        double m5;
        double m6;
        double m7;
        double m8;
        double m9;
        double m10;
        double m11;
        double m12;
        double m13;
        double m14;
        double m15;
        double m16;
        double m17;
        double m18;
        double m19;

		internal override void CreatePaths()
		{
			CreateBaseVariables(this.m_shShape);

			// As in the other button, the icon fills a 3/4-of-ss square centred on (hc, vc), and
			// m2 and m4 are its top and left edges.
			m1 = SVGHelper.FmlaMultiplyDivide(ss, 3, 8);
			m2 = SVGHelper.FmlaAddSubtract(vc, 0, m1);
			m3 = SVGHelper.FmlaAddSubtract(vc, m1, 0);
			m4 = SVGHelper.FmlaAddSubtract(hc, 0, m1);
			m5 = SVGHelper.FmlaAddSubtract(hc, m1, 0);
			m6 = SVGHelper.FmlaMultiplyDivide(ss, 3, 4);
			// Fractions of the icon side m6 set the bracket and line positions. With m6 = 60 and
			// top m2 = 20: m13 = 27.5, m14 = 38.75, m15 = 61.25, m16 = 72.5.
			m7 = SVGHelper.FmlaMultiplyDivide(m6, 1, 8);
			m8 = SVGHelper.FmlaMultiplyDivide(m6, 5, 16);
			m9 = SVGHelper.FmlaMultiplyDivide(m6, 5, 8);
			m10 = SVGHelper.FmlaMultiplyDivide(m6, 11, 16);
			m11 = SVGHelper.FmlaMultiplyDivide(m6, 3, 4);
			m12 = SVGHelper.FmlaMultiplyDivide(m6, 7, 8);
			m13 = SVGHelper.FmlaAddSubtract(m2, m7, 0);
			m14 = SVGHelper.FmlaAddSubtract(m2, m8, 0);
			m15 = SVGHelper.FmlaAddSubtract(m2, m10, 0);
			m16 = SVGHelper.FmlaAddSubtract(m2, m12, 0);
			m17 = SVGHelper.FmlaAddSubtract(m4, m8, 0);
			m18 = SVGHelper.FmlaAddSubtract(m4, m9, 0);
			m19 = SVGHelper.FmlaAddSubtract(m4, m11, 0);

			// outline path
			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false,
				AdjustKind.Fifth);

			PathPoint pt;
			pt = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				r, t, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				r, b, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				l, b, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);

			// The bracket outline is a six-point figure: a box from m4 to m17 and a slanted side
			// that reaches m18 between rows m2 and m3.
			pt = SVGHelper.MoveTo(m4, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m4, m15, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m15, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m3, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m2, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m14, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false,
				AdjustKind.Undefined);

			// Same points as the icon subpath above, traced without the frame; changes must go
			// into both.
			pt = SVGHelper.MoveTo(m4, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m4, m15, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m15, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m3, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m2, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m14, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true,
				AdjustKind.Fourth);

			// The bracket is traced in reverse order here and closed, before the separate strokes
			// that follow.
			pt = SVGHelper.MoveTo(m4, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m2, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m18, m3, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m15, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m4, m15, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);

			// PathEndAndMoveTo ends the current subpath before each of the three strokes from m19
			// to m5, so they are drawn apart and not joined to the bracket or to each other.
			pt = SVGHelper.PathEndAndMoveTo(m19, m14, m_pthCurrentPath);

			// The top and bottom strokes slope between rows m14 and m13 and between m15 and m16,
			// and the middle one stays on vc.
			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m5, m13, true, m_pthCurrentPath);

			pt = SVGHelper.PathEndAndMoveTo(m19, vc, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m5, vc, true, m_pthCurrentPath);

			pt = SVGHelper.PathEndAndMoveTo(m19, m15, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m5, m16, true, m_pthCurrentPath);

			SVGHelper.PathEnd(m_pthCurrentPath);

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true,
				AdjustKind.Fourth);

			// The frame rectangle is drawn again last, with the same corners as the first path.
			pt = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				r, t, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				r, b, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				l, b, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
