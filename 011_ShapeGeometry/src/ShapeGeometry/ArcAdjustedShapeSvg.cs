/*
 * Computes the outline of a curved arrow: a band of constant thickness between two concentric
 * ellipses inside the shape's box, ending in a triangular head, emitted as one closed SVG path.
 * The constructor seeds five adjustment values with defaults and lets loaded values override them.
 * CreatePaths then runs a fixed chain of formula steps. Each private field holds one intermediate
 * result that later steps read, so the assignments must keep their order. The same pass either
 * creates the five drag handles or, once they exist, moves them onto the new geometry.
 */
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    using App.Geometry;

    internal class ArcAdjustedShapeSvg : ShapeObjectSVG
    {
        /// <summary>
        /// Every field below is an intermediate result that CreatePaths overwrites on each call.
        /// Nothing is carried between calls except the adjustment values and the shape's handle
        /// list.
        /// </summary>
        private double pinnedHeadAdjust;
        private double maxThicknessAdjust;
        private double pinnedThicknessAdjust;
        private double endAngle;
        private double startAngle;
        private double thickness;
        private double headHalfSize;
        private double halfThickness;
        /// <summary>
        /// Radii of the outer, inner and middle ellipses. The band lies between outer and inner,
        /// and its centre line lies on the middle ellipse.
        /// </summary>
        private double outerRadiusX;
        private double outerRadiusY;
        private double innerRadiusX;
        private double innerRadiusY;
        private double middleRadiusX;
        private double middleRadiusY;
        private double headSineX;
        private double headCosineY;
        private double headOffsetX;
        private double headOffsetY;
        /// <summary>
        /// Centre of the arrowhead's base: where the ray at endAngle meets the middle ellipse.
        /// </summary>
        private double headX;
        private double headY;
        private double innerRadius;
        private double headOffsetXSquared;
        private double headOffsetYSquared;
        private double innerRadiusSquared;
        private double differenceX;
        private double differenceY;
        private double productRatio;
        private double productQuotient;
        private double complement;
        private double complementRoot;
        private double ratioX;
        private double ratioXY;
        private double tangentValue;
        private double tangentAngle;
        private double tangentAngleWrapped;
        private double tangentAnglePositive;
        private double angleFromEnd;
        private double angleFromEndWrapped;
        private double angleFromEndPositive;
        private double halfTurnDifference;
        private double fullTurnDifference;
        private double selectedAngle;
        /// <summary>
        /// maxArrowAngle is the largest angle adj2 may add to endAngle. arrowAngle is adj2 pinned
        /// into that range.
        /// </summary>
        private double maxArrowAngle;
        private double arrowAngle;
        private double pointAngle;
        private double pointSineX;
        private double pointCosineY;
        private double pointOffsetX;
        private double pointOffsetY;
        /// <summary>
        /// Arrow tip: where the ray at pointAngle (endAngle plus arrowAngle) meets the middle
        /// ellipse.
        /// </summary>
        private double pointX;
        private double pointY;
        private double startSineX;
        private double startCosineY;
        private double startOffsetX;
        private double startOffsetY;
        /// <summary>
        /// Start of the band on the outer ellipse, at startAngle; the path begins here.
        /// </summary>
        private double startX;
        private double startY;
        private double headCosineOffsetX;
        private double headSineOffsetY;
        /// <summary>
        /// Head corners: headHalfSize away from the head centre on either side, along the direction
        /// pointAngle.
        /// </summary>
        private double headOuterX;
        private double headOuterY;
        private double headCosineOffsetX2;
        private double headSineOffsetY2;
        private double headInnerX;
        private double headInnerY;
        private double innerRelX;
        private double innerRelY;
        private double outerRelX;
        private double outerRelY;
        /// <summary>
        /// Outer intersection group. The line through the two head corners is cut against the outer
        /// ellipse, worked out as a circle of radius outerRadius after scaling x and y.
        /// </summary>
        private double outerRadius;
        private double scaledInnerX;
        private double scaledInnerY;
        private double scaledOuterX;
        private double scaledOuterY;
        private double outerDeltaX;
        private double outerDeltaY;
        private double outerDistance;
        private double outerCrossA;
        private double outerCrossB;
        private double outerCross;
        private double outerRadiusSquared;
        private double outerDistanceSquared;
        private double outerProduct;
        private double outerCrossSquared;
        private double outerDiscriminantRaw;
        private double outerDiscriminant;
        private double outerDiscriminantRoot;
        private double negatedOuterDeltaY;
        private double signY;
        private double signedOuterDeltaX;
        private double outerRootTerm;
        private double outerCrossDeltaY;
        private double outerIntersectX1;
        private double outerDifferenceX;
        private double outerIntersectX2;
        private double absOuterDeltaY;
        private double outerAbsRootTerm;
        private double negOuterCrossDeltaX;
        private double outerIntersectY1;
        private double outerDifferenceY;
        private double outerIntersectY2;
        private double outerDistX1;
        private double outerDistX2;
        private double outerDistY1;
        private double outerDistY2;
        private double outerDistance1;
        private double outerDistance2;
        private double outerDistanceDifference;
        private double outerChosenX;
        private double outerChosenY;
        private double outerScaledX;
        private double outerScaledY;
        private double outerPointX;
        private double outerPointY;
        /// <summary>
        /// Inner intersection group: the same line-against-circle solve, against the inner ellipse.
        /// </summary>
        private double innerScaledX1;
        private double innerScaledY1;
        private double innerScaledX2;
        private double innerScaledY2;
        private double innerDeltaX;
        private double innerDeltaY;
        private double innerDistance;
        private double innerCrossA;
        private double innerCrossB;
        private double innerCross;
        private double innerRadiusSquaredB;
        private double innerDistanceSquared;
        private double innerProduct;
        private double innerCrossSquared;
        private double innerDiscriminantRaw;
        private double innerDiscriminant;
        private double innerDiscriminantRoot;
        private double signedInnerDeltaX;
        private double innerRootTerm;
        private double innerCrossDeltaY;
        private double innerIntersectX1;
        private double innerDifferenceX;
        private double innerIntersectX2;
        private double absInnerDeltaY;
        private double innerAbsRootTerm;
        private double negInnerCrossDeltaX;
        private double innerIntersectY1;
        private double innerDifferenceY;
        private double innerIntersectY2;
        private double innerDistX1;
        private double innerDistX2;
        private double innerDistY1;
        private double innerDistY2;
        private double innerDistance1;
        private double innerDistance2;
        private double innerDistanceDifference;
        private double innerChosenX;
        private double innerChosenY;
        private double innerScaledX;
        private double innerScaledY;
        private double innerPointX;
        private double innerPointY;
        /// <summary>
        /// Start angle and sweep of the inner arc, which runs backwards to startAngle.
        /// </summary>
        private double innerArcAngle;
        private double innerArcAngleWrapped;
        private double innerArcStart;
        private double innerSweepRaw;
        private double innerSweepWrapped;
        private double innerSweep;
        private double pointDeltaX;
        private double pointDeltaY;
        private double pointDistance;
        private double halfPointDistance;
        /// <summary>
        /// headFit is positive when the band is wider across than the head at the cut line.
        /// </summary>
        private double headFit;
        private double headCornerX1;
        private double headCornerY1;
        private double headCornerX2;
        private double headCornerY2;
        private double outerArcAngle;
        private double outerArcAngleWrapped;
        private double outerArcEnd;
        private double outerSweepRaw;
        private double outerSweepWrapped;
        private double outerSweep;
        private double startMiddleSine;
        private double startMiddleCosine;
        private double startMiddleX;
        private double startMiddleY;
        private double startQuarterAngle;
        private double pointQuarterAngle;
        private double pointHalfAngle;
        private double textCosineX;
        private double textSineY;
        private double textLeft;
        private double textRight;
        private double textTop;
        private double textBottom;

        /// <summary>
        /// Clearing the handle list makes the first CreatePaths call build the five handles fresh,
        /// instead of moving handles that belong to an earlier geometry.
        /// </summary>
        public ArcAdjustedShapeSvg(Shape currentShape)
        {
            m_shShape = currentShape;
            m_shShape.Geometry.Content.Clear();

            adj1 = SVGHelper.FmlaLiteralValue(12500);
            adj2 = SVGHelper.FmlaLiteralValue(1142319);
            adj3 = SVGHelper.FmlaLiteralValue(20457681);
            adj4 = SVGHelper.FmlaLiteralValue(10800000);
            adj5 = SVGHelper.FmlaLiteralValue(12500);

            // load adjustment values after
            // setting them to the default values
            SetLoadedAvLstValues(currentShape);
        }

        /// <summary>
        /// Recomputes every intermediate value from the current adjustments and box size. It then
        /// syncs the drag handles and writes a new SVG path. It can be called repeatedly, for
        /// example after a handle is dragged.
        /// </summary>
        internal override void CreatePaths()
        {
            // create base variables,
            // including width, height, etc.
            CreateBaseVariables(m_shShape);

            // adj5 (head size) is pinned to 0..25000. adj1 (thickness) may reach at most twice
            // that, so the head is never narrower than the band. With defaults, 12500 gives a cap
            // of 25000 and adj1 stays 12500.
            pinnedHeadAdjust = SVGHelper.FmlaPinTo(0, adj5, 25000);
            maxThicknessAdjust = SVGHelper.FmlaMultiplyDivide(pinnedHeadAdjust, 2, 1);
            pinnedThicknessAdjust = SVGHelper.FmlaPinTo(0, adj1, maxThicknessAdjust);
            // The end angle is pinned to at least 1, while the start angle may be 0. Both stop
            // just below 21600000, the value the code adds and subtracts as a full turn.
            endAngle = SVGHelper.FmlaPinTo(1, adj3, 21599999);
            startAngle = SVGHelper.FmlaPinTo(0, adj4, 21599999);
            // Example with ss = 100000 and both adjustments at 12500: thickness = 12500,
            // headHalfSize = 12500, halfThickness = 6250. With wd2 = 50000, outerRadiusX = 50000 +
            // 6250 - 12500 = 43750, innerRadiusX = 31250 and middleRadiusX = 37500. The head tips
            // then just reach the box edge.
            thickness = SVGHelper.FmlaMultiplyDivide(ss, pinnedThicknessAdjust, 100000);
            headHalfSize = SVGHelper.FmlaMultiplyDivide(ss, pinnedHeadAdjust, 100000);
            halfThickness = SVGHelper.FmlaMultiplyDivide(thickness, 1, 2);
            outerRadiusX = SVGHelper.FmlaAddSubtract(wd2, halfThickness, headHalfSize);
            outerRadiusY = SVGHelper.FmlaAddSubtract(hd2, halfThickness, headHalfSize);
            innerRadiusX = SVGHelper.FmlaAddSubtract(outerRadiusX, 0, thickness);
            innerRadiusY = SVGHelper.FmlaAddSubtract(outerRadiusY, 0, thickness);
            middleRadiusX = SVGHelper.FmlaAddSubtract(innerRadiusX, halfThickness, 0);
            middleRadiusY = SVGHelper.FmlaAddSubtract(innerRadiusY, halfThickness, 0);
            // The sine and cosine terms feed an arctangent that turns endAngle into the ellipse's
            // own parameter. The result is the point where a ray at endAngle from the centre meets
            // the middle ellipse. On a circle this reduces to r·cos and r·sin of the angle.
            headSineX = SVGHelper.FmlaSine(middleRadiusX, endAngle);
            headCosineY = SVGHelper.FmlaCosine(middleRadiusY, endAngle);
            headOffsetX = SVGHelper.FmlaCosineArcTan(middleRadiusX, headCosineY, headSineX);
            headOffsetY = SVGHelper.FmlaSineArcTan(middleRadiusY, headCosineY, headSineX);
            headX = SVGHelper.FmlaAddSubtract(hc, headOffsetX, 0);
            headY = SVGHelper.FmlaAddSubtract(vc, headOffsetY, 0);
            // Starts the limit on the arrow angle: measured against a circle of the smaller inner
            // radius, from the head centre's offset. The tangent value combines the squared
            // offsets, less the squared radius, under a square root, and its arctangent gives an
            // absolute angle.
            innerRadius = SVGHelper.FmlaMinimumValue(innerRadiusX, innerRadiusY);
            headOffsetXSquared = SVGHelper.FmlaMultiplyDivide(headOffsetX, headOffsetX, 1);
            headOffsetYSquared = SVGHelper.FmlaMultiplyDivide(headOffsetY, headOffsetY, 1);
            innerRadiusSquared = SVGHelper.FmlaMultiplyDivide(innerRadius, innerRadius, 1);
            differenceX = SVGHelper.FmlaAddSubtract(headOffsetXSquared, 0, innerRadiusSquared);
            differenceY = SVGHelper.FmlaAddSubtract(headOffsetYSquared, 0, innerRadiusSquared);
            productRatio = SVGHelper.FmlaMultiplyDivide(differenceX, differenceY, headOffsetXSquared);
            productQuotient = SVGHelper.FmlaMultiplyDivide(productRatio, 1, headOffsetYSquared);
            complement = SVGHelper.FmlaAddSubtract(1, 0, productQuotient);
            complementRoot = SVGHelper.FmlaSquareRoot(complement);
            ratioX = SVGHelper.FmlaMultiplyDivide(differenceX, 1, headOffsetX);
            ratioXY = SVGHelper.FmlaMultiplyDivide(ratioX, 1, headOffsetY);
            tangentValue = SVGHelper.FmlaAddDivide(1, complementRoot, ratioXY);
            tangentAngle = SVGHelper.FmlaArcTan(1, tangentValue);
            // An arctangent can be negative, so a full turn is added. The IfElse keeps the raw
            // angle when it is positive and the wrapped one otherwise.
            tangentAngleWrapped = SVGHelper.FmlaAddSubtract(tangentAngle, 21600000, 0);
            tangentAnglePositive = SVGHelper.FmlaIfElse(tangentAngle, tangentAngle, tangentAngleWrapped);
            // Measures that angle from endAngle, wrapped into 0..full turn. Anything beyond a half
            // turn then becomes negative, and its absolute value is the limit. Example: 20000000
            // minus 10800000 is positive, so 20000000 - 21600000 = -1600000 gives maxArrowAngle =
            // 1600000.
            angleFromEnd = SVGHelper.FmlaAddSubtract(tangentAnglePositive, 0, endAngle);
            angleFromEndWrapped = SVGHelper.FmlaAddSubtract(angleFromEnd, 21600000, 0);
            angleFromEndPositive = SVGHelper.FmlaIfElse(angleFromEnd, angleFromEnd, angleFromEndWrapped);
            halfTurnDifference = SVGHelper.FmlaAddSubtract(angleFromEndPositive, 0, cd2);
            fullTurnDifference = SVGHelper.FmlaAddSubtract(angleFromEndPositive, 0, 21600000);
            selectedAngle = SVGHelper.FmlaIfElse(halfTurnDifference, fullTurnDifference, angleFromEndPositive);
            maxArrowAngle = SVGHelper.FmlaAbsoluteValue(selectedAngle);
            // adj2 is pinned to 0..maxArrowAngle, so the tip can only swing forward from endAngle
            // by up to that limit.
            arrowAngle = SVGHelper.FmlaPinTo(0, adj2, maxArrowAngle);
            pointAngle = SVGHelper.FmlaAddSubtract(endAngle, arrowAngle, 0);
            pointSineX = SVGHelper.FmlaSine(middleRadiusX, pointAngle);
            pointCosineY = SVGHelper.FmlaCosine(middleRadiusY, pointAngle);
            pointOffsetX = SVGHelper.FmlaCosineArcTan(middleRadiusX, pointCosineY, pointSineX);
            pointOffsetY = SVGHelper.FmlaSineArcTan(middleRadiusY, pointCosineY, pointSineX);
            pointX = SVGHelper.FmlaAddSubtract(hc, pointOffsetX, 0);
            pointY = SVGHelper.FmlaAddSubtract(vc, pointOffsetY, 0);
            startSineX = SVGHelper.FmlaSine(outerRadiusX, startAngle);
            startCosineY = SVGHelper.FmlaCosine(outerRadiusY, startAngle);
            startOffsetX = SVGHelper.FmlaCosineArcTan(outerRadiusX, startCosineY, startSineX);
            startOffsetY = SVGHelper.FmlaSineArcTan(outerRadiusY, startCosineY, startSineX);
            startX = SVGHelper.FmlaAddSubtract(hc, startOffsetX, 0);
            startY = SVGHelper.FmlaAddSubtract(vc, startOffsetY, 0);
            // Both corners use the same offset, headHalfSize along pointAngle. One is added and
            // the other subtracted, which places the head centre midway between them.
            headCosineOffsetX = SVGHelper.FmlaCosine(headHalfSize, pointAngle);
            headSineOffsetY = SVGHelper.FmlaSine(headHalfSize, pointAngle);
            headOuterX = SVGHelper.FmlaAddSubtract(headX, headCosineOffsetX, 0);
            headOuterY = SVGHelper.FmlaAddSubtract(headY, headSineOffsetY, 0);
            headCosineOffsetX2 = SVGHelper.FmlaCosine(headHalfSize, pointAngle);
            headSineOffsetY2 = SVGHelper.FmlaSine(headHalfSize, pointAngle);
            headInnerX = SVGHelper.FmlaAddSubtract(headX, 0, headCosineOffsetX2);
            headInnerY = SVGHelper.FmlaAddSubtract(headY, 0, headSineOffsetY2);
            // The corners are taken relative to the ellipse centre, because the circle solve below
            // assumes a circle centred at the origin.
            innerRelX = SVGHelper.FmlaAddSubtract(headInnerX, 0, hc);
            innerRelY = SVGHelper.FmlaAddSubtract(headInnerY, 0, vc);
            outerRelX = SVGHelper.FmlaAddSubtract(headOuterX, 0, hc);
            outerRelY = SVGHelper.FmlaAddSubtract(headOuterY, 0, vc);
            // The ellipse is mapped to a circle of radius min(outerRadiusX, outerRadiusY) by
            // scaling each axis by outerRadius over its own radius. After the solve, the result is
            // scaled back the other way.
            outerRadius = SVGHelper.FmlaMinimumValue(outerRadiusX, outerRadiusY);
            scaledInnerX = SVGHelper.FmlaMultiplyDivide(innerRelX, outerRadius, outerRadiusX);
            scaledInnerY = SVGHelper.FmlaMultiplyDivide(innerRelY, outerRadius, outerRadiusY);
            scaledOuterX = SVGHelper.FmlaMultiplyDivide(outerRelX, outerRadius, outerRadiusX);
            scaledOuterY = SVGHelper.FmlaMultiplyDivide(outerRelY, outerRadius, outerRadiusY);
            outerDeltaX = SVGHelper.FmlaAddSubtract(scaledOuterX, 0, scaledInnerX);
            outerDeltaY = SVGHelper.FmlaAddSubtract(scaledOuterY, 0, scaledInnerY);
            // The code follows the standard line–circle intersection. With D the cross product of
            // the two points and d their distance, x = (D·dy ± sgn(dy)·dx·√(r²d² − D²)) / d² and y
            // = (−D·dx ± |dy|·√(r²d² − D²)) / d².
            outerDistance = SVGHelper.FmlaModulo(outerDeltaX, outerDeltaY, 0);
            outerCrossA = SVGHelper.FmlaMultiplyDivide(scaledInnerX, scaledOuterY, 1);
            outerCrossB = SVGHelper.FmlaMultiplyDivide(scaledOuterX, scaledInnerY, 1);
            outerCross = SVGHelper.FmlaAddSubtract(outerCrossA, 0, outerCrossB);
            outerRadiusSquared = SVGHelper.FmlaMultiplyDivide(outerRadius, outerRadius, 1);
            outerDistanceSquared = SVGHelper.FmlaMultiplyDivide(outerDistance, outerDistance, 1);
            outerProduct = SVGHelper.FmlaMultiplyDivide(outerRadiusSquared, outerDistanceSquared, 1);
            outerCrossSquared = SVGHelper.FmlaMultiplyDivide(outerCross, outerCross, 1);
            outerDiscriminantRaw = SVGHelper.FmlaAddSubtract(outerProduct, 0, outerCrossSquared);
            // The discriminant is clamped at 0, so a line that misses the circle gives its closest
            // point instead of the square root of a negative. Both candidates then coincide.
            outerDiscriminant = SVGHelper.FmlaMaximumValue(outerDiscriminantRaw, 0);
            outerDiscriminantRoot = SVGHelper.FmlaSquareRoot(outerDiscriminant);
            negatedOuterDeltaY = SVGHelper.FmlaMultiplyDivide(outerDeltaY, -1, 1);
            // Gives sgn(dy) with a non-negative dy treated as positive: -1 only when outerDeltaY
            // is negative, else 1. The inner solve reuses this sign. Its delta has the same sign
            // whenever the radii are positive, because both scale factors are positive.
            signY = SVGHelper.FmlaIfElse(negatedOuterDeltaY, -1, 1);
            signedOuterDeltaX = SVGHelper.FmlaMultiplyDivide(signY, outerDeltaX, 1);
            outerRootTerm = SVGHelper.FmlaMultiplyDivide(signedOuterDeltaX, outerDiscriminantRoot, 1);
            outerCrossDeltaY = SVGHelper.FmlaMultiplyDivide(outerCross, outerDeltaY, 1);
            // First candidate, with the root term added. The next lines form the second candidate
            // with it subtracted, and the y values follow the same pattern.
            outerIntersectX1 = SVGHelper.FmlaAddDivide(outerCrossDeltaY, outerRootTerm, outerDistanceSquared);
            outerDifferenceX = SVGHelper.FmlaAddSubtract(outerCrossDeltaY, 0, outerRootTerm);
            outerIntersectX2 = SVGHelper.FmlaMultiplyDivide(outerDifferenceX, 1, outerDistanceSquared);
            absOuterDeltaY = SVGHelper.FmlaAbsoluteValue(outerDeltaY);
            outerAbsRootTerm = SVGHelper.FmlaMultiplyDivide(absOuterDeltaY, outerDiscriminantRoot, 1);
            negOuterCrossDeltaX = SVGHelper.FmlaMultiplyDivide(outerCross, outerDeltaX, -1);
            outerIntersectY1 = SVGHelper.FmlaAddDivide(negOuterCrossDeltaX, outerAbsRootTerm, outerDistanceSquared);
            outerDifferenceY = SVGHelper.FmlaAddSubtract(negOuterCrossDeltaX, 0, outerAbsRootTerm);
            outerIntersectY2 = SVGHelper.FmlaMultiplyDivide(outerDifferenceY, 1, outerDistanceSquared);
            // Of the two crossings, the one nearer the outer head corner is kept. The difference
            // is positive when the first candidate is closer.
            outerDistX1 = SVGHelper.FmlaAddSubtract(scaledOuterX, 0, outerIntersectX1);
            outerDistX2 = SVGHelper.FmlaAddSubtract(scaledOuterX, 0, outerIntersectX2);
            outerDistY1 = SVGHelper.FmlaAddSubtract(scaledOuterY, 0, outerIntersectY1);
            outerDistY2 = SVGHelper.FmlaAddSubtract(scaledOuterY, 0, outerIntersectY2);
            outerDistance1 = SVGHelper.FmlaModulo(outerDistX1, outerDistY1, 0);
            outerDistance2 = SVGHelper.FmlaModulo(outerDistX2, outerDistY2, 0);
            outerDistanceDifference = SVGHelper.FmlaAddSubtract(outerDistance2, 0, outerDistance1);
            outerChosenX = SVGHelper.FmlaIfElse(outerDistanceDifference, outerIntersectX1, outerIntersectX2);
            outerChosenY = SVGHelper.FmlaIfElse(outerDistanceDifference, outerIntersectY1, outerIntersectY2);
            // The chosen point is mapped back from the circle to the outer ellipse and then
            // shifted to box coordinates.
            outerScaledX = SVGHelper.FmlaMultiplyDivide(outerChosenX, outerRadiusX, outerRadius);
            outerScaledY = SVGHelper.FmlaMultiplyDivide(outerChosenY, outerRadiusY, outerRadius);
            outerPointX = SVGHelper.FmlaAddSubtract(hc, outerScaledX, 0);
            outerPointY = SVGHelper.FmlaAddSubtract(vc, outerScaledY, 0);
            // The same head-corner line is scaled to a circle of the inner radius. Here the
            // crossing nearer the inner head corner is kept.
            innerScaledX1 = SVGHelper.FmlaMultiplyDivide(innerRelX, innerRadius, innerRadiusX);
            innerScaledY1 = SVGHelper.FmlaMultiplyDivide(innerRelY, innerRadius, innerRadiusY);
            innerScaledX2 = SVGHelper.FmlaMultiplyDivide(outerRelX, innerRadius, innerRadiusX);
            innerScaledY2 = SVGHelper.FmlaMultiplyDivide(outerRelY, innerRadius, innerRadiusY);
            innerDeltaX = SVGHelper.FmlaAddSubtract(innerScaledX2, 0, innerScaledX1);
            innerDeltaY = SVGHelper.FmlaAddSubtract(innerScaledY2, 0, innerScaledY1);
            innerDistance = SVGHelper.FmlaModulo(innerDeltaX, innerDeltaY, 0);
            innerCrossA = SVGHelper.FmlaMultiplyDivide(innerScaledX1, innerScaledY2, 1);
            innerCrossB = SVGHelper.FmlaMultiplyDivide(innerScaledX2, innerScaledY1, 1);
            innerCross = SVGHelper.FmlaAddSubtract(innerCrossA, 0, innerCrossB);
            innerRadiusSquaredB = SVGHelper.FmlaMultiplyDivide(innerRadius, innerRadius, 1);
            innerDistanceSquared = SVGHelper.FmlaMultiplyDivide(innerDistance, innerDistance, 1);
            innerProduct = SVGHelper.FmlaMultiplyDivide(innerRadiusSquaredB, innerDistanceSquared, 1);
            innerCrossSquared = SVGHelper.FmlaMultiplyDivide(innerCross, innerCross, 1);
            innerDiscriminantRaw = SVGHelper.FmlaAddSubtract(innerProduct, 0, innerCrossSquared);
            innerDiscriminant = SVGHelper.FmlaMaximumValue(innerDiscriminantRaw, 0);
            innerDiscriminantRoot = SVGHelper.FmlaSquareRoot(innerDiscriminant);
            signedInnerDeltaX = SVGHelper.FmlaMultiplyDivide(signY, innerDeltaX, 1);
            innerRootTerm = SVGHelper.FmlaMultiplyDivide(signedInnerDeltaX, innerDiscriminantRoot, 1);
            innerCrossDeltaY = SVGHelper.FmlaMultiplyDivide(innerCross, innerDeltaY, 1);
            innerIntersectX1 = SVGHelper.FmlaAddDivide(innerCrossDeltaY, innerRootTerm, innerDistanceSquared);
            innerDifferenceX = SVGHelper.FmlaAddSubtract(innerCrossDeltaY, 0, innerRootTerm);
            innerIntersectX2 = SVGHelper.FmlaMultiplyDivide(innerDifferenceX, 1, innerDistanceSquared);
            absInnerDeltaY = SVGHelper.FmlaAbsoluteValue(innerDeltaY);
            innerAbsRootTerm = SVGHelper.FmlaMultiplyDivide(absInnerDeltaY, innerDiscriminantRoot, 1);
            negInnerCrossDeltaX = SVGHelper.FmlaMultiplyDivide(innerCross, innerDeltaX, -1);
            innerIntersectY1 = SVGHelper.FmlaAddDivide(negInnerCrossDeltaX, innerAbsRootTerm, innerDistanceSquared);
            innerDifferenceY = SVGHelper.FmlaAddSubtract(negInnerCrossDeltaX, 0, innerAbsRootTerm);
            innerIntersectY2 = SVGHelper.FmlaMultiplyDivide(innerDifferenceY, 1, innerDistanceSquared);
            innerDistX1 = SVGHelper.FmlaAddSubtract(innerScaledX1, 0, innerIntersectX1);
            innerDistX2 = SVGHelper.FmlaAddSubtract(innerScaledX1, 0, innerIntersectX2);
            innerDistY1 = SVGHelper.FmlaAddSubtract(innerScaledY1, 0, innerIntersectY1);
            innerDistY2 = SVGHelper.FmlaAddSubtract(innerScaledY1, 0, innerIntersectY2);
            innerDistance1 = SVGHelper.FmlaModulo(innerDistX1, innerDistY1, 0);
            innerDistance2 = SVGHelper.FmlaModulo(innerDistX2, innerDistY2, 0);
            innerDistanceDifference = SVGHelper.FmlaAddSubtract(innerDistance2, 0, innerDistance1);
            innerChosenX = SVGHelper.FmlaIfElse(innerDistanceDifference, innerIntersectX1, innerIntersectX2);
            innerChosenY = SVGHelper.FmlaIfElse(innerDistanceDifference, innerIntersectY1, innerIntersectY2);
            innerScaledX = SVGHelper.FmlaMultiplyDivide(innerChosenX, innerRadiusX, innerRadius);
            innerScaledY = SVGHelper.FmlaMultiplyDivide(innerChosenY, innerRadiusY, innerRadius);
            innerPointX = SVGHelper.FmlaAddSubtract(hc, innerScaledX, 0);
            innerPointY = SVGHelper.FmlaAddSubtract(vc, innerScaledY, 0);
            // The inner arc starts at the inner crossing's angle, made positive the same way as
            // the tangent angle above.
            innerArcAngle = SVGHelper.FmlaArcTan(innerScaledX, innerScaledY);
            innerArcAngleWrapped = SVGHelper.FmlaAddSubtract(innerArcAngle, 21600000, 0);
            innerArcStart = SVGHelper.FmlaIfElse(innerArcAngle, innerArcAngle, innerArcAngleWrapped);
            // Sweep = startAngle − start. When that is positive, a full turn is subtracted, so the
            // sweep is never positive and the inner arc runs back toward startAngle. Example:
            // start 19000000, startAngle 10800000: −8200000 is kept.
            innerSweepRaw = SVGHelper.FmlaAddSubtract(startAngle, 0, innerArcStart);
            innerSweepWrapped = SVGHelper.FmlaAddSubtract(innerSweepRaw, 0, 21600000);
            innerSweep = SVGHelper.FmlaIfElse(innerSweepRaw, innerSweepWrapped, innerSweepRaw);
            // Half the distance between the two crossings is compared with the head half-size.
            pointDeltaX = SVGHelper.FmlaAddSubtract(outerPointX, 0, innerPointX);
            pointDeltaY = SVGHelper.FmlaAddSubtract(outerPointY, 0, innerPointY);
            pointDistance = SVGHelper.FmlaModulo(pointDeltaX, pointDeltaY, 0);
            halfPointDistance = SVGHelper.FmlaMultiplyDivide(pointDistance, 1, 2);
            headFit = SVGHelper.FmlaAddSubtract(halfPointDistance, 0, headHalfSize);
            // When headFit is positive, the head corners move out to the crossings, so the head is
            // never narrower than the band there. Example: crossings 30000 apart give 15000 −
            // 12500 = 2500 > 0. Otherwise the head keeps its own corners.
            headCornerX1 = SVGHelper.FmlaIfElse(headFit, outerPointX, headOuterX);
            headCornerY1 = SVGHelper.FmlaIfElse(headFit, outerPointY, headOuterY);
            headCornerX2 = SVGHelper.FmlaIfElse(headFit, innerPointX, headInnerX);
            headCornerY2 = SVGHelper.FmlaIfElse(headFit, innerPointY, headInnerY);
            // The outer sweep runs from startAngle to the outer crossing's angle, wrapped to
            // positive. Example: end 5000000 and start 10800000 give −5800000 + 21600000 =
            // 15800000. An end equal to the start is not positive, so it wraps to a full turn.
            outerArcAngle = SVGHelper.FmlaArcTan(outerScaledX, outerScaledY);
            outerArcAngleWrapped = SVGHelper.FmlaAddSubtract(outerArcAngle, 21600000, 0);
            outerArcEnd = SVGHelper.FmlaIfElse(outerArcAngle, outerArcAngle, outerArcAngleWrapped);
            outerSweepRaw = SVGHelper.FmlaAddSubtract(outerArcEnd, 0, startAngle);
            outerSweepWrapped = SVGHelper.FmlaAddSubtract(outerSweepRaw, 21600000, 0);
            outerSweep = SVGHelper.FmlaIfElse(outerSweepRaw, outerSweepRaw, outerSweepWrapped);
            startMiddleSine = SVGHelper.FmlaSine(middleRadiusX, startAngle);
            startMiddleCosine = SVGHelper.FmlaCosine(middleRadiusY, startAngle);
            // innerDeltaX/Y are reused here as scratch, after the inner intersection has finished
            // with them.
            innerDeltaX = SVGHelper.FmlaCosineArcTan(middleRadiusX, startMiddleCosine, startMiddleSine);
            innerDeltaY = SVGHelper.FmlaSineArcTan(middleRadiusY, startMiddleCosine, startMiddleSine);
            startMiddleX = SVGHelper.FmlaAddSubtract(hc, innerDeltaX, 0);
            startMiddleY = SVGHelper.FmlaAddSubtract(vc, innerDeltaY, 0);
            startQuarterAngle = SVGHelper.FmlaAddSubtract(startAngle, 0, cd4);
            pointQuarterAngle = SVGHelper.FmlaAddSubtract(pointAngle, cd4, 0);
            pointHalfAngle = SVGHelper.FmlaAddSubtract(pointAngle, cd2, 0);
            textCosineX = SVGHelper.FmlaCosine(outerRadiusX, 2700000);
            textSineY = SVGHelper.FmlaSine(outerRadiusY, 2700000);
            textLeft = SVGHelper.FmlaAddSubtract(hc, 0, textCosineX);
            textRight = SVGHelper.FmlaAddSubtract(hc, textCosineX, 0);
            textTop = SVGHelper.FmlaAddSubtract(vc, 0, textSineY);
            textBottom = SVGHelper.FmlaAddSubtract(vc, textSineY, 0);

            PathPoint point;

            // The handle list is either empty or holds the five handles in the order Adj2, Adj4,
            // Adj1, Adj3, Adj5. The update branch depends on that order by index.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject adjust;

                // A loaded value is used only when the shape's adjustment map has that key.
                // Otherwise the default is used, and DefaultValue is set to that same default.
                double value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : 1142319;
                // The adj2 handle sits on the arrow tip, and its range upper bound is the computed
                // maxArrowAngle, so the range changes with the geometry.
                adjust = new ShapeAdjustment(new PathPoint(pointX / 12700, pointY / 12700, false), "Adj2", 0, maxArrowAngle, value, Shape, false);
                adjust.DefaultValue = 1142319;
                m_shShape.Geometry.Content.Add(adjust);

                value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : 10800000;
                adjust = new ShapeAdjustment(new PathPoint(startX / 12700, startY / 12700, false), "Adj4", 0, 21599999, value, Shape, false);
                adjust.DefaultValue = 10800000;
                m_shShape.Geometry.Content.Add(adjust);

                value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 12500;
                // adj1's upper bound is maxThicknessAdjust, twice the pinned head adjustment. adj1
                // and adj3 share the outer crossing as their handle position.
                adjust = new AdjustAngle(new PathPoint(outerPointX / 12700, outerPointY / 12700, false), "Adj1", 0, maxThicknessAdjust, value, Shape, false);
                adjust.DefaultValue = 12500;
                m_shShape.Geometry.Content.Add(adjust);

                value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 20457681;
                adjust = new ShapeAdjustment(new PathPoint(outerPointX / 12700, outerPointY / 12700, false), "Adj3", 0, 21599999, value, Shape, false);
                adjust.DefaultValue = 20457681;
                m_shShape.Geometry.Content.Add(adjust);

                value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj5") ? adj5 : 12500;
                // Positions are divided by 12700 to get the units the handles use. The update
                // branch applies the same division.
                adjust = new AdjustAngle(new PathPoint(headInnerX / 12700, headInnerY / 12700, false), "Adj5", 0, 25000, value, Shape, true);
                adjust.DefaultValue = 12500;
                m_shShape.Geometry.Content.Add(adjust);
            }
            else
            {
                // Only the positions move here. The ranges and values stored at creation stay as
                // they were.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(pointX / 12700, pointY / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(startX / 12700, startY / 12700, false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(outerPointX / 12700, outerPointY / 12700, false);
                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(outerPointX / 12700, outerPointY / 12700, false);
                m_shShape.Geometry.Content[4].AdjustRectangle.Anchor.Position = new PathPoint(headInnerX / 12700, headInnerY / 12700, false);
            }

            // Clearing the map means the loaded-value lookup above applies only once. Any later
            // rebuild of an empty handle list falls back to the defaults.
            m_shShape.Geometry.Attributes = null;

            // A new path object is built on every call, so nothing from earlier output remains.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);

            // Each call returns the end point that the next call starts from. The order draws the
            // outer arc, then the head's near corner, the tip and the far corner, then the inner
            // crossing.
            point = SVGHelper.MoveTo(startX, startY, m_pthCurrentPath);
            point = SVGHelper.ArcTo(outerRadiusX, outerRadiusY, startAngle, outerSweep, point, true, m_pthCurrentPath);
            point = SVGHelper.LnTo(point.EmuX, point.EmuY, headCornerX1, headCornerY1, true, m_pthCurrentPath);
            point = SVGHelper.LnTo(point.EmuX, point.EmuY, pointX, pointY, true, m_pthCurrentPath);
            point = SVGHelper.LnTo(point.EmuX, point.EmuY, headCornerX2, headCornerY2, true, m_pthCurrentPath);
            point = SVGHelper.LnTo(point.EmuX, point.EmuY, innerPointX, innerPointY, true, m_pthCurrentPath);
            // The inner arc with its non-positive sweep runs back toward startAngle on the inner
            // ellipse. The close then joins its end to the start point across the band's
            // thickness.
            point = SVGHelper.ArcTo(innerRadiusX, innerRadiusY, innerArcStart, innerSweep, point, true, m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);

            // Ends the path after the close, so the outline is written as one closed subpath.
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
