using NorvoZo.Drawing;
using App.Geometry;

namespace ShapeGeometry
{
    /// <summary>
    /// Square button preset with a question-mark icon. CreatePaths emits four path segments in a
    /// fixed order: the square plus the icon as one filled segment, the icon again as a second
    /// filled segment, the icon outline, and the square outline.
    /// </summary>
    internal class BadgeShape : ShapeObjectSVG
    {
        double halfIcon;
        double iconTop;
        double iconLeft;
        double iconSize;
        double oneSeventh;
        double threeFourteenths;
        double twoSevenths;
        double threeSevenths;
        double fourSevenths;
        double seventeenTwentyEighths;
        double twentyOneTwentyEighths;
        double elevenFourteenths;
        double curveTopY;
        double stemTopY;
        double stemBottomY;
        double dotTopY;
        double curveLeftX;
        double stemLeftX;
        double stemRightX;
        double oneFourteenth;
        double threeTwentyEighths;
        /// <summary>
        /// The shape's entry in auh.pᜀ is cleared before any paths exist, so each CreatePaths run
        /// starts from an empty set.
        /// </summary>
        public BadgeShape(Shape a)
        {
            m_shShape = a;
            a.Geometry.Content.Clear();

        }
        internal override void CreatePaths()
        {
            // Every guide below reads ss, hc, vc, l, t, r and b, so the base variables must be
            // filled first.
            CreateBaseVariables(m_shShape);
            // The icon is a centred square three quarters of ss wide. With ss = 160 and hc = vc =
            // 80, halfIcon = 60, iconTop = iconLeft = 20 and iconSize = 120.
            halfIcon = SVGHelper.FmlaMultiplyDivide(ss, 3.0, 8.0);
            iconTop = SVGHelper.FmlaAddSubtract(vc, 0.0, halfIcon);
            iconLeft = SVGHelper.FmlaAddSubtract(hc, 0.0, halfIcon);
            iconSize = SVGHelper.FmlaMultiplyDivide(ss, 3.0, 4.0);
            // Glyph proportions are fractions of iconSize in sevenths, fourteenths and
            // twenty-eighths. With iconSize = 120, oneSeventh is about 17.14, twoSevenths about
            // 34.29 and threeTwentyEighths about 12.86.
            oneSeventh = SVGHelper.FmlaMultiplyDivide(iconSize, 1.0, 7.0);
            threeFourteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 3.0, 14.0);
            twoSevenths = SVGHelper.FmlaMultiplyDivide(iconSize, 2.0, 7.0);
            threeSevenths = SVGHelper.FmlaMultiplyDivide(iconSize, 3.0, 7.0);
            fourSevenths = SVGHelper.FmlaMultiplyDivide(iconSize, 4.0, 7.0);
            seventeenTwentyEighths = SVGHelper.FmlaMultiplyDivide(iconSize, 17.0, 28.0);
            twentyOneTwentyEighths = SVGHelper.FmlaMultiplyDivide(iconSize, 21.0, 28.0);
            elevenFourteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 11.0, 14.0);
            // Guides are offsets from the icon's top-left corner. With iconTop = 20, curveTopY is
            // about 54.29, stemTopY 92.86, stemBottomY 110 and dotTopY about 114.29.
            curveTopY = SVGHelper.FmlaAddSubtract(iconTop, twoSevenths, 0.0);
            stemTopY = SVGHelper.FmlaAddSubtract(iconTop, seventeenTwentyEighths, 0.0);
            stemBottomY = SVGHelper.FmlaAddSubtract(iconTop, twentyOneTwentyEighths, 0.0);
            dotTopY = SVGHelper.FmlaAddSubtract(iconTop, elevenFourteenths, 0.0);
            curveLeftX = SVGHelper.FmlaAddSubtract(iconLeft, threeFourteenths, 0.0);
            stemLeftX = SVGHelper.FmlaAddSubtract(iconLeft, threeSevenths, 0.0);
            stemRightX = SVGHelper.FmlaAddSubtract(iconLeft, fourSevenths, 0.0);
            // These two are only used as radii for the hook arcs, so they are computed after the
            // position guides.
            oneFourteenth = SVGHelper.FmlaMultiplyDivide(iconSize, 1.0, 14.0);
            threeTwentyEighths = SVGHelper.FmlaMultiplyDivide(iconSize, 3.0, 28.0);
            // The square and the glyph share one segment. The glyph subpaths sit inside the
            // square, so the fill rule decides whether the glyph shows as a hole.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            App.Geometry.PathPoint a = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, t, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, b, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // The hook is a series of arcs. Each ArcTo starts from the point returned by the
            // previous call, so reordering these calls moves every later point.
            a = SVGHelper.MoveTo(curveLeftX, curveTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(twoSevenths, twoSevenths, cd2, cd2, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, 0.0, cd4, a, true, m_pthCurrentPath);
            // -5400000 is the same unit as cd4 and cd2 but negative, so this arc sweeps a quarter
            // turn in the opposite direction to the arcs before it.
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, _3cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemRightX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemTopY, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, cd2, cd4, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, oneSeventh, 0.0, -10800000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // The dot starts at its top centre. A full 21600000 sweep from _3cd4 closes the circle
            // back on its start point, and threeTwentyEighths is its radius.
            a = SVGHelper.MoveTo(hc, dotTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(threeTwentyEighths, threeTwentyEighths, _3cd4, 21600000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The glyph is repeated as its own segment so it can take a separate fill from the
            // square.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
            a = SVGHelper.MoveTo(curveLeftX, curveTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(twoSevenths, twoSevenths, cd2, cd2, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, 0.0, cd4, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, _3cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemRightX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemTopY, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, cd2, cd4, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, oneSeventh, 0.0, -10800000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            a = SVGHelper.MoveTo(hc, dotTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(threeTwentyEighths, threeTwentyEighths, _3cd4, 21600000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The glyph outline uses the same point sequence as the two fills, so edits to the
            // glyph must be applied to all three copies.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            a = SVGHelper.MoveTo(curveLeftX, curveTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(twoSevenths, twoSevenths, cd2, cd2, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, 0.0, cd4, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, _3cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemRightX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, stemLeftX, stemTopY, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, threeFourteenths, cd2, cd4, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneFourteenth, threeTwentyEighths, cd4, -5400000, a, true, m_pthCurrentPath);
            a = SVGHelper.ArcTo(oneSeventh, oneSeventh, 0.0, -10800000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // PathEndAndMoveTo starts the dot as a separate stroked subpath instead of continuing
            // from the hook's end.
            a = SVGHelper.PathEndAndMoveTo(hc, dotTopY, m_pthCurrentPath);
            a = SVGHelper.ArcTo(threeTwentyEighths, threeTwentyEighths, _3cd4, 21600000, a, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The square's outline is added last, so it is drawn over the icon.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            a = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, t, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, b, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
