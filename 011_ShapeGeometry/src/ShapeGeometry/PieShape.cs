namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Pie wedge whose two handles set the start and end angles. Angles use units where 2.16E+07 is
    /// one full turn.
    /// </summary>
    internal class PieShape : ShapeObjectSVG
    {
        #region Local variables
        private double startAngle ;
        private double endAngle;
        private double sweepRaw;
        private double sweepWrapped;
        private double sweepAngle;
        private double startWidthSine;
        private double startHeightCosine;
        private double startDx;
        private double startDy;
        private double endWidthSine;
        private double endHeightCosine;
        private double endDx;
        private double endDy;
        private double startX;
        private double startY;
        private double endX;
        private double endY;
        private double toFullCircle;
        private double rightCheck;
        private double rightMax;
        private double rightBound;
        private double toQuarter;
        private double toQuarterWrapped;
        private double quarterOffset;
        private double bottomCheck;
        private double bottomMax;
        private double bottomBound;
        private double toHalf;
        private double toHalfWrapped;
        private double halfOffset;
        private double leftCheck;
        private double leftMin;
        private double leftBound;
        private double toThreeQuarter;
        private double toThreeQuarterWrapped;
        private double threeQuarterOffset;
        private double topCheck;
        private double topMin;
        private double topBound;
        private double startFromQuarter;
        private double endPlusQuarter;
        private double midAngle;
        #endregion
        /// <summary>
        /// The defaults start at 1.62E+07 and end at 0, so the wedge sweeps three quarters of a
        /// turn. Loaded values from the shape then override them.
        /// </summary>
        public PieShape(Shape shShape)
        {
            this.m_shShape = shShape;
            shShape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(1.62E+07);
            this.adj2 = SVGHelper.FmlaLiteralValue(0D);            
            this.SetLoadedAvLstValues(shShape);
        }
        internal override void CreatePaths()
        {   
            this.CreateBaseVariables(this.m_shShape);
            // Both angles are pinned just below a full turn, so a stored angle never wraps past
            // the circle.
            this.startAngle = SVGHelper.FmlaPinTo(0D, (double)this.adj1, 21599999D);
            this.endAngle = SVGHelper.FmlaPinTo(0D, (double)this.adj2, 21599999D);
            // The sweep runs from the start angle to the end angle. If the end lies before the
            // start, the negative difference gets a full turn added. For example, start 1.62E+07
            // and end 0 give -1.62E+07, which becomes 5.4E+06.
            this.sweepRaw = SVGHelper.FmlaAddSubtract(this.endAngle, 0D, this.startAngle);
            this.sweepWrapped = SVGHelper.FmlaAddSubtract(this.sweepRaw, 2.16E+07D, 0D);
            // The raw sweep is kept only while it is positive. A zero sweep also takes the wrapped
            // value, so equal angles draw a full turn rather than nothing.
            this.sweepAngle = SVGHelper.FmlaIfElse(this.sweepRaw, this.sweepRaw, this.sweepWrapped);
            this.startWidthSine = SVGHelper.FmlaSine(this.wd2, this.startAngle);
            this.startHeightCosine = SVGHelper.FmlaCosine(this.hd2, this.startAngle);
            // The sine and cosine terms above feed an arctangent that turns the angle into a point
            // on the ellipse. Using the angle directly would only be right for a circle.
            this.startDx = SVGHelper.FmlaCosineArcTan(this.wd2, this.startHeightCosine, this.startWidthSine); 
            this.startDy = SVGHelper.FmlaSineArcTan(this.hd2, this.startHeightCosine, this.startWidthSine);
            this.endWidthSine = SVGHelper.FmlaSine(this.wd2, this.endAngle);
            this.endHeightCosine = SVGHelper.FmlaCosine(this.hd2, this.endAngle);
            this.endDx = SVGHelper.FmlaCosineArcTan(this.wd2, this.endHeightCosine, this.endWidthSine); 
            this.endDy = SVGHelper.FmlaSineArcTan(this.hd2, this.endHeightCosine, this.endWidthSine);
            this.startX = SVGHelper.FmlaAddSubtract(this.hc, this.startDx, 0D);
            this.startY = SVGHelper.FmlaAddSubtract(this.vc, this.startDy, 0D);
            this.endX = SVGHelper.FmlaAddSubtract(this.hc, this.endDx, 0D);
            this.endY = SVGHelper.FmlaAddSubtract(this.vc, this.endDy, 0D);
            this.toFullCircle = SVGHelper.FmlaAddSubtract(2.16E+07D, 0D, this.startAngle);
            // The right edge is reached only if the sweep passes angle zero, measured as the
            // distance from the start back round to a full turn. Otherwise the rightmost point is
            // the larger of the two end x values.
            this.rightCheck = SVGHelper.FmlaAddSubtract(this.sweepAngle, 0D, this.toFullCircle);
            this.rightMax = SVGHelper.FmlaMaximumValue(this.startX, this.endX);
            this.rightBound = SVGHelper.FmlaIfElse(this.rightCheck, (double)this.r, this.rightMax);
            this.toQuarter = SVGHelper.FmlaAddSubtract(this.cd4, 0D, this.startAngle);
            // Adding a full turn to the quarter mark keeps the offset positive when the start is
            // already past it. The half and three-quarter marks below follow the same rule.
            this.toQuarterWrapped = SVGHelper.FmlaAddSubtract(2.7E+07D, 0D, this.startAngle);
            this.quarterOffset = SVGHelper.FmlaIfElse(this.toQuarter, this.toQuarter, this.toQuarterWrapped);
            this.bottomCheck = SVGHelper.FmlaAddSubtract(this.sweepAngle, 0D, this.quarterOffset);
            this.bottomMax = SVGHelper.FmlaMaximumValue(this.startY, this.endY);
            this.bottomBound = SVGHelper.FmlaIfElse(this.bottomCheck, (double)this.b, this.bottomMax);
            this.toHalf = SVGHelper.FmlaAddSubtract(this.cd2, 0D, this.startAngle);
            this.toHalfWrapped = SVGHelper.FmlaAddSubtract(3.24E+07D, 0D, this.startAngle);
            this.halfOffset = SVGHelper.FmlaIfElse(this.toHalf, this.toHalf, this.toHalfWrapped);
            this.leftCheck = SVGHelper.FmlaAddSubtract(this.sweepAngle, 0D, this.halfOffset);
            this.leftMin = SVGHelper.FmlaMinimumValue(this.startX, this.endX);
            this.leftBound = SVGHelper.FmlaIfElse(this.leftCheck, (double)this.l, this.leftMin);
            this.toThreeQuarter = SVGHelper.FmlaAddSubtract(this._3cd4, 0D, this.startAngle);
            this.toThreeQuarterWrapped = SVGHelper.FmlaAddSubtract(3.78E+07D, 0D, this.startAngle);
            this.threeQuarterOffset = SVGHelper.FmlaIfElse(this.toThreeQuarter, this.toThreeQuarter, this.toThreeQuarterWrapped);
            this.topCheck = SVGHelper.FmlaAddSubtract(this.sweepAngle, 0D, this.threeQuarterOffset);
            this.topMin = SVGHelper.FmlaMinimumValue(this.startY, this.endY);
            this.topBound = SVGHelper.FmlaIfElse(this.topCheck, (double)this.t, this.topMin); 
            // The middle angle is the average of start minus a quarter and end plus a quarter.
            // Nothing below reads it or the bound values.
            this.startFromQuarter = SVGHelper.FmlaAddSubtract(this.startAngle, 0D, this.cd4);
            this.endPlusQuarter = SVGHelper.FmlaAddSubtract(this.endAngle, this.cd4, 0D);
            this.midAngle = SVGHelper.FmlaAddDivide(this.startFromQuarter, this.endPlusQuarter, 2D);
            // Handles are built only on the first layout. Later layouts only move the existing
            // ones, so their order here (start, then end) must match the indexes used in the else
            // branch.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject aoAdjust;
                // A value loaded for this handle wins. Otherwise the handle starts at the default.
                double acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 1.62E+07;
                
                // Handle positions are divided by 12700 to convert shape units into points.
                aoAdjust = new App.Geometry.ShapeAdjustment(new App.Geometry.PathPoint((double)startX / 12700, (double)startY / 12700, false), "Adj1", 0, 21599999D, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 1.62E+07;
                this.m_shShape.Geometry.Content.Add(aoAdjust);

                acp_value = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 0D;
                aoAdjust = new App.Geometry.ShapeAdjustment(new App.Geometry.PathPoint((double)endX / 12700, (double)endY / 12700, false), "Adj2", 0, 21599999D, acp_value, this.Shape, false);
                aoAdjust.DefaultValue = 0D;
                this.m_shShape.Geometry.Content.Add(aoAdjust);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)startX / 12700, (double)startY / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint((double)endX / 12700, (double)endY / 12700, false);
            }

            // The loaded values are dropped once the handles exist, so later layouts use the live
            // handle values instead.
            this.m_shShape.Geometry.Attributes = null;

            // The first path is the filled wedge: an arc from the start point, then a line back to
            // the centre, then closed.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
            App.Geometry.PathPoint docWithLine = SVGHelper.MoveTo(startX, startY, this.m_pthCurrentPath);
            docWithLine = SVGHelper.ArcTo(this.wd2, this.hd2, this.startAngle, this.sweepAngle, docWithLine, true, this.m_pthCurrentPath); 
            docWithLine = SVGHelper.LnTo(docWithLine.EmuX, docWithLine.EmuY, this.hc, this.vc, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
            // The second path repeats only the arc, so the outline has no radial edges.
            this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            docWithLine = SVGHelper.MoveTo(startX, startY, this.m_pthCurrentPath);
            docWithLine = SVGHelper.ArcTo(this.wd2, this.hd2, this.startAngle, this.sweepAngle, docWithLine, true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
