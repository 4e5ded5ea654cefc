namespace ShapeGeometry
{
    /// <summary>
    /// Crescent made from the left half of an outer ellipse and an inner elliptical arc. The adjust
    /// sets the horn thickness as a fraction of ss.
    /// </summary>
    internal class CrescentShape : NorvoZo.Drawing.ShapeObjectSVG
    {
        #region "local object variables"

        private double adjust;
        private double thickness;
        private double thicknessX;
        private double remainingSize;
        private double thicknessRatio;
        private double sizeRatio;
        private double doubleSizeRatio;
        private double innerDiameter;
        private double innerSpan;
        private double innerSpanX;
        private double innerRadius;
        private double innerRadiusOffset;
        private double innerRadiusY;
        private double innerTop;
        private double innerBottom;
        private double handleOffset;
        private double handleOffsetX;
        private double handleDistance;
        private double squaredSize;
        private double squaredDistance;
        private double squaredDifference;
        private double outerDistance;
        private double outerDistanceY;
        private double outerTop;
        private double outerBottom;
        private double innerWidthDelta;
        private double innerRadiusX;
        private double innerCenterOffsetX;
        private double negatedOffsetX;
        private double negatedHalfHeight;
        private double innerStartAngle;
        private double startAngle1;
        private double startAngle2;
        private double innerSweepAngle;

        #endregion

        public CrescentShape(NorvoZo.Drawing.Shape shShape)
        {
            m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000);
            SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create base guide variables for path creation
            CreateBaseVariables(m_shShape);

            // Capped at 87500 so remainingSize = ss - thickness stays positive. It is the divisor
            // in the next ratios, so a zero value would divide by zero.
            this.adjust = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj, 87500);

            this.thickness = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, this.adjust, 100000);

            // Distances are worked out in ss units and scaled by w/ss or hd2/ss, which keeps the
            // crescent proportional on non-square shapes.
            thicknessX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.thickness, w, ss);

            remainingSize = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(ss, 0, this.thickness);

            thicknessRatio = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.thickness, this.thickness, remainingSize);

            sizeRatio = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, ss, remainingSize);

            doubleSizeRatio = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(sizeRatio, 2, 1);

            // Diameter of the inner circle, 2*ss^2/(ss-t) - t^2/(ss-t). With ss = 100 and t = 50
            // this is 400 - 50 = 350.
            innerDiameter = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(doubleSizeRatio, 0, thicknessRatio);

            innerSpan = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(innerDiameter, 0, this.thickness);

            innerSpanX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(innerSpan, w, ss);

            innerRadius = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(innerDiameter, 1, 2);

            innerRadiusOffset = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(innerRadius, 0, this.thickness);

            innerRadiusY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(innerRadiusOffset, hd2, ss);

            innerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, innerRadiusY);

            innerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, innerRadiusY, 0);

            // This ratio is close to 0.293, which is 1 - 1/sqrt2. It is used to place the horns on
            // the outer ellipse.
            handleOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.thickness, 9598, 32768);

            handleOffsetX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(handleOffset, w, ss);

            handleDistance = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(ss, 0, handleOffset);

            squaredSize = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, ss, 1);

            squaredDistance = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(handleDistance, handleDistance, 1);

            squaredDifference = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(squaredSize, 0, squaredDistance);

            // sqrt(ss^2 - (ss - handleOffset)^2) is the half-height of the outer curve at that x.
            // It is non-negative because handleOffset is at most ss.
            outerDistance = NorvoZo.Drawing.SVGHelper.FmlaSquareRoot(squaredDifference);

            outerDistanceY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(outerDistance, hd2, ss);

            outerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, outerDistanceY);

            outerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, outerDistanceY, 0);

            innerWidthDelta = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(innerSpanX, 0, thicknessX);

            innerRadiusX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(innerWidthDelta, 1, 2);

            // thicknessX + innerRadiusX - w is the inner ellipse's centre relative to the right
            // edge. The arctangents below use it to find where the inner arc meets the horns.
            innerCenterOffsetX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(thicknessX, innerRadiusX, w);

            negatedOffsetX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(innerCenterOffsetX, -1, 1);

            negatedHalfHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(hd2, -1, 1);

            innerStartAngle = NorvoZo.Drawing.SVGHelper.FmlaArcTan(negatedOffsetX, negatedHalfHeight);

            this.startAngle1 = NorvoZo.Drawing.SVGHelper.FmlaArcTan(negatedOffsetX, hd2);

            // The start angle is moved back one full turn (21600000) so the inner arc sweeps in
            // the opposite direction and returns the path to its start.
            this.startAngle2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.startAngle1, 0, 21600000);

            this.innerSweepAngle = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.startAngle2, 0, innerStartAngle);


            global::App.Geometry.PathPoint shStart;
            if (m_shShape.Geometry.Content.Count == 0)
            {
                // default adjust points are defined
                NorvoZo.Drawing.AdjustObject aaoAdjust;
                double dValue = (m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj")) ?
                    adj : 50000;

                // The handle drags horizontally at vc, and its x equals the horn thickness scaled
                // to the width.
                aaoAdjust = new global::App.Geometry.RadialAdjustHandle(
                    new global::App.Geometry.PathPoint((thicknessX / 12700.0), (vc / 12700.0), false),
                    "Adj", 0, 87500, dValue, Shape, false);
                aaoAdjust.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(aaoAdjust);
            }
            else
            {
                // adjust values exist
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position 
                    = new global::App.Geometry.PathPoint((thicknessX / 12700.0), (vc / 12700.0), false);
            }

            // clear adjust value list (old adjust values)
            m_shShape.Geometry.Attributes = null;
            m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
            // The path starts at the bottom-right corner, follows the outer half ellipse (radius w
            // by hd2, sweeping 180 degrees from 90 degrees), and then comes back along the inner
            // arc.
            shStart = NorvoZo.Drawing.SVGHelper.MoveTo(r, b, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.ArcTo(w, hd2, cd4, cd2, shStart, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.ArcTo(innerRadiusX, innerRadiusY, innerStartAngle, this.innerSweepAngle, shStart, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }

    }
}
