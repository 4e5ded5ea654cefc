namespace ShapeGeometry {
    using App.Geometry;
    using NorvoZo.Drawing;

    internal class CornerCutShapeSvg : ShapeObjectSVG
    {
        private double adjustValue;
        private double dx1;
        private double dx2;
        private double dx3;
        private double dy1;
        private double dy2;
        private double dy3;
        private double x1;
        private double x2;
        private double x3;
        private double x4;
        private double x5;
        private double x6;
        private double y1;
        private double y2;
        private double y3;
        private double y4;
        private double y5;
        private double y6;
        private double innerHalfWidth;
        private double innerHalfHeight;
        private double sdx1;
        private double sdx2;
        private double sdx3;
        private double sdx4;
        private double sdy1;
        private double sdy2;
        private double sdy3;
        private double sdy4;
        private double sx1;
        private double sx2;
        private double sx3;
        private double sx4;
        private double sx5;
        private double sx6;
        private double sx7;
        private double sx8;
        private double sy1;
        private double sy2;
        private double sy3;
        private double sy4;
        private double sy5;
        private double sy6;
        private double sy7;
        private double sy8;
        private double innerDx;
        private double innerDy;
        private double innerLeft;
        private double innerTop;
        private double innerRight;
        private double innerBottom;
        private double handleY;

        public CornerCutShapeSvg(Shape shape)
        {
            this.m_shShape = shape;
            shape.Geometry.Content.Clear();
            this.adj = SVGHelper.FmlaLiteralValue(37500.0);
            this.SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);
            // The adjust value is clamped to 0..50000, so the inner radius is at most the full
            // half-size. At 0 the inner points collapse onto the centre.
            this.adjustValue = SVGHelper.FmlaPinTo(0.0, this.adj, 50000.0);
            // The outer points sit every 22.5 degrees, and these factors are their cosines scaled
            // by 100000: cos 22.5 is 92388, cos 45 is 70711 and cos 67.5 is 38268. The same
            // factors serve for sines of the complementary angles on the y axis.
            this.dx1 = SVGHelper.FmlaMultiplyDivide(this.wd2, 92388.0, 100000.0);
            this.dx2 = SVGHelper.FmlaMultiplyDivide(this.wd2, 70711.0, 100000.0);
            this.dx3 = SVGHelper.FmlaMultiplyDivide(this.wd2, 38268.0, 100000.0);
            this.dy1 = SVGHelper.FmlaMultiplyDivide(this.hd2, 92388.0, 100000.0);
            this.dy2 = SVGHelper.FmlaMultiplyDivide(this.hd2, 70711.0, 100000.0);
            this.dy3 = SVGHelper.FmlaMultiplyDivide(this.hd2, 38268.0, 100000.0);
            // Points left of and above the centre subtract the offset, while points right of and
            // below it add it. Each x/y pair is used together in the path below, so swapping an
            // index mirrors a point.
            this.x1 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx1);
            this.x2 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx2);
            this.x3 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.dx3);
            this.x4 = SVGHelper.FmlaAddSubtract(this.hc, this.dx3, 0.0);
            this.x5 = SVGHelper.FmlaAddSubtract(this.hc, this.dx2, 0.0);
            this.x6 = SVGHelper.FmlaAddSubtract(this.hc, this.dx1, 0.0);
            this.y1 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.dy1);
            this.y2 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.dy2);
            this.y3 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.dy3);
            this.y4 = SVGHelper.FmlaAddSubtract(this.vc, this.dy3, 0.0);
            this.y5 = SVGHelper.FmlaAddSubtract(this.vc, this.dy2, 0.0);
            this.y6 = SVGHelper.FmlaAddSubtract(this.vc, this.dy1, 0.0);
            // The inner half-size scales linearly with the adjust value, where 50000 means the
            // full half-size. For example, with a width of 200, wd2 is 100, and the default 37500
            // gives 100 * 37500 / 50000 = 75.
            this.innerHalfWidth = SVGHelper.FmlaMultiplyDivide(this.wd2, this.adjustValue, 50000.0);
            this.innerHalfHeight = SVGHelper.FmlaMultiplyDivide(this.hd2, this.adjustValue, 50000.0);
            // The inner points lie halfway between the outer ones, at 11.25-degree offsets. The
            // factors are cos 11.25 (98079), cos 33.75 (83147), cos 56.25 (55557) and cos 78.75
            // (19509). With an inner half-width of 75, sdx1 is about 73.56.
            this.sdx1 = SVGHelper.FmlaMultiplyDivide(this.innerHalfWidth, 98079.0, 100000.0);
            this.sdx2 = SVGHelper.FmlaMultiplyDivide(this.innerHalfWidth, 83147.0, 100000.0);
            this.sdx3 = SVGHelper.FmlaMultiplyDivide(this.innerHalfWidth, 55557.0, 100000.0);
            this.sdx4 = SVGHelper.FmlaMultiplyDivide(this.innerHalfWidth, 19509.0, 100000.0);
            this.sdy1 = SVGHelper.FmlaMultiplyDivide(this.innerHalfHeight, 98079.0, 100000.0);
            this.sdy2 = SVGHelper.FmlaMultiplyDivide(this.innerHalfHeight, 83147.0, 100000.0);
            this.sdy3 = SVGHelper.FmlaMultiplyDivide(this.innerHalfHeight, 55557.0, 100000.0);
            this.sdy4 = SVGHelper.FmlaMultiplyDivide(this.innerHalfHeight, 19509.0, 100000.0);
            this.sx1 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.sdx1);
            this.sx2 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.sdx2);
            this.sx3 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.sdx3);
            this.sx4 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.sdx4);
            this.sx5 = SVGHelper.FmlaAddSubtract(this.hc, this.sdx4, 0.0);
            this.sx6 = SVGHelper.FmlaAddSubtract(this.hc, this.sdx3, 0.0);
            this.sx7 = SVGHelper.FmlaAddSubtract(this.hc, this.sdx2, 0.0);
            this.sx8 = SVGHelper.FmlaAddSubtract(this.hc, this.sdx1, 0.0);
            this.sy1 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.sdy1);
            this.sy2 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.sdy2);
            this.sy3 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.sdy3);
            this.sy4 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.sdy4);
            this.sy5 = SVGHelper.FmlaAddSubtract(this.vc, this.sdy4, 0.0);
            this.sy6 = SVGHelper.FmlaAddSubtract(this.vc, this.sdy3, 0.0);
            this.sy7 = SVGHelper.FmlaAddSubtract(this.vc, this.sdy2, 0.0);
            this.sy8 = SVGHelper.FmlaAddSubtract(this.vc, this.sdy1, 0.0);
            // The angle argument is 2700000 in the same 60000ths-of-a-degree units as the other
            // formula angles, which is 45 degrees.
            this.innerDx = SVGHelper.FmlaCosine(this.innerHalfWidth, 2700000.0);
            this.innerDy = SVGHelper.FmlaSine(this.innerHalfHeight, 2700000.0);
            this.innerLeft = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.innerDx);
            this.innerTop = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.innerDy);
            this.innerRight = SVGHelper.FmlaAddSubtract(this.hc, this.innerDx, 0.0);
            this.innerBottom = SVGHelper.FmlaAddSubtract(this.vc, this.innerDy, 0.0);
            // The handle sits straight above the centre at the inner radius, so dragging it
            // vertically maps to the depth of the inner points.
            this.handleY = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.innerHalfHeight);
            PathPoint sPointOut;
            // The handle is created only on the first pass. Later passes only move the existing
            // handle so that it follows a resized shape, which keeps the list at one entry.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject obj2;
                // A value loaded from the shape's parameters is honoured only when the "adj" key
                // is present. Otherwise the handle starts at the default of 37500.
                double dblValue = (this.m_shShape.Geometry.Attributes != null) && this.m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 37500.0;
                // Dividing by 12700 converts these EMU coordinates to points, which is the unit
                // the handle position is given in. The range passed here, 0 to 50000, matches the
                // clamp applied above.
                obj2 = new AdjustHandle(new PathPoint(this.hc / 12700.0, this.handleY / 12700.0, false), "Adj", 0.0, 50000.0, dblValue, this.Shape, true) {
                    DefaultValue = 37500.0
                };
                this.m_shShape.Geometry.Content.Add(obj2);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.hc / 12700.0, this.handleY / 12700.0, false);
            }
            // The loaded parameters are dropped after first use, so a later rebuild never falls
            // back on stale file values.
            this.m_shShape.Geometry.Attributes = null;
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
            // The outline starts at the middle of the left edge and runs clockwise through the
            // top, right and bottom tips. It alternates inner and outer points, giving 32 vertices
            // in all. The order must stay interleaved or the edges will cross.
            sPointOut = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx1, this.sy4, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x1, this.y3, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx2, this.sy3, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x2, this.y2, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx3, this.sy2, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x3, this.y1, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx4, this.sy1, true, this.m_pthCurrentPath);
            // These are the tips on the axes, which touch the bounding box: top centre here, then
            // the right, bottom and left edge midpoints.
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.hc, this.t, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx5, this.sy1, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x4, this.y1, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx6, this.sy2, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x5, this.y2, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx7, this.sy3, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x6, this.y3, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx8, this.sy4, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx8, this.sy5, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x6, this.y4, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx7, this.sy6, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x5, this.y5, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx6, this.sy7, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x4, this.y6, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx5, this.sy8, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.hc, this.b, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx4, this.sy8, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x3, this.y6, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx3, this.sy7, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x2, this.y5, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx2, this.sy6, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.x1, this.y4, true, this.m_pthCurrentPath);
            sPointOut = SVGHelper.LnTo(sPointOut.EmuX, sPointOut.EmuY, this.sx1, this.sy5, true, this.m_pthCurrentPath);
            // The path closes back to the starting left tip, so the last segment runs from the
            // inner point below the left tip to that tip.
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
