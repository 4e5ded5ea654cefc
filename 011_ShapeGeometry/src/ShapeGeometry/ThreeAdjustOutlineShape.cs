namespace ShapeGeometry
{
    /// <summary>
    /// Builds a slanted outline with a central horizontal body band, a top and bottom flange, and a
    /// tip pair mirrored through the shape's centre, driven by three adjust values.
    /// </summary>
    internal class ThreeAdjustOutlineShape : NorvoZo.Drawing.ShapeObjectSVG
    {
        #region "local object variables"

        private double adjust1;
        private double adjust2;
        private double doubleAdjust1;
        private double maxAdjust3;
        private double adjust3;
        private double offsetY1;
        private double halfBodyHeight;
        private double halfBodyWidth;
        private double bodyLeft;
        private double bodyRight;
        private double bodyTop;
        private double bodyBottom;
        private double outerTop;
        private double outerBottom;
        private double angle;
        private double tangentX;
        private double tangentLength;
        private double slopeOffset;
        private double halfSlopeOffset;
        private double centerX;
        private double outerTopShift;
        private double outerTopX;
        private double bodyTopShift;
        private double bodyTopX;
        private double bodyBottomShift;
        private double bodyBottomX;
        private double outerBottomShift;
        private double outerBottomX;
        private double doubleTangentX;
        private double baseX;
        private double centerRightX;
        private double outerTopRightX;
        private double bodyTopRightX;
        private double bodyBottomRightX;
        private double outerBottomRightX;
        private double baseRightX;
        private double tipOffset;
        private double tipXPositive;
        private double tipXNegative;
        private double tipX1;
        private double tipX2;
        private double tipYOffset;
        private double negativeTipYOffset;
        private double tipY1;
        private double tipY2;
        private double mirroredTipX1;
        private double mirroredTipX2;
        private double mirroredTipY1;
        private double mirroredTipY2;
        private double tipMidX;
        private double mirroredTipMidX;
        private double tipMidY;
        private double topMidY;
        private double bottomMidY;
        private double mirroredTipMidY;
        #endregion

        public ThreeAdjustOutlineShape(NorvoZo.Drawing.Shape shShape)
        {
            m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            // Defaults match the fallbacks used when the handles are created: 23520, 6600000 and
            // 11760.
            adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(23520);
            adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(6600000);
            adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(11760);
            // Saved adjust values override the defaults set just above, so they must be assigned
            // before this call.
            SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create base guide variables for path creation
            CreateBaseVariables(m_shShape);

            this.adjust1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 50000);

            // The angle is held between 4200000 and 6600000 (70 and 110 degrees in 60000ths of a
            // degree), so after subtracting cd4 the slant stays within 20 degrees of vertical
            // either way.
            this.adjust2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(4200000, adj2, 6600000);

            doubleAdjust1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.adjust1, 2, 1);

            // The body height and the two flanges share the full height: 2*adjust1 + adjust3 never
            // exceeds 100000. With adjust1 = 23520, adjust3 is capped at 52960.
            maxAdjust3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(100000, 0, doubleAdjust1);

            adjust3 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj3, maxAdjust3);

            offsetY1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, this.adjust1, 100000);

            halfBodyHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adjust3, 200000);

            halfBodyWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 73490, 200000);

            bodyLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, halfBodyWidth);

            bodyRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, halfBodyWidth, 0);

            bodyTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, halfBodyHeight);

            bodyBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, halfBodyHeight, 0);

            outerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bodyTop, 0, offsetY1);

            outerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bodyBottom, offsetY1, 0);

            // A positive angle leans one way and a negative angle leans the other; zero means
            // vertical. The FmlaIfElse picks further down branch on this sign.
            angle = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(this.adjust2, 0, cd4);

            tangentX = NorvoZo.Drawing.SVGHelper.FmlaTangent(hd2, angle);

            // Length of the slant from the centre to the top edge, from the horizontal run
            // tangentX and the rise hd2.
            tangentLength = NorvoZo.Drawing.SVGHelper.FmlaModulo(tangentX, hd2, 0);

            // Horizontal width of the slanted strip, scaled so that a vertical rise of offsetY1
            // along the slant gives this offset.
            slopeOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentLength, offsetY1, hd2);

            halfSlopeOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(slopeOffset, 1, 2);

            // Left edge of the slanted strip at mid-height, centred on hc by removing half the
            // strip width.
            centerX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, tangentX, halfSlopeOffset);

            // Shifts are proportional to the y coordinate, so every x stays on one straight
            // slanted line through centerX.
            outerTopShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentX, outerTop, hd2);

            outerTopX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, 0, outerTopShift);

            bodyTopShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentX, bodyTop, hd2);

            bodyTopX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, 0, bodyTopShift);

            bodyBottomShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentX, bodyBottom, hd2);

            bodyBottomX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, 0, bodyBottomShift);

            outerBottomShift = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentX, outerBottom, hd2);

            outerBottomX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, 0, outerBottomShift);

            doubleTangentX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tangentX, 2, 1);

            baseX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, 0, doubleTangentX);

            centerRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, slopeOffset, 0);

            this.outerTopRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(outerTopX, slopeOffset, 0);

            this.bodyTopRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bodyTopX, slopeOffset, 0);

            this.bodyBottomRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(bodyBottomX, slopeOffset, 0);

            this.outerBottomRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(outerBottomX, slopeOffset, 0);

            this.baseRightX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(baseX, slopeOffset, 0);

            this.tipOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(offsetY1, hd2, tangentLength);

            this.tipXPositive = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerX, this.tipOffset, 0);

            this.tipXNegative = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(centerRightX, 0, this.tipOffset);

            // The tips swap roles with the lean direction, so that tip 1 and tip 2 always bound
            // the strip end at the top edge.
            this.tipX1 = NorvoZo.Drawing.SVGHelper.FmlaIfElse(angle, this.tipXPositive, centerRightX);

            this.tipX2 = NorvoZo.Drawing.SVGHelper.FmlaIfElse(angle, centerX, this.tipXNegative);

            this.tipYOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(offsetY1, tangentX, tangentLength);

            this.negativeTipYOffset = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(0, 0, this.tipYOffset);

            this.tipY1 = NorvoZo.Drawing.SVGHelper.FmlaIfElse(angle, this.tipYOffset, t);

            this.tipY2 = NorvoZo.Drawing.SVGHelper.FmlaIfElse(angle, t, this.negativeTipYOffset);

            // The bottom tips are the top tips reflected through the shape's centre (w - x, h -
            // y), which gives the outline point symmetry.
            this.mirroredTipX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(w, 0, this.tipX1);

            this.mirroredTipX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(w, 0, this.tipX2);

            this.mirroredTipY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(h, 0, this.tipY1);

            this.mirroredTipY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(h, 0, this.tipY2);

            // These midpoints are computed but not used in the outline path below.
            this.tipMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(this.tipX1, this.tipX2, 2);

            mirroredTipMidX = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(this.mirroredTipX2, this.mirroredTipX1, 2);

            tipMidY = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(this.tipY1, this.tipY2, 2);

            topMidY = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(outerTop, bodyTop, 2);

            bottomMidY = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(bodyBottom, outerBottom, 2);

            mirroredTipMidY = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(this.mirroredTipY2, this.mirroredTipY1, 2);


            global::App.Geometry.PathPoint shStart;
            // An empty handle list means the shape is being laid out for the first time, so the
            // handles are created. Otherwise only their positions are moved.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                // default adjust points are defined
                NorvoZo.Drawing.AdjustObject aaoAdjust;
                // A saved value is used only when the loaded list holds this key. Otherwise the
                // default is used.
                double dValue = (m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj1")) ?
                    adj1 : 23520;

                // Handle coordinates are divided by 12700 to turn EMUs into points.
                aaoAdjust = new global::App.Geometry.AdjustHandle(
                    new global::App.Geometry.PathPoint((l / 12700.0), (outerTop / 12700.0), false),
                    "Adj1", 0, 50000, dValue, Shape, true);
                aaoAdjust.DefaultValue = 23520;
                m_shShape.Geometry.Content.Add(aaoAdjust);

                dValue = (m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj2")) ?
                    adj2 : 6600000;

                aaoAdjust = new global::App.Geometry.ShapeAdjustment(
                    new global::App.Geometry.PathPoint((this.tipX2 / 12700.0), (t / 12700.0), false),
                    "Adj2", 4200000, 6600000, dValue, Shape, true);
                aaoAdjust.DefaultValue = 6600000;
                m_shShape.Geometry.Content.Add(aaoAdjust);

                dValue = (m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj3")) ?
                    adj3 : 11760;

                aaoAdjust = new global::App.Geometry.AdjustHandle(
                    new global::App.Geometry.PathPoint((r / 12700.0), (bodyTop / 12700.0), false),
                    "Adj3", 0, maxAdjust3, dValue, Shape, true);
                aaoAdjust.DefaultValue = 11760;
                m_shShape.Geometry.Content.Add(aaoAdjust);


            }
            else
            {
                // adjust values exist
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position 
                    = new global::App.Geometry.PathPoint((l / 12700.0), (outerTop / 12700.0), false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position 
                    = new global::App.Geometry.PathPoint((this.tipX2 / 12700.0), (t / 12700.0), false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position 
                    = new global::App.Geometry.PathPoint((r / 12700.0), (bodyTop / 12700.0), false);
            }

            // clear adjust value list (old adjust values)
            m_shShape.Geometry.Attributes = null;
            m_pthCurrentPath = new global::App.Geometry.SvgPathTypes.SvgPath(this, true, global::App.Geometry.AdjustKind.Fifth);
            // The outline goes clockwise from the top-left of the flange, through the top tips,
            // down the right side, through the mirrored bottom tips, and back along the left. It
            // steps in to the strip at the body band on each side.
            shStart = NorvoZo.Drawing.SVGHelper.MoveTo(bodyLeft, outerTop, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, outerTopX, outerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.tipX2, this.tipY2, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.tipX1, this.tipY1, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.outerTopRightX, outerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyRight, outerTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyRight, bodyTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.bodyTopRightX, bodyTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.bodyBottomRightX, bodyBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyRight, bodyBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyRight, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.outerBottomRightX, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.mirroredTipX2, this.mirroredTipY2, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, this.mirroredTipX1, this.mirroredTipY1, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, outerBottomX, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyLeft, outerBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyLeft, bodyBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyBottomX, bodyBottom, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyTopX, bodyTop, true, m_pthCurrentPath);
            shStart = NorvoZo.Drawing.SVGHelper.LnTo(shStart.EmuX, shStart.EmuY, bodyLeft, bodyTop, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }


    }
}
