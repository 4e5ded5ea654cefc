using NorvoZo.Drawing;
using App.Geometry;

namespace ShapeGeometry
{
    /// <summary>
    /// Square button preset that draws a house icon: a roof triangle, a chimney, walls and a door.
    /// CreatePaths emits five segments: the square plus the house, the chimney and wall fill, the
    /// roof and door fill, the house outline, and the square outline.
    /// </summary>
    internal class StarBurstShape : ShapeObjectSVG
    {
        double halfIcon;
        double iconTop;
        double iconBottom;
        double iconLeft;
        double iconRight;
        double iconSize;
        double oneSixteenth;
        double oneEighth;
        double threeSixteenths;
        double fiveSixteenths;
        double sevenSixteenths;
        double nineSixteenths;
        double elevenSixteenths;
        double threeQuarters;
        double thirteenSixteenths;
        double sevenEighths;
        double chimneyTopY;
        double chimneyRoofY;
        double chimneyBottomY;
        double doorTopY;
        double wallLeftX;
        double doorLeftX;
        double doorRightX;
        double chimneyLeftX;
        double chimneyRightX;
        double wallRightX;
        /// <summary>
        /// The shape's entry in auh.pᜀ is cleared so that each CreatePaths run starts with no paths
        /// left over.
        /// </summary>
        public StarBurstShape(Shape a)
        {
            m_shShape = a;
            a.Geometry.Content.Clear();

        }
        internal override void CreatePaths()
        {
            // Base variables must be filled before any of the guides, since they all read ss, hc,
            // vc and the edges.
            CreateBaseVariables(m_shShape);
            // The icon is a centred square three quarters of ss wide. With ss = 160 and centre 80,
            // the icon spans 20 to 140 on both axes and iconSize = 120.
            halfIcon = SVGHelper.FmlaMultiplyDivide(ss, 3.0, 8.0);
            iconTop = SVGHelper.FmlaAddSubtract(vc, 0.0, halfIcon);
            iconBottom = SVGHelper.FmlaAddSubtract(vc, halfIcon, 0.0);
            iconLeft = SVGHelper.FmlaAddSubtract(hc, 0.0, halfIcon);
            iconRight = SVGHelper.FmlaAddSubtract(hc, halfIcon, 0.0);
            iconSize = SVGHelper.FmlaMultiplyDivide(ss, 3.0, 4.0);
            // Proportions are in sixteenths of iconSize. With iconSize = 120, oneSixteenth = 7.5
            // and sevenEighths = 105.
            oneSixteenth = SVGHelper.FmlaMultiplyDivide(iconSize, 1.0, 16.0);
            oneEighth = SVGHelper.FmlaMultiplyDivide(iconSize, 1.0, 8.0);
            threeSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 3.0, 16.0);
            fiveSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 5.0, 16.0);
            sevenSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 7.0, 16.0);
            nineSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 9.0, 16.0);
            elevenSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 11.0, 16.0);
            threeQuarters = SVGHelper.FmlaMultiplyDivide(iconSize, 3.0, 4.0);
            thirteenSixteenths = SVGHelper.FmlaMultiplyDivide(iconSize, 13.0, 16.0);
            sevenEighths = SVGHelper.FmlaMultiplyDivide(iconSize, 7.0, 8.0);
            // With iconTop = 20, the chimney runs from y = 27.5 to 57.5, its left edge meets the
            // roof at 42.5, and the door top is at 110.
            chimneyTopY = SVGHelper.FmlaAddSubtract(iconTop, oneSixteenth, 0.0);
            chimneyRoofY = SVGHelper.FmlaAddSubtract(iconTop, threeSixteenths, 0.0);
            chimneyBottomY = SVGHelper.FmlaAddSubtract(iconTop, fiveSixteenths, 0.0);
            doorTopY = SVGHelper.FmlaAddSubtract(iconTop, threeQuarters, 0.0);
            // With iconLeft = 20, the walls are at x = 35 and 125, the door spans 72.5 to 87.5,
            // and the chimney spans 102.5 to 117.5.
            wallLeftX = SVGHelper.FmlaAddSubtract(iconLeft, oneEighth, 0.0);
            doorLeftX = SVGHelper.FmlaAddSubtract(iconLeft, sevenSixteenths, 0.0);
            doorRightX = SVGHelper.FmlaAddSubtract(iconLeft, nineSixteenths, 0.0);
            chimneyLeftX = SVGHelper.FmlaAddSubtract(iconLeft, elevenSixteenths, 0.0);
            chimneyRightX = SVGHelper.FmlaAddSubtract(iconLeft, thirteenSixteenths, 0.0);
            wallRightX = SVGHelper.FmlaAddSubtract(iconLeft, sevenEighths, 0.0);
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            App.Geometry.PathPoint a = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, t, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, r, b, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // The roof peak is at (hc, iconTop) and its eaves are at vc on the icon's outer edges.
            // The walls are inset to wallLeftX and wallRightX, so the roof overhangs them.
            a = SVGHelper.MoveTo(hc, iconTop, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconLeft, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconRight, vc, true, m_pthCurrentPath);
            // The chimney is traced into the outline from the right roof slope. Its corner points
            // must stay on the slope lines to avoid a visible notch.
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyRoofY, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The chimney and the walls form a separately filled segment. The door is cut from the
            // bottom edge of the wall polygon, so it stays unfilled here.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
            a = SVGHelper.MoveTo(chimneyRightX, chimneyBottomY, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyRoofY, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            a = SVGHelper.MoveTo(wallLeftX, vc, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorLeftX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorLeftX, doorTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, doorTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, vc, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The roof triangle and the door are filled as another segment, separate from the
            // walls.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Undefined);
            a = SVGHelper.MoveTo(hc, iconTop, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconLeft, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconRight, vc, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            a = SVGHelper.MoveTo(doorLeftX, doorTopY, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, doorTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorLeftX, iconBottom, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The outline traces the silhouette of the house: peak, chimney, right eave, walls and
            // left eave.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            a = SVGHelper.MoveTo(hc, iconTop, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyRoofY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyLeftX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyBottomY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconRight, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallRightX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, iconBottom, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, vc, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, iconLeft, vc, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // The interior stroke lines are open subpaths started with PathEndAndMoveTo and never
            // closed: the chimney base along the slope, the eave line across the walls, and the
            // door frame.
            a = SVGHelper.PathEndAndMoveTo(chimneyLeftX, chimneyRoofY, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, chimneyRightX, chimneyBottomY, true, m_pthCurrentPath);
            a = SVGHelper.PathEndAndMoveTo(wallRightX, vc, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, wallLeftX, vc, true, m_pthCurrentPath);
            a = SVGHelper.PathEndAndMoveTo(doorLeftX, iconBottom, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorLeftX, doorTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, doorTopY, true, m_pthCurrentPath);
            a = SVGHelper.LnTo(a.EmuX, a.EmuY, doorRightX, iconBottom, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
            // The square's outline is emitted last, so it is drawn over the house.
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
