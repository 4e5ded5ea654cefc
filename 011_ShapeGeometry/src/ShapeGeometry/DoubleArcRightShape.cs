#pragma warning disable 1591

// *** ExtractString Disable***
namespace ShapeGeometry
{
    using App.Geometry;
    using NorvoZo.Drawing;

    /// <summary>
    /// Mirror of the left variant rotated: the arc bends around the left side and the arrowhead
    /// points left at the bottom, so width and height swap roles.
    /// </summary>
    internal class DoubleArcRightShape : ShapeObjectSVG
    {
        private double maxAdjust2;
        private double clampedAdjust2;
        private double clampedAdjust1;
        private double arcThickness;
        private double arrowWidth;
        private double quarterSpan;
        private double arcRadius;
        private double diameter;

        private double diameterSquared;
        private double thicknessSquared;
        private double squareDifference;
        private double squareRoot;

        private double innerOffset;
        private double maxAdjust3;
        private double clampedAdjust3;
        private double arrowLength;

        private double outerRadius;
        private double widthSquared;
        private double arrowLengthSquared;
        private double widthDifference;
        private double widthRoot;
        private double arrowOffset;
        private double innerArrowY;

        private double outerArrowY;
        private double arrowOverhang;
        private double halfOverhang;
        private double arrowTopY;
        private double arrowBottomY;
        private double halfArrowWidth;
        private double arrowTipY;
        private double arrowBaseX;

        private double sweepAngle;

        private double negativeSweepAngle;
        private double innerX;
        private double middleY;
        private double halfThickness;
        private double thicknessAngle;

        private double innerSweepAngle;
        private double outerSweepAngle;
        private double negativeThicknessAngle;

        public DoubleArcRightShape(Shape shpTMp)
        {
            m_shShape = shpTMp;

            // Handles are cleared here so the first CreatePaths call builds them fresh.
            shpTMp.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(25000d);
            adj2 = SVGHelper.FmlaLiteralValue(50000d);
            adj3 = SVGHelper.FmlaLiteralValue(25000d);

            SetLoadedAvLstValues(shpTMp);
        }

