using NorvoZo.Drawing;
using App.Geometry;

namespace ShapeGeometry
{
    /// <summary>
    /// Represents an action button shape
    /// </summary>
    class BevelFrame : NorvoZo.Drawing.ShapeObjectSVG
    {
        /// <summary>
        /// Initializes the object
        /// </summary>
        /// <param name="shape">The associated base shape</param>
        public BevelFrame(NorvoZo.Drawing.Shape shape)
            : base()
        {
            // Keeps the shape so that CreatePaths can read its size through CreateBaseVariables.
            this.m_shShape = shape;

            // Clears any paths already on the shape, so the paths built by CreatePaths are not
            // added after stale ones.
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
        double m20;

		internal override void CreatePaths()
		{
			// Must run first: it sets l, t, r, b, hc, vc, ss and the angle units that every
			// formula and path below reads.
			CreateBaseVariables(this.m_shShape);

			// The icon sits in a square of side 3/4 of ss centred on (hc, vc); m1 is half that
			// side. With ss = 80 and hc = vc = 50, m1 = 30, so the icon spans 20 to 80 on both
			// axes.
			m1 = SVGHelper.FmlaMultiplyDivide(ss, 3, 8);
			m2 = SVGHelper.FmlaAddSubtract(vc, 0, m1);
			m3 = SVGHelper.FmlaAddSubtract(vc, m1, 0);
			m4 = SVGHelper.FmlaAddSubtract(hc, 0, m1);
			m5 = SVGHelper.FmlaAddSubtract(hc, m1, 0);
			// m6 is the icon side; m7 to m11 and m20 are fractions of it, added to the icon's top
			// (m2) or left (m4) edge to place points. With m6 = 60: m8 = 45, m11 = 15, so m12 = 65
			// and m14 = 35.
			m6 = SVGHelper.FmlaMultiplyDivide(ss, 3, 4);
			m7 = SVGHelper.FmlaMultiplyDivide(m6, 7, 8);
			m8 = SVGHelper.FmlaMultiplyDivide(m6, 3, 4);
			m9 = SVGHelper.FmlaMultiplyDivide(m6, 5, 8);
			m10 = SVGHelper.FmlaMultiplyDivide(m6, 3, 8);
			m11 = SVGHelper.FmlaMultiplyDivide(m6, 1, 4);
			m12 = SVGHelper.FmlaAddSubtract(m2, m8, 0);
			m13 = SVGHelper.FmlaAddSubtract(m2, m9, 0);
			m14 = SVGHelper.FmlaAddSubtract(m2, m11, 0);
			m15 = SVGHelper.FmlaAddSubtract(m4, m7, 0);
			m16 = SVGHelper.FmlaAddSubtract(m4, m8, 0);
			m17 = SVGHelper.FmlaAddSubtract(m4, m9, 0);
			m18 = SVGHelper.FmlaAddSubtract(m4, m10, 0);
			m19 = SVGHelper.FmlaAddSubtract(m4, m11, 0);
			m20 = SVGHelper.FmlaMultiplyDivide(m6, 1, 8);


			// The first path traces the frame and then the icon as a second closed subpath, so
			// both outlines come from one path.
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

			// The icon outline starts at its right edge on row m14 and runs through the same
			// points as the next path, which keeps the two outlines in step.
			pt = SVGHelper.MoveTo(m5, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m16, m2, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				hc, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m13, true, m_pthCurrentPath);

			// Arcs of radius m20 (1/8 of the icon side) and m10 (3/8) join the straight runs; the
			// signed sweep sets which way each one turns, so changing a sign flips the curve.
			pt = SVGHelper.ArcTo(m20, m20, 0, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m18, m12, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m20, m20, cd4, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m19, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m4, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m4, m13, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, cd2, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, hc, m3, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, cd4, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m15, m14, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// ------------------------------------

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false,
				AdjustKind.Undefined);

			// The second path repeats the icon outline alone, without the frame, so any edit to
			// its points must be copied to the first path to keep them aligned.
			pt = SVGHelper.MoveTo(m5, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m16, m2, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				hc, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m17, m13, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m20, m20, 0, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m18, m12, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m20, m20, cd4, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m19, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m4, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m4, m13, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, cd2, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, hc, m3, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, cd4, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m15, m14, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// ------------------------------------

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true,
				AdjustKind.Fourth);

			// The icon is traced here in the other direction with the arcs swapped, so its points
			// must stay matched to the two outlines above.
			pt = SVGHelper.MoveTo(m5, m14, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m15, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY,
				m15, m13, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, 0, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m18, m3, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m10, m10, cd4, cd4, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m4, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m19, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m19, m13, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m20, m20, cd2, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, hc, m12, true, m_pthCurrentPath);

			pt = SVGHelper.ArcTo(m20, m20, cd4, -5400000, pt, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m17, m14, true, m_pthCurrentPath);

			pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, hc, m14, true, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, m16, m2, true, m_pthCurrentPath);

			SVGHelper.Close(m_pthCurrentPath);
			SVGHelper.PathEnd(m_pthCurrentPath);

			// ------------------------------------

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true,
				AdjustKind.Fourth);

			// The frame rectangle is traced again last with the same corners as the first path.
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
