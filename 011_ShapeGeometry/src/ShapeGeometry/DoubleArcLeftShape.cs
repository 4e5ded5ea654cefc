#pragma warning disable 1591

// *** ExtractString Disable***
namespace ShapeGeometry
{
    using App.Geometry;
    using NorvoZo.Drawing;

    /// <summary>
    /// Curved arrow whose arc bends over the top and whose arrowhead points down at the bottom
    /// right; geometry is recomputed from the size and adj1..adj3 on every CreatePaths call.
    /// </summary>
    internal class DoubleArcLeftShape : ShapeObjectSVG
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
        private double arrowHeight;

        private double outerRadius;
        private double heightSquared;
        private double arrowHeightSquared;
        private double heightDifference;
        private double heightRoot;
        private double arrowOffset;
        private double innerArrowX;
        private double outerArrowX;

        private double arrowOverhang;
        private double halfOverhang;
        private double arrowLeftX;
        private double arrowRightX;
        private double halfArrowWidth;
        private double arrowTipX;
        private double arrowBaseY;

        private double sweepAngle;

        private double negativeSweepAngle;
        private double innerY;
        private double middleX;
        private double halfThickness;
        private double thicknessAngle;

        private double startAngle;
        private double innerStartAngle;
        private double innerSweepAngle;
        private double outerSweepAngle;

        public DoubleArcLeftShape(Shape shpTMp)
        {
            m_shShape = shpTMp;

            // Handles are cleared here so the first CreatePaths call takes the branch that builds
            // them fresh.
            shpTMp.Geometry.Content.Clear();

            // Defaults in 1/100000 units of the shorter side: 25000 is a quarter, 50000 a half;
            // loaded values may overwrite them next.
            adj1 = SVGHelper.FmlaLiteralValue(25000d);
            adj2 = SVGHelper.FmlaLiteralValue(50000d);
            adj3 = SVGHelper.FmlaLiteralValue(25000d);

            SetLoadedAvLstValues(shpTMp);
        }