        internal override void CreatePaths()
        {
            // Create Base
            CreateBaseVariables(m_shShape);

            // Arrowhead width may not exceed half the shape's height; e.g. h = 200, ss = 100
            // allows adj2 up to 100000.
            this.maxAdjust2 = SVGHelper.FmlaMultiplyDivide(50000d, h, ss);
            this.clampedAdjust2 = SVGHelper.FmlaPinTo(0d, adj2, this.maxAdjust2);
            // Unlike the left variant, body thickness is capped by the arrowhead width, so the
            // overhang is never negative here.
            clampedAdjust1 = SVGHelper.FmlaPinTo(0d, adj1, this.clampedAdjust2);
            arcThickness = SVGHelper.FmlaMultiplyDivide(ss, clampedAdjust1, 100000d);
            arrowWidth = SVGHelper.FmlaMultiplyDivide(ss, this.clampedAdjust2, 100000d);
            quarterSpan = SVGHelper.FmlaAddDivide(arcThickness, arrowWidth, 4d);
            arcRadius = SVGHelper.FmlaAddSubtract(hd2, 0d, quarterSpan);
            diameter = SVGHelper.FmlaMultiplyDivide(arcRadius, 2d, 1d);

            diameterSquared = SVGHelper.FmlaMultiplyDivide(diameter, diameter, 1d);
            thicknessSquared = SVGHelper.FmlaMultiplyDivide(arcThickness, arcThickness, 1d);
            squareDifference = SVGHelper.FmlaAddSubtract(diameterSquared, 0d, thicknessSquared);
            squareRoot = SVGHelper.FmlaSquareRoot(squareDifference);
            // innerOffset is how far right of the left edge the inner arc may end; it bounds the
            // arrowhead length through maxAdjust3.
            innerOffset = SVGHelper.FmlaMultiplyDivide(squareRoot, w, diameter);
            maxAdjust3 = SVGHelper.FmlaMultiplyDivide(100000d, innerOffset, ss);
            clampedAdjust3 = SVGHelper.FmlaPinTo(0d, adj3, maxAdjust3);
            arrowLength = SVGHelper.FmlaMultiplyDivide(ss, clampedAdjust3, 100000d);

            outerRadius = SVGHelper.FmlaAddSubtract(arcRadius, arcThickness, 0d);
            widthSquared = SVGHelper.FmlaMultiplyDivide(w, w, 1d);
            arrowLengthSquared = SVGHelper.FmlaMultiplyDivide(arrowLength, arrowLength, 1d);
            widthDifference = SVGHelper.FmlaAddSubtract(widthSquared, 0d, arrowLengthSquared);
            // Solves the ellipse with radii w and arcRadius for the vertical offset at the arrow
            // base's x position.
            widthRoot = SVGHelper.FmlaSquareRoot(widthDifference);
            arrowOffset = SVGHelper.FmlaMultiplyDivide(widthRoot, arcRadius, w);
            innerArrowY = SVGHelper.FmlaAddSubtract(arcRadius, arrowOffset, 0d);
            outerArrowY = SVGHelper.FmlaAddSubtract(outerRadius, arrowOffset, 0d);
            arrowOverhang = SVGHelper.FmlaAddSubtract(arrowWidth, 0d, arcThickness);
            halfOverhang = SVGHelper.FmlaMultiplyDivide(arrowOverhang, 1, 2);
            arrowTopY = SVGHelper.FmlaAddSubtract(innerArrowY, 0d, halfOverhang);
            arrowBottomY = SVGHelper.FmlaAddSubtract(outerArrowY, halfOverhang, 0d);
            halfArrowWidth = SVGHelper.FmlaMultiplyDivide(arrowWidth, 1d, 2d);
            arrowTipY = SVGHelper.FmlaAddSubtract(b, 0d, halfArrowWidth);
            arrowBaseX = SVGHelper.FmlaAddSubtract(l, arrowLength, 0d);

            // Angle from the arc's starting point to the arrow base; the body arcs use it forward
            // and negated along the same ellipse.
            this.sweepAngle = SVGHelper.FmlaArcTan(arrowLength, arrowOffset);

            this.negativeSweepAngle = SVGHelper.FmlaAddSubtract(0d, 0d, this.sweepAngle);
            this.innerX = SVGHelper.FmlaAddSubtract(l, innerOffset, 0d);
            this.middleY = SVGHelper.FmlaAddDivide(arcRadius, outerRadius, 2d);
            this.halfThickness = SVGHelper.FmlaMultiplyDivide(arcThickness, 1d, 2d);
            this.thicknessAngle = SVGHelper.FmlaArcTan(innerOffset, this.halfThickness);
            this.innerSweepAngle = SVGHelper.FmlaAddSubtract(this.thicknessAngle, 0d, this.sweepAngle);
            this.outerSweepAngle = SVGHelper.FmlaAddSubtract(this.sweepAngle, this.thicknessAngle, 0d);
            this.negativeThicknessAngle = SVGHelper.FmlaAddSubtract(0d, 0d, this.thicknessAngle);
            
            AdjustObject aoAdjust;

            // Handles are created once; later calls only move the existing three, so their order
            // (adj1, adj2, adj3) must match these indices.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double aér;
                
                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 25000d;

                aoAdjust = new AdjustHandle(new PathPoint(arrowBaseX / 12700d, innerArrowY / 12700d, false),
                    "Adj1", 0d, this.clampedAdjust2, aér, Shape, true);
                aoAdjust.DefaultValue = 25000d;

                m_shShape.Geometry.Content.Add(aoAdjust);

                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 50000d;

                aoAdjust = new AdjustHandle(new PathPoint(r / 12700d, arrowTopY / 12700d, false),
                    "Adj2", 0d, this.maxAdjust2, aér, Shape, true);
                aoAdjust.DefaultValue = 50000d;

                m_shShape.Geometry.Content.Add(aoAdjust);

                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? adj3 : 25000d;

                // Handle positions are divided by 12700 to convert from the geometry units to the
                // handle's point units.
                aoAdjust = new RadialAdjustHandle(new PathPoint(arrowBaseX / 12700d, b / 12700d, false),
                    "Adj3", 0d, maxAdjust3, aér, Shape, false);
                aoAdjust.DefaultValue = 25000d;

                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(arrowBaseX / 12700d, innerArrowY / 12700d, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700d, arrowTopY / 12700d, false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(arrowBaseX / 12700d, b / 12700d, false);
            }

            // Loaded adjust values are consumed once; clearing them makes later rebuilds use the
            // live values.
            m_shShape.Geometry.Attributes = null;

            // Shaded path: the arrowhead and the lower arc band, closed so it fills as one region.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

            PathPoint pt = SVGHelper.MoveTo(l, arrowTipY, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, arrowTopY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, innerArrowY, true, m_pthCurrentPath);

            // Two arcs split at the band's middle so the shaded piece meets the inner band at the
            // half-thickness angle.
            pt = SVGHelper.ArcTo(w, arcRadius, this.sweepAngle, this.innerSweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(w, arcRadius, this.negativeThicknessAngle, this.outerSweepAngle, pt, true, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, arrowBottomY, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Inner band: a quarter ellipse from the right edge up to the top left corner and
            // back; -5400000 is a negative quarter turn in these angle units.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);

            pt = SVGHelper.MoveTo(r, outerRadius, m_pthCurrentPath);

            pt = SVGHelper.ArcTo(w, arcRadius, 0, -5400000, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, t, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(w, arcRadius, _3cd4, cd4, pt, true, m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Main Shape
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

            pt = SVGHelper.MoveTo(r, outerRadius, m_pthCurrentPath);

            pt = SVGHelper.ArcTo(w, arcRadius, 0, -5400000, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, t, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(w, arcRadius, _3cd4, cd4, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, r, outerRadius, true, m_pthCurrentPath);

            pt = SVGHelper.ArcTo(w, arcRadius, 0, this.sweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, arrowBottomY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, arrowTipY, true, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, arrowTopY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowBaseX, innerArrowY, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(w, arcRadius, this.sweepAngle, this.innerSweepAngle, pt, true, m_pthCurrentPath);
            
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
#pragma warning restore 1591
