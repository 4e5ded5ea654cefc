using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Four small closed triangles, one tucked into each corner of the bounds. Each leg runs one
    /// twentieth of the diagonal along its edge.
    /// </summary>
    internal class CornerBracketsShape : ShapeObjectSVG
    {
        private double diagonal;
        private double cornerSize;
        private double bottomInset;
        private double rightInset;

        public CornerBracketsShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;
            shaShape.Geometry.Content.Clear();
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;

            CreateBaseVariables(m_shShape);

            // Diagonal of the bounds, for example w 3, h 4 gives 5.
            this.diagonal = SVGHelper.FmlaModulo(w, h, 0);
            // With a diagonal of 5, cornerSize is 0.25. The value is used as an absolute
            // coordinate, so the triangles line up with the corners only when l and t are zero.
            this.cornerSize = SVGHelper.FmlaMultiplyDivide(1, this.diagonal, 20);
            // Top of the lower triangles, cornerSize above the bottom edge.
            this.bottomInset = SVGHelper.FmlaAddSubtract(0, b, this.cornerSize);
            this.rightInset = SVGHelper.FmlaAddSubtract(0, r, this.cornerSize);

            // A fresh path object per triangle keeps each one a separate closed subpath.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            pntP1 = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.cornerSize, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, l, this.cornerSize, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // The lower-left triangle mirrors the first one about the bottom edge.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            pntP1 = SVGHelper.MoveTo(l, this.bottomInset, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.cornerSize, b, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            pntP1 = SVGHelper.MoveTo(this.rightInset, t, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, this.cornerSize, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);

            // The lower-right triangle runs up the right edge, then back along the bottom.
            pntP1 = SVGHelper.MoveTo(r, this.bottomInset, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, b, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.rightInset, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
