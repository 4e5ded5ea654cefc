namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Outline of an upward ribbon with folded ends, drawn as three paths: the filled body, the
    /// fold shading and an unfilled outline with fold edges.
    /// </summary>
    internal class RoundedRectangleGeometry : ShapeObjectSVG
    {
        #region Private members
        private double pinnedAdj1;
        private double pinnedAdj2;
        private double x10;
        private double dx2;
        private double x2;
        private double x9;
        private double x3;
        private double x8;
        private double x5;
        private double x6;
        private double x4;
        private double x7;
        private double dy1;
        private double y1;
        private double dy2;
        private double y2;
        private double y4;
        private double y3;
        private double arcRadius;
        private double y6;
        private double y7;
        #endregion

        #region Constructor
        public RoundedRectangleGeometry(Shape shShape)
        {
            m_shShape = shShape;

            // clear adjust handles
            shShape.Geometry.Content.Clear();

            // set default value
            adj1 = SVGHelper.FmlaLiteralValue(16667);
            // Defaults apply only until SetLoadedAvLstValues replaces them with saved values.
            adj2 = SVGHelper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shShape);
        }
        #endregion

        #region Private methods
        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);

            #region Adjust values
            // adj1 sets the ribbon height share and is held within 0..33333, so the folds never
            // exceed a third of the height.
            this.pinnedAdj1 = SVGHelper.FmlaPinTo(0, this.adj1, 33333);
            // adj2 sets the centre band width as a share of the full width, held within
            // 25000..75000 so the folds and ends keep room.
            this.pinnedAdj2 = SVGHelper.FmlaPinTo(25000, this.adj2, 75000);
            #endregion

            #region first block: store them in variables
            x10 = SVGHelper.FmlaAddSubtract(r, 0, wd8);
            // Half the band width, so x2 and x9 sit symmetric about hc; e.g. w=800000 and
            // adj2=50000 give dx2=200000.
            dx2 = SVGHelper.FmlaMultiplyDivide(w, this.pinnedAdj2, 200000);
            x2 = SVGHelper.FmlaAddSubtract(hc, 0, dx2);
            x9 = SVGHelper.FmlaAddSubtract(hc, dx2, 0);

            // The wd32 offsets inset the curl arcs, which all use wd32 as their horizontal radius.
            x3 = SVGHelper.FmlaAddSubtract(x2, wd32, 0);
            x8 = SVGHelper.FmlaAddSubtract(x9, 0, wd32);

            x5 = SVGHelper.FmlaAddSubtract(x2, wd8, 0);
            x6 = SVGHelper.FmlaAddSubtract(x9, 0, wd8);

            x4 = SVGHelper.FmlaAddSubtract(x5, 0, wd32);
            x7 = SVGHelper.FmlaAddSubtract(x6, wd32, 0);

            // The fold depth dy1 is half of dy2, so y1 lies halfway between y2 and b.
            dy1 = SVGHelper.FmlaMultiplyDivide(h, this.pinnedAdj1, 200000);
            y1 = SVGHelper.FmlaAddSubtract(b, 0, dy1);
            dy2 = SVGHelper.FmlaMultiplyDivide(h, this.pinnedAdj1, 100000);
            y2 = SVGHelper.FmlaAddSubtract(b, 0, dy2);
            y4 = SVGHelper.FmlaAddSubtract(t, dy2, 0);
            // y3 is the vertical midpoint of the end pieces, where the notched tips at wd8 and x10
            // point inward.
            y3 = SVGHelper.FmlaAddDivide(y4, b, 2);

            // The arc radius is a quarter of dy2; e.g. h=400000 and adj1=16667 give dy2=66668 and
            // arcRadius=16667.
            arcRadius = SVGHelper.FmlaMultiplyDivide(h, this.pinnedAdj1, 400000);
            y6 = SVGHelper.FmlaAddSubtract(b, 0, arcRadius);
            y7 = SVGHelper.FmlaAddSubtract(y1, 0, arcRadius);
            #endregion

            #region Fill the AdjustRectangle
            NorvoZo.Drawing.AdjustObject adj;

            // Handles are created once; later calls only move their anchors, which relies on the
            // order Adj1 then Adj2.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                // A saved value wins over the default only when the loaded list holds that key.
                double aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 16667;
                // Positions are in EMU and divided by 12700 to give points for the handle anchor.
                adj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(hc / 12700, y2 / 12700, false),
                    "Adj1", 0, 33333, aflAdj, this.Shape, true);
                adj.DefaultValue = 16667;
                this.m_shShape.Geometry.Content.Add(adj);

                aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000;
                adj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x2 / 12700, b / 12700, false),
                    "Adj2", 25000, 75000, aflAdj, this.Shape, true);
                adj.DefaultValue = 50000;
                this.m_shShape.Geometry.Content.Add(adj);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(hc / 12700, y2 / 12700, false);
                // Index 1 must remain the Adj2 handle added second above.
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, b / 12700, false);
            }
            #endregion

            // discard loaded avlist values
            this.m_shShape.Geometry.Attributes = null;

            // First path: the filled outline of band and ends, without stroke.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);

            // start
            var l2 = SVGHelper.MoveTo(l, b, this.m_pthCurrentPath);

            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x4, b, true, this.m_pthCurrentPath);
            // Curls at the bottom of the band draw the ends tucked under the band.
            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, -10800000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, cd2, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x8, y2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, cd2, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x7, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, -10800000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, b, true, this.m_pthCurrentPath);

            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x10, y3, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x9, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x9, arcRadius, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, 0, -5400000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, t, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, -5400000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, l, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, wd8, y3, true, this.m_pthCurrentPath);


            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);


            // Second path: the two fold pieces, each closed separately to be shaded.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);

            l2 = SVGHelper.MoveTo(x5, y6, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, 0, -5400000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, cd2, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x5, y2, true, this.m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            l2 = SVGHelper.MoveTo(x6, y6, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd2, cd4, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x8, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, -10800000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x6, y2, true, this.m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);


            // Third path: the stroked outline, which repeats the body and then adds the inner fold
            // edges as open strokes.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            l2 = SVGHelper.MoveTo(l, b, this.m_pthCurrentPath);

            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, wd8, y3, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, l, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, arcRadius, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd2, cd4, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x8, t, true, this.m_pthCurrentPath);
            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, cd4, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x9, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x9, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x10, y3, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, b, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x7, b, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, cd2, l2, true, this.m_pthCurrentPath);

            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x8, y1, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, cd4, -10800000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y2, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, -10800000, l2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x4, y1, true, this.m_pthCurrentPath);

            l2 = SVGHelper.ArcTo(wd32, arcRadius, _3cd4, cd2, l2, true, this.m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);

            // Each PathEndAndMoveTo starts a separate open stroke, so these fold edges do not join
            // the closed outline.
            l2 = SVGHelper.PathEndAndMoveTo(x5, y2, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x5, y6, true, this.m_pthCurrentPath);

            l2 = SVGHelper.PathEndAndMoveTo(x6, y6, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x6, y2, true, this.m_pthCurrentPath);

            l2 = SVGHelper.PathEndAndMoveTo(x2, y7, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, y4, true, this.m_pthCurrentPath);

            l2 = SVGHelper.PathEndAndMoveTo(x9, y4, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x9, y7, true, this.m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion
    }
}
