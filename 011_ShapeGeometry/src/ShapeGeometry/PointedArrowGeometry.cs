namespace ShapeGeometry
{
    using NorvoZo.Drawing;

    /// <summary>
    /// Block arrow pointing right: a shaft of adjustable thickness and a triangular head.
    /// </summary>
    internal class PointedArrowGeometry : ShapeObjectSVG
    {
        #region Private members
        private double maxAdj2;
        private double pinnedAdj1;
        private double pinnedAdj2;
        private double dx1;
        private double x1;
        private double dy1;
        private double y1;
        private double y2;
        #endregion

        #region Constructor
        public PointedArrowGeometry(Shape shShape)
        {
            m_shShape = shShape;

            // clear adjust handles
            shShape.Geometry.Content.Clear();

            // set default value
            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shShape);
        }
        #endregion

        #region Private methods
        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);

            #region calculate guide variables
            // The head length limit is scaled by w/ss so the head can never be longer than the
            // shape is wide; e.g. w=2ss gives maxAdj2=200000.
            this.maxAdj2 = SVGHelper.FmlaMultiplyDivide(100000, w, ss);
            this.pinnedAdj1 = SVGHelper.FmlaPinTo(0, this.adj1, 100000);
            // adj2 must be pinned after maxAdj2 is known, as its upper bound depends on the shape
            // size.
            pinnedAdj2 = SVGHelper.FmlaPinTo(0, this.adj2, this.maxAdj2);
            // The head length is measured against the shorter side ss, not the width.
            dx1 = SVGHelper.FmlaMultiplyDivide(ss, pinnedAdj2, 100000);
            x1 = SVGHelper.FmlaAddSubtract(r, 0, dx1);
            // The shaft thickness is a share of the height split evenly around vc; adj1=50000
            // gives half the height.
            dy1 = SVGHelper.FmlaMultiplyDivide(h, this.pinnedAdj1, 200000);
            y1 = SVGHelper.FmlaAddSubtract(vc, 0, dy1);
            y2 = SVGHelper.FmlaAddSubtract(vc, dy1, 0);
            #endregion

            #region Fill the AdjustRectangle
            NorvoZo.Drawing.AdjustObject adj;

            // Handles are built once and then only moved; their order must match the indexes
            // below.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 50000;
                adj = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700, y1 / 12700, false),
                    "Adj1", 0, 100000, aflAdj, this.Shape, true);
                adj.DefaultValue = 50000;
                this.m_shShape.Geometry.Content.Add(adj);

                aflAdj = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000;
                // The Adj2 handle's range uses the same size-dependent limit as the pin above.
                adj = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(x1 / 12700, t / 12700, false),
                    "Adj2", 0, this.maxAdj2, aflAdj, this.Shape, true);
                adj.DefaultValue = 50000;
                this.m_shShape.Geometry.Content.Add(adj);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(l / 12700, y1 / 12700, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(x1 / 12700, t / 12700, false);
            }
            #endregion

            // discard loaded avlist values
            this.m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // Traces the shaft top, then the head's upper barb, tip at (r, vc), lower barb and
            // shaft bottom.
            var l2 = SVGHelper.MoveTo(this.l, y1, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x1, y1, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x1, t, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, r, vc, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x1, b, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, x1, y2, true, this.m_pthCurrentPath);
            l2 = SVGHelper.LnTo(l2.EmuX, l2.EmuY, this.l, y2, true, this.m_pthCurrentPath);

            SVGHelper.Close(m_pthCurrentPath);

            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion
    }
}
