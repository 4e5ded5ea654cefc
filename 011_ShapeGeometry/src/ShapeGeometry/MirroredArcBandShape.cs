namespace ShapeGeometry
{
    using App.Geometry;
    using NorvoZo.Drawing;

    /// <summary>
    /// Counterpart of the arc band with width and height swapped: the arc runs down the height and
    /// the head points up at the top.
    /// </summary>
    internal class MirroredArcBandShape : ShapeObjectSVG
    {
        private double fmla_val0;
        private double fmla_val1;
        private double fmla_val2;
        private double fmla_val3;
        private double fmla_val4;
        private double fmla_val5;
        private double fmla_val6;
        private double fmla_val7;
        private double fmla_val8;
        private double fmla_val9;
        private double fmla_val10;
        private double fmla_val11;
        private double fmla_val12;
        private double fmla_val13;
        private double fmla_val14;
        private double fmla_val15;
        private double fmla_val16;
        private double fmla_val17;
        private double fmla_val18;
        private double fmla_val19;
        private double fmla_val20;
        private double fmla_val21;
        private double fmla_val22;
        private double fmla_val23;
        private double fmla_val24;
        private double fmla_val25;
        private double fmla_val26;
        private double fmla_val27;
        private double fmla_val28;
        private double fmla_val29;
        private double fmla_val30;
        private double fmla_val31;
        private double fmla_val32;
        private double fmla_val33;
        private double fmla_val34;
        private double fmla_val35;
        private double fmla_val36;
        private double fmla_val37;
        private double fmla_val38;
        private double fmla_val39;
        private double fmla_val40;
        private double fmla_val41;

        public MirroredArcBandShape(Shape shape)
        {
            this.m_shShape = shape;
            shape.Geometry.Content.Clear();
            this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);
            this.adj2 = SVGHelper.FmlaLiteralValue(50000.0);
            this.adj3 = SVGHelper.FmlaLiteralValue(25000.0);
            this.SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);
            // Upper limit for adj2 comes from the width here, so the head can be no wider than w
            // allows.
            this.fmla_val0 = SVGHelper.FmlaMultiplyDivide(50000.0, this.w, this.ss);
            this.fmla_val1 = SVGHelper.FmlaPinTo(0.0, this.adj2, this.fmla_val0);
            // Unlike the arc band, adj1 is pinned only to 100000, not to the head width.
            this.fmla_val2 = SVGHelper.FmlaPinTo(0.0, this.adj1, 100000.0);
            this.fmla_val3 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val2, 100000.0);
            this.fmla_val4 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val1, 100000.0);
            this.fmla_val5 = SVGHelper.FmlaAddDivide(this.fmla_val3, this.fmla_val4, 4.0);
            // Horizontal radius of the arc, half the width less a quarter of band plus head width;
            // for w 100, band 25, head 50 it is 31.25.
            this.fmla_val6 = SVGHelper.FmlaAddSubtract(this.wd2, 0.0, this.fmla_val5);
            this.fmla_val7 = SVGHelper.FmlaMultiplyDivide(this.fmla_val6, 2.0, 1.0);
            this.fmla_val8 = SVGHelper.FmlaMultiplyDivide(this.fmla_val7, this.fmla_val7, 1.0);
            this.fmla_val9 = SVGHelper.FmlaMultiplyDivide(this.fmla_val3, this.fmla_val3, 1.0);
            this.fmla_val10 = SVGHelper.FmlaAddSubtract(this.fmla_val8, 0.0, this.fmla_val9);
            // Negative under the root if the band is more than twice the radius, since adj1 is not
            // limited by adj2 here.
            this.fmla_val11 = SVGHelper.FmlaSquareRoot(this.fmla_val10);
            this.fmla_val12 = SVGHelper.FmlaMultiplyDivide(this.fmla_val11, this.h, this.fmla_val7);
            // Scaled head length limit, in adjust units, used as the maximum for adj3.
            this.fmla_val13 = SVGHelper.FmlaMultiplyDivide(100000.0, this.fmla_val12, this.ss);
            this.fmla_val14 = SVGHelper.FmlaPinTo(0.0, this.adj3, this.fmla_val13);
            this.fmla_val15 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val14, 100000.0);
            this.fmla_val16 = SVGHelper.FmlaAddSubtract(this.fmla_val6, this.fmla_val3, 0.0);
            this.fmla_val17 = SVGHelper.FmlaMultiplyDivide(this.h, this.h, 1.0);
            this.fmla_val18 = SVGHelper.FmlaMultiplyDivide(this.fmla_val15, this.fmla_val15, 1.0);
            this.fmla_val19 = SVGHelper.FmlaAddSubtract(this.fmla_val17, 0.0, this.fmla_val18);
            // Head length is pinned to the limit above, which keeps h squared minus its square
            // from going negative when the limit does not pass h.
            this.fmla_val20 = SVGHelper.FmlaSquareRoot(this.fmla_val19);
            this.fmla_val21 = SVGHelper.FmlaMultiplyDivide(this.fmla_val20, this.fmla_val6, this.h);
            this.fmla_val22 = SVGHelper.FmlaAddSubtract(this.fmla_val6, this.fmla_val21, 0.0);
            this.fmla_val23 = SVGHelper.FmlaAddSubtract(this.fmla_val16, this.fmla_val21, 0.0);
            this.fmla_val24 = SVGHelper.FmlaAddSubtract(this.fmla_val4, 0.0, this.fmla_val3);
            this.fmla_val25 = SVGHelper.FmlaMultiplyDivide(this.fmla_val24, 1.0, 2.0);
            this.fmla_val26 = SVGHelper.FmlaAddSubtract(this.fmla_val22, 0.0, this.fmla_val25);
            this.fmla_val27 = SVGHelper.FmlaAddSubtract(this.fmla_val23, this.fmla_val25, 0.0);
            this.fmla_val28 = SVGHelper.FmlaMultiplyDivide(this.fmla_val4, 1.0, 2.0);
            this.fmla_val29 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.fmla_val28);
            // Vertical position where the head meets the arc, measured down from the top.
            this.fmla_val30 = SVGHelper.FmlaAddSubtract(this.t, this.fmla_val15, 0.0);
            this.fmla_val31 = SVGHelper.FmlaArcTan(this.fmla_val15, this.fmla_val21);
            this.fmla_val32 = SVGHelper.FmlaAddSubtract(0.0, 0.0, this.fmla_val31);
            this.fmla_val33 = SVGHelper.FmlaAddSubtract(this.t, this.fmla_val12, 0.0);
            this.fmla_val34 = SVGHelper.FmlaAddDivide(this.fmla_val6, this.fmla_val16, 2.0);
            this.fmla_val35 = SVGHelper.FmlaMultiplyDivide(this.fmla_val3, 1.0, 2.0);
            this.fmla_val36 = SVGHelper.FmlaArcTan(this.fmla_val12, this.fmla_val35);
            this.fmla_val37 = SVGHelper.FmlaAddSubtract(this.fmla_val36, 0.0, this.fmla_val31);
            this.fmla_val38 = SVGHelper.FmlaAddSubtract(0.0, 0.0, this.fmla_val37);
            this.fmla_val39 = SVGHelper.FmlaAddSubtract(this.cd4, 0.0, this.fmla_val31);
            this.fmla_val40 = SVGHelper.FmlaAddSubtract(this.fmla_val31, this.fmla_val36, 0.0);
            this.fmla_val41 = SVGHelper.FmlaAddSubtract(this.cd4, 0.0, this.fmla_val36);
            PathPoint value2d;
            // Handles are created once and then only moved; their list order must match the
            // indexes 0, 1, 2 below.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                double value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) 
                    ? this.adj1 : 25000.0;
                // Adj1 is radial and Adj3 rectangular here, the reverse of the arc band, because
                // the axes are swapped.
                AdjustObject object2 = new RadialAdjustHandle(new PathPoint(this.fmla_val23 / 12700.0, 
                    this.fmla_val30 / 12700.0, false), "Adj1", 0.0, this.fmla_val1, value, this.Shape, false);
                object2.DefaultValue = 25000.0;
                this.m_shShape.Geometry.Content.Add(object2);
                value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) 
                    ? this.adj2 : 50000.0;
                object2 = new RadialAdjustHandle(new PathPoint(this.fmla_val26 / 12700.0, this.t / 12700.0, 
                    false), "Adj2", 0.0, this.fmla_val0, value, this.Shape, true);
                object2.DefaultValue = 50000.0;
                this.m_shShape.Geometry.Content.Add(object2);
                value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) 
                    ? this.adj3 : 25000.0;
                object2 = new AdjustHandle(new PathPoint(this.r / 12700.0, this.fmla_val30 / 12700.0, false), 
                    "Adj3", 0.0, this.fmla_val13, value, this.Shape, false);
                object2.DefaultValue = 25000.0;
                this.m_shShape.Geometry.Content.Add(object2);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.fmla_val23 / 12700.0, 
                    this.fmla_val30 / 12700.0, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.fmla_val26 / 12700.0, 
                    this.t / 12700.0, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.r / 12700.0, 
                    this.fmla_val30 / 12700.0, false);
            }
            // Dropped so later builds do not re-read loaded values.
            this.m_shShape.Geometry.Attributes = null;
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            value2d = SVGHelper.MoveTo(this.fmla_val29, this.t, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val27, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val23, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.fmla_val39, this.fmla_val40, 
                value2d, true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.fmla_val41, this.fmla_val37, 
                value2d, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val26, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
            value2d = SVGHelper.MoveTo(this.fmla_val6, this.b, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.cd4, this.cd4, value2d, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val3, this.t, true, 
                this.m_pthCurrentPath);
            // The fixed -5400000 is minus a quarter turn in the 60000-per-degree angle unit,
            // closing the inner face back to its start.
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.cd2, -5400000.0, value2d, true, 
                this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
            // Open outline that repeats the band, head and inner arc edges; it has no close.
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            value2d = SVGHelper.MoveTo(this.fmla_val34, this.fmla_val33, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.fmla_val41, this.fmla_val37, 
                value2d, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val26, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val29, this.t, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val27, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val23, this.fmla_val30, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.fmla_val39, this.fmla_val31, 
                value2d, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val6, this.b, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.cd4, this.cd4, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val3, this.t, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.fmla_val6, this.h, this.cd2, -5400000.0, value2d, 
                true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
