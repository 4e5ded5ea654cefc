namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Right-arrow callout: a rectangular box at the left joined to an arrow that points right.
    /// </summary>
    internal class CrossGeometry : ShapeObjectSVG
    {
        #region Private members
        private double maxAdj2;
        private double pinnedAdj2;
        private double maxAdj1;
        private double pinnedAdj1;
        private double maxAdj3;
        private double pinnedAdj3;
        private double q2;
        private double maxAdj4;
        private double pinnedAdj4;
        private double dy1;
        private double dy2;
        private double y1;
        private double y2;
        private double y3;
        private double y4;
        private double dx3;
        private double x3;
        private double x2;
        #endregion

        #region Constructor
        public CrossGeometry(Shape shShape)
        {
            m_shShape = shShape;

            // clear adjust handles
            shShape.Geometry.Content.Clear();

            // set default value
            adj1 = SVGHelper.FmlaLiteralValue(25000);
            adj2 = SVGHelper.FmlaLiteralValue(25000);
            adj3 = SVGHelper.FmlaLiteralValue(25000);
            adj4 = SVGHelper.FmlaLiteralValue(64977);

            SetLoadedAvLstValues(shShape);
        }
        #endregion

        #region Private methods
        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);

            #region calculate guide variables
            // adj2 sets the head half-height; its limit keeps the head within the height, e.g.
            // h=ss gives 50000.
            this.maxAdj2 = SVGHelper.FmlaMultiplyDivide(50000, h, ss);
            this.pinnedAdj2 = SVGHelper.FmlaPinTo(0, this.adj2, this.maxAdj2);
            // The shaft may be at most as thick as the head is tall, since dy2 uses 200000 where
            // dy1 uses 100000.
            maxAdj1 = SVGHelper.FmlaMultiplyDivide(this.pinnedAdj2, 2, 1);
            // adj1 is pinned after adj2 because its limit is derived from the pinned adj2.
            pinnedAdj1 = SVGHelper.FmlaPinTo(0, this.adj1, maxAdj1);
            // The head length is limited by w/ss so it fits the width.
            maxAdj3 = SVGHelper.FmlaMultiplyDivide(100000, w, ss);
            pinnedAdj3 = SVGHelper.FmlaPinTo(0, this.adj3, maxAdj3);
            // q2 converts the head length into a share of the width so the box share adj4 cannot
            // overlap the head.
            q2 = SVGHelper.FmlaMultiplyDivide(pinnedAdj3, ss, w);
            // Box width plus head length never exceeds the full width.
            maxAdj4 = SVGHelper.FmlaAddSubtract(100000, 0, q2);
            pinnedAdj4 = SVGHelper.FmlaPinTo(0, this.adj4, maxAdj4);

            dy1 = SVGHelper.FmlaMultiplyDivide(ss, this.pinnedAdj2, 100000);
            dy2 = SVGHelper.FmlaMultiplyDivide(ss, pinnedAdj1, 200000);
            y1 = SVGHelper.FmlaAddSubtract(vc, 0, dy1);
            y2 = SVGHelper.FmlaAddSubtract(vc, 0, dy2);
            y3 = SVGHelper.FmlaAddSubtract(vc, dy2, 0);
            y4 = SVGHelper.FmlaAddSubtract(vc, dy1, 0);

            // The head length is scaled by ss, while the box width x2 is scaled by w.
            dx3 = SVGHelper.FmlaMultiplyDivide(ss, pinnedAdj3, 100000);
            x3 = SVGHelper.FmlaAddSubtract(r, 0, dx3);

            x2 = SVGHelper.FmlaMultiplyDivide(w, pinnedAdj4, 100000);
            #endregion

            #region Fill the AdjustRectangle
            NorvoZo.Drawing.AdjustObject adj;

            // Handles are created once in order Adj1..Adj4; later calls only move them by index.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000;
                adj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(x3 / 12700, y2 / 12700, false),
                    "Adj1", 0, maxAdj1, aflAdj, this.Shape, true);
                adj.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj);

                aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 25000;
                adj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(r / 12700, y1 / 12700, false),
                    "Adj2", 0, this.maxAdj2, aflAdj, this.Shape, true);
                adj.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj);

                aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 25000;
                adj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x3 / 12700, t / 12700, false),
                    "Adj3", 0, maxAdj3, aflAdj, this.Shape, true);
                adj.DefaultValue = 25000;
                this.m_shShape.Geometry.Content.Add(adj);

                aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4") ? this.adj4 : 64977;
                // Unlike the others, this handle is created with the last argument false.
                adj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x2 / 12700, b / 12700, false),
                    "Adj4", 0, maxAdj4, aflAdj, this.Shape, false);
                adj.DefaultValue = 64977;
                this.m_shShape.Geometry.Content.Add(adj);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x3 / 12700, y2 / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(r / 12700, y1 / 12700, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x3 / 12700, t / 12700, false);
                this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x2 / 12700, b / 12700, false);
            }
            #endregion

            // discard loaded avlist values
            this.m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // Walks the box top, drops to the shaft, goes round the head to the tip at (r, vc),
            // and returns along the box bottom.
            var l2 = SVGHelper.MoveTo(this.l, t, this.m_pthCurrentPath);

            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, t, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, y2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, vc, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y4, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x3, y3, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, y3, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x2, b, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, this.l, b, true, this.m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion
    }
}