        internal override void CreatePaths()
        {
            // Create Base
            CreateBaseVariables(m_shShape);

            // Arrowhead width may not exceed half the shape's width; e.g. w = 200, ss = 100 gives
            // a maximum adj2 of 100000.
            this.maxAdjust2 = SVGHelper.FmlaMultiplyDivide(50000d, w, ss);
            this.clampedAdjust2 = SVGHelper.FmlaPinTo(0d, adj2, this.maxAdjust2);
            clampedAdjust1 = SVGHelper.FmlaPinTo(0d, adj1, 100000d);
            arcThickness = SVGHelper.FmlaMultiplyDivide(ss, clampedAdjust1, 100000d);
            arrowWidth = SVGHelper.FmlaMultiplyDivide(ss, this.clampedAdjust2, 100000d);
            // The arc radius leaves room for half the body thickness plus half the arrowhead
            // width, split over both sides of the centre line.
            quarterSpan = SVGHelper.FmlaAddDivide(arcThickness, arrowWidth, 4d);
            arcRadius = SVGHelper.FmlaAddSubtract(wd2, 0d, quarterSpan);
            diameter = SVGHelper.FmlaMultiplyDivide(arcRadius, 2d, 1d);

            diameterSquared = SVGHelper.FmlaMultiplyDivide(diameter, diameter, 1d);
            thicknessSquared = SVGHelper.FmlaMultiplyDivide(arcThickness, arcThickness, 1d);
            squareDifference = SVGHelper.FmlaAddSubtract(diameterSquared, 0d, thicknessSquared);
            squareRoot = SVGHelper.FmlaSquareRoot(squareDifference);
            // innerOffset is how far above the bottom the inner arc may end before it meets the
            // arrow; it bounds the arrowhead height via maxAdjust3.
            innerOffset = SVGHelper.FmlaMultiplyDivide(squareRoot, h, diameter);
            // If arcRadius is zero, diameter is zero and this division has no finite result, so
            // tiny widths with large adjusts are the risky case.
            maxAdjust3 = SVGHelper.FmlaMultiplyDivide(100000d, innerOffset, ss);
            clampedAdjust3 = SVGHelper.FmlaPinTo(0d, adj3, maxAdjust3);
            arrowHeight = SVGHelper.FmlaMultiplyDivide(ss, clampedAdjust3, 100000d);

            outerRadius = SVGHelper.FmlaAddSubtract(arcRadius, arcThickness, 0d);
            heightSquared = SVGHelper.FmlaMultiplyDivide(h, h, 1d);
            arrowHeightSquared = SVGHelper.FmlaMultiplyDivide(arrowHeight, arrowHeight, 1d);
            heightDifference = SVGHelper.FmlaAddSubtract(heightSquared, 0d, arrowHeightSquared);
            // Solves the ellipse for its horizontal offset at the arrow base height, so
            // arrowOffset is the point on the arc with radii arcRadius and h.
            heightRoot = SVGHelper.FmlaSquareRoot(heightDifference);
            arrowOffset = SVGHelper.FmlaMultiplyDivide(heightRoot, arcRadius, h);
            innerArrowX = SVGHelper.FmlaAddSubtract(arcRadius, arrowOffset, 0d);
            outerArrowX = SVGHelper.FmlaAddSubtract(outerRadius, arrowOffset, 0d);

            // Arrowhead overhang beyond the body on each side; negative when adj1 exceeds adj2,
            // which narrows the head inside the body.
            arrowOverhang = SVGHelper.FmlaAddSubtract(arrowWidth, 0d, arcThickness);
            halfOverhang = SVGHelper.FmlaMultiplyDivide(arrowOverhang, 1, 2);
            arrowLeftX = SVGHelper.FmlaAddSubtract(innerArrowX, 0d, halfOverhang);
            arrowRightX = SVGHelper.FmlaAddSubtract(outerArrowX, halfOverhang, 0d);
            halfArrowWidth = SVGHelper.FmlaMultiplyDivide(arrowWidth, 1d, 2d);
            arrowTipX = SVGHelper.FmlaAddSubtract(r, 0d, halfArrowWidth);
            arrowBaseY = SVGHelper.FmlaAddSubtract(b, 0d, arrowHeight);

            // Angle from the arc's top to the arrow base; the body arcs use it both forward and
            // negated to run out and back along the same ellipse.
            this.sweepAngle = SVGHelper.FmlaArcTan(arrowHeight, arrowOffset);

            this.negativeSweepAngle = SVGHelper.FmlaAddSubtract(0d, 0d, this.sweepAngle);
            this.innerY = SVGHelper.FmlaAddSubtract(b, 0d, innerOffset);
            this.middleX = SVGHelper.FmlaAddDivide(arcRadius, outerRadius, 2d);
            this.halfThickness = SVGHelper.FmlaMultiplyDivide(arcThickness, 1d, 2d);
            this.thicknessAngle = SVGHelper.FmlaArcTan(innerOffset, this.halfThickness);
            // _3cd4 and cd4 are the three-quarter and quarter turn angle constants in the same
            // units as the sweep values.
            this.startAngle = SVGHelper.FmlaAddSubtract(_3cd4, this.sweepAngle, 0d);
            this.innerStartAngle = SVGHelper.FmlaAddSubtract(_3cd4, 0d, this.thicknessAngle);
            this.innerSweepAngle = SVGHelper.FmlaAddSubtract(this.thicknessAngle, 0d, cd4);
            this.outerSweepAngle = SVGHelper.FmlaAddSubtract(cd4, this.thicknessAngle, 0d);

            AdjustObject aoAdjust;
            
            // Handles are created once; later calls only move the existing three, so their order
            // (adj1, adj2, adj3) must match these indices.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double aér;

                // Uses the loaded adj1 only when the file supplied one, otherwise the default, so
                // the handle starts where the shape was saved.
                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : 25000d;

                // Positions are divided by 12700 to convert from the geometry units to the
                // handle's point units.
                aoAdjust = new RadialAdjustHandle(new PathPoint(outerArrowX / 12700d, arrowBaseY / 12700d, false), "Adj1",
                    0d, adj2, aér, Shape, false);
                aoAdjust.DefaultValue = 25000d;

                m_shShape.Geometry.Content.Add(aoAdjust);

                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 50000d;

                aoAdjust = new RadialAdjustHandle(new PathPoint(arrowLeftX / 12700d, b / 12700d, false),
                    "Adj2", 0d, this.maxAdjust2, aér, Shape, true);
                aoAdjust.DefaultValue = 50000d;

                m_shShape.Geometry.Content.Add(aoAdjust);

                aér = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? adj3 : 25000d;

                aoAdjust = new AdjustHandle(new PathPoint(r / 12700d, arrowBaseY / 12700d, false),
                    "Adj3", 0d, maxAdjust3, aér, Shape, true);
                aoAdjust.DefaultValue = 25000d;

                m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(outerArrowX / 12700d, arrowBaseY / 12700d, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(arrowLeftX / 12700d, b / 12700d, false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(r / 12700d, arrowBaseY / 12700d, false);
            }
            // Loaded adjust values are consumed once; clearing them makes later rebuilds fall back
            // to the live values.
            m_shShape.Geometry.Attributes = null;

            // Shaded path: the arrowhead and the outer arc band, closed so it fills as one region.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);

            PathPoint pt = SVGHelper.MoveTo(arrowTipX, b, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowLeftX, arrowBaseY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, innerArrowX, arrowBaseY, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, this.startAngle, this.negativeSweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, outerRadius, t, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, _3cd4, this.sweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowRightX, arrowBaseY, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Darker inner band from the left foot up to the arc's inner side.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);

            pt = SVGHelper.MoveTo(this.middleX, this.innerY, m_pthCurrentPath);

            pt = SVGHelper.ArcTo(arcRadius, h, this.innerStartAngle, this.innerSweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, b, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, cd2, this.outerSweepAngle, pt, true, m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Main Shape
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);

            pt = SVGHelper.MoveTo(this.middleX, this.innerY, m_pthCurrentPath);

            pt = SVGHelper.ArcTo(arcRadius, h, this.innerStartAngle, this.innerSweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, l, b, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, cd2, cd4, pt, true, m_pthCurrentPath);

            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, outerRadius, t, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, _3cd4, this.sweepAngle, pt, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowRightX, arrowBaseY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowTipX, b, true, m_pthCurrentPath);
            
            // Returns to the arrow base and traces back along the inner arc to close the outline
            // visually without a Close call.
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, arrowLeftX, arrowBaseY, true, m_pthCurrentPath);
            pt = SVGHelper.LnTo(pt.EmuX, pt.EmuY, innerArrowX, arrowBaseY, true, m_pthCurrentPath);
            pt = SVGHelper.ArcTo(arcRadius, h, this.startAngle, this.negativeSweepAngle, pt, true, m_pthCurrentPath);
            
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
#pragma warning restore 1591
