namespace ShapeGeometry
{
    using App.Geometry;
    using NorvoZo.Drawing;

    /// <summary>
    /// Curved band arrow whose arc spans the width and whose head points right; guide values follow
    /// the adjust-value scale where 100000 is the full short side.
    /// </summary>
    internal class ArcBandShape : ShapeObjectSVG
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

        public ArcBandShape(Shape shape)
        {
            this.m_shShape = shape;
            shape.Geometry.Content.Clear();
            // Defaults of 25000, 50000 and 25000 apply only until SetLoadedAvLstValues replaces
            // them with values loaded for this shape.
            this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);
            this.adj2 = SVGHelper.FmlaLiteralValue(50000.0);
            this.adj3 = SVGHelper.FmlaLiteralValue(25000.0);
            this.SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);
            // Upper limit for adj2 so the head width, half the short side per 50000, never exceeds
            // the height; with h equal to ss the limit is 50000.
            this.fmla_val0 = SVGHelper.FmlaMultiplyDivide(50000.0, this.h, this.ss);
            this.fmla_val1 = SVGHelper.FmlaPinTo(0.0, this.adj2, this.fmla_val0);
            // adj1 is pinned to the already pinned adj2, so the band can never be thicker than the
            // head is wide.
            this.fmla_val2 = SVGHelper.FmlaPinTo(0.0, this.adj1, this.fmla_val1);
            this.fmla_val3 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val2, 100000.0);
            this.fmla_val4 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val1, 100000.0);
            this.fmla_val5 = SVGHelper.FmlaAddDivide(this.fmla_val3, this.fmla_val4, 4.0);
            // Vertical radius of the arc: half the height less a quarter of band plus head width.
            // For h 100, band 25 and head 50 it is 50 - 75/4 = 31.25.
            this.fmla_val6 = SVGHelper.FmlaAddSubtract(this.hd2, 0.0, this.fmla_val5);
            this.fmla_val7 = SVGHelper.FmlaMultiplyDivide(this.fmla_val6, 2.0, 1.0);
            this.fmla_val8 = SVGHelper.FmlaMultiplyDivide(this.fmla_val7, this.fmla_val7, 1.0);
            this.fmla_val9 = SVGHelper.FmlaMultiplyDivide(this.fmla_val3, this.fmla_val3, 1.0);
            this.fmla_val10 = SVGHelper.FmlaAddSubtract(this.fmla_val8, 0.0, this.fmla_val9);
            // Square root of the doubled radius squared less the band squared; gives the head
            // length limit before it is scaled to the width.
            this.fmla_val11 = SVGHelper.FmlaSquareRoot(this.fmla_val10);
            this.fmla_val12 = SVGHelper.FmlaMultiplyDivide(this.fmla_val11, this.w, this.fmla_val7);
            // Converts the head length limit back into adjust units, which becomes the maximum for
            // adj3.
            this.fmla_val13 = SVGHelper.FmlaMultiplyDivide(100000.0, this.fmla_val12, this.ss);
            this.fmla_val14 = SVGHelper.FmlaPinTo(0.0, this.adj3, this.fmla_val13);
            this.fmla_val15 = SVGHelper.FmlaMultiplyDivide(this.ss, this.fmla_val14, 100000.0);
            this.fmla_val16 = SVGHelper.FmlaAddSubtract(this.fmla_val6, this.fmla_val3, 0.0);
            this.fmla_val17 = SVGHelper.FmlaMultiplyDivide(this.w, this.w, 1.0);
            this.fmla_val18 = SVGHelper.FmlaMultiplyDivide(this.fmla_val15, this.fmla_val15, 1.0);
            this.fmla_val19 = SVGHelper.FmlaAddSubtract(this.fmla_val17, 0.0, this.fmla_val18);
            // Goes negative under the root if the head length exceeds w; the adj3 pin above keeps
            // it at or below the scaled limit.
            this.fmla_val20 = SVGHelper.FmlaSquareRoot(this.fmla_val19);
            this.fmla_val21 = SVGHelper.FmlaMultiplyDivide(this.fmla_val20, this.fmla_val6, this.w);
            this.fmla_val22 = SVGHelper.FmlaAddSubtract(this.fmla_val6, this.fmla_val21, 0.0);
            this.fmla_val23 = SVGHelper.FmlaAddSubtract(this.fmla_val16, this.fmla_val21, 0.0);
            this.fmla_val24 = SVGHelper.FmlaAddSubtract(this.fmla_val4, 0.0, this.fmla_val3);
            this.fmla_val25 = SVGHelper.FmlaMultiplyDivide(this.fmla_val24, 1.0, 2.0);
            this.fmla_val26 = SVGHelper.FmlaAddSubtract(this.fmla_val22, 0.0, this.fmla_val25);
            this.fmla_val27 = SVGHelper.FmlaAddSubtract(this.fmla_val23, this.fmla_val25, 0.0);
            this.fmla_val28 = SVGHelper.FmlaMultiplyDivide(this.fmla_val4, 1.0, 2.0);
            this.fmla_val29 = SVGHelper.FmlaAddSubtract(this.b, 0.0, this.fmla_val28);
            this.fmla_val30 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.fmla_val15);
            // Sweep angle of the outer arc up to where the head starts; reused, negated, as the
            // start angle of the first arc.
            this.fmla_val31 = SVGHelper.FmlaArcTan(this.fmla_val15, this.fmla_val21);
            this.fmla_val32 = SVGHelper.FmlaAddSubtract(this.cd2, 0.0, this.fmla_val31);
            this.fmla_val33 = SVGHelper.FmlaAddSubtract(0.0, 0.0, this.fmla_val31);
            this.fmla_val34 = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.fmla_val12);
            this.fmla_val35 = SVGHelper.FmlaAddDivide(this.fmla_val6, this.fmla_val16, 2.0);
            this.fmla_val36 = SVGHelper.FmlaMultiplyDivide(this.fmla_val3, 1.0, 2.0);
            this.fmla_val37 = SVGHelper.FmlaArcTan(this.fmla_val12, this.fmla_val36);
            this.fmla_val38 = SVGHelper.FmlaAddSubtract(this.fmla_val37, 0.0, this.cd4);
            this.fmla_val39 = SVGHelper.FmlaAddSubtract(this.cd4, this.fmla_val37, 0.0);
            this.fmla_val40 = SVGHelper.FmlaAddSubtract(this.cd2, 0.0, this.fmla_val37);
            PathPoint value2d;
            // Handles are created only once, on the first build; later builds only move them, so
            // their order must stay Adj1, Adj2, Adj3 to match the indexes in the else branch.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                // A value loaded for this handle is kept; otherwise the handle starts at the
                // default.
                double value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) 
                    ? this.adj1 : 25000.0;
                // Coordinates are divided by 12700 when handed to the handle; the same divisor is
                // used in the else branch and must match.
                AdjustObject object2 = new AdjustHandle(new PathPoint(this.fmla_val30 / 12700.0, 
                    this.fmla_val22 / 12700.0, false), "Adj1", 0.0, this.fmla_val1, value, this.Shape, true);
                object2.DefaultValue = 25000.0;
                this.m_shShape.Geometry.Content.Add(object2);
                value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) 
                    ? this.adj2 : 50000.0;
                object2 = new AdjustHandle(new PathPoint(this.r / 12700.0, this.fmla_val26 / 12700.0, false), 
                    "Adj2", 0.0, this.fmla_val0, value, this.Shape, true);
                object2.DefaultValue = 50000.0;
                this.m_shShape.Geometry.Content.Add(object2);
                value = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) 
                    ? this.adj3 : 25000.0;
                object2 = new RadialAdjustHandle(new PathPoint(this.fmla_val30 / 12700.0, this.b / 12700.0, 
                    false), "Adj3", 0.0, this.fmla_val13, value, this.Shape, true);
                object2.DefaultValue = 25000.0;
                this.m_shShape.Geometry.Content.Add(object2);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.fmla_val30 / 12700.0, 
                    this.fmla_val22 / 12700.0, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.r / 12700.0, 
                    this.fmla_val26 / 12700.0, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.fmla_val30 / 12700.0, 
                    this.b / 12700.0, false);
            }
            // Cleared after use so the loaded-values check above holds only for the first build.
            this.m_shShape.Geometry.Attributes = null;
            // Fill path of band and head, not stroked; the head is reached by lines between the
            // two arcs.
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            value2d = SVGHelper.MoveTo(this.l, this.fmla_val6, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.cd2, this.fmla_val33, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val26, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.r, this.fmla_val29, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val27, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val23, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.fmla_val32, this.fmla_val31, value2d, 
                true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
            // Shading path for the inner face of the band, drawn as two arcs and closed.
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.First);
            value2d = SVGHelper.MoveTo(this.r, this.fmla_val3, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this._3cd4, this.fmla_val38, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.fmla_val40, this.fmla_val39, value2d, 
                true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
            // Outline path, stroked and left open: it retraces the fill shape and then the inner
            // arc, without a close.
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            value2d = SVGHelper.MoveTo(this.l, this.fmla_val6, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.cd2, this.fmla_val33, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val26, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.r, this.fmla_val29, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val27, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val30, this.fmla_val23, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.fmla_val32, this.fmla_val31, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.l, this.fmla_val6, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this.cd2, this.cd4, value2d, 
                true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.r, this.fmla_val3, true, 
                this.m_pthCurrentPath);
            value2d = SVGHelper.ArcTo(this.w, this.fmla_val6, this._3cd4, this.fmla_val38, value2d, 
                true, this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
