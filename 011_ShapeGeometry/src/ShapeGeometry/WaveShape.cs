namespace ShapeGeometry
{
    using App.Geometry;
    using NorvoZo.Drawing;

    /// <summary>
    /// Ten-sided outline built from points on an ellipse around the centre, spaced every 36
    /// degrees.
    /// </summary>
    internal class WaveShape : ShapeObjectSVG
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

        public WaveShape(Shape shape)
        {
            this.m_shShape = shape;
            shape.Geometry.Content.Clear();
            // Vertical stretch factor, 100000 meaning no stretch; it is saved with the shape since
            // SaveVF is set.
            this.vf = SVGHelper.FmlaLiteralValue(105146.0);
            this.SaveVF = true;
            this.SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            this.CreateBaseVariables(this.m_shShape);
            // Vertical radius is half the height scaled by vf, so the points reach slightly past
            // the top and bottom at the default.
            this.fmla_val0 = SVGHelper.FmlaMultiplyDivide(this.hd2, this.vf, 100000.0);
            // Angles use 60000 per degree, so 2160000 is 36 degrees and 4320000 is 72 degrees;
            // cosine gives the horizontal offsets, sine the vertical ones.
            this.fmla_val1 = SVGHelper.FmlaCosine(this.wd2, 2160000.0);
            this.fmla_val2 = SVGHelper.FmlaCosine(this.wd2, 4320000.0);
            this.fmla_val3 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.fmla_val1);
            this.fmla_val4 = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.fmla_val2);
            this.fmla_val5 = SVGHelper.FmlaAddSubtract(this.hc, this.fmla_val2, 0.0);
            this.fmla_val6 = SVGHelper.FmlaAddSubtract(this.hc, this.fmla_val1, 0.0);
            this.fmla_val7 = SVGHelper.FmlaSine(this.fmla_val0, 4320000.0);
            this.fmla_val8 = SVGHelper.FmlaSine(this.fmla_val0, 2160000.0);
            this.fmla_val9 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.fmla_val7);
            this.fmla_val10 = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.fmla_val8);
            this.fmla_val11 = SVGHelper.FmlaAddSubtract(this.vc, this.fmla_val8, 0.0);
            this.fmla_val12 = SVGHelper.FmlaAddSubtract(this.vc, this.fmla_val7, 0.0);
            // One closed, stroked path walks round from left middle through the top points to
            // right middle and back along the bottom.
            this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
            PathPoint value2d = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val3, this.fmla_val10, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val4, this.fmla_val9, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val5, this.fmla_val9, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val6, this.fmla_val10, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val6, this.fmla_val11, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val5, this.fmla_val12, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val4, this.fmla_val12, true, this.m_pthCurrentPath);
            value2d = SVGHelper.LnTo(value2d.EmuX, value2d.EmuY, this.fmla_val3, this.fmla_val11, true, this.m_pthCurrentPath);
            SVGHelper.Close(this.m_pthCurrentPath);
            SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
