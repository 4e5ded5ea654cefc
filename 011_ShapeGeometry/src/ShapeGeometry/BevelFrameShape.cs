using System.Linq;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Frame made of a front face, a right side and a top side, plus an outline-only path over the
    /// full silhouette and its inner edges.
    /// </summary>
    internal class BevelFrameShape : ShapeObjectSVG
    {
        private double adjPinned;
        private double bevel;
        private double innerBottom;
        private double innerBottomHalf;
        private double bevelBottomMid;
        private double innerRight;
        private double innerRightHalf;
        private double bevelRightMid;

        public BevelFrameShape(NorvoZo.Drawing.Shape shaShape)
        {
            m_shShape = shaShape;

            shaShape.Geometry.Content.Clear();

            // Default of 25000 gives a bevel of one quarter of the shorter side.
            // SetLoadedAvLstValues runs afterwards so a stored value can replace it.
            adj = SVGHelper.FmlaLiteralValue(25000);
            SetLoadedAvLstValues(shaShape);
        }

        internal override void CreatePaths()
        {
            App.Geometry.PathPoint pntP1;
            NorvoZo.Drawing.AdjustObject objAdo;

            CreateBaseVariables(m_shShape);

            // Clamped to 0..100000 so the bevel never goes negative or exceeds the shorter side.
            this.adjPinned = SVGHelper.FmlaPinTo(0, adj, 100000);
            // For example, ss 200000 and adj 25000 give a bevel of 50000.
            this.bevel = SVGHelper.FmlaMultiplyDivide(ss, this.adjPinned, 100000);
            this.innerBottom = SVGHelper.FmlaAddSubtract(b, 0, this.bevel);
            this.innerBottomHalf = SVGHelper.FmlaMultiplyDivide(this.innerBottom, 1, 2);
            this.bevelBottomMid = SVGHelper.FmlaAddDivide(this.bevel, b, 2);
            this.innerRight = SVGHelper.FmlaAddSubtract(r, 0, this.bevel);
            this.innerRightHalf = SVGHelper.FmlaMultiplyDivide(this.innerRight, 1, 2);
            this.bevelRightMid = SVGHelper.FmlaAddDivide(this.bevel, r, 2);

            // The handle starts at the stored adjustment only when the loaded list carried "adj".
            // Otherwise it starts at the shape default.
            double fltDefaultAdj = 25000;

            // Handles are built only once. On later passes, only the existing handle's position
            // moves.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                if ((m_shShape.Geometry.Attributes != null) && (m_shShape.Geometry.Attributes.ContainsKey("adj")))
                {
                    fltDefaultAdj = adj;
                }

                // Coordinates are divided by 12700, turning EMUs into points.
                objAdo = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint((l / 12700), (this.bevel / 12700), false),
                    "Adj", 0, 100000, fltDefaultAdj, Shape, false);

                objAdo.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(objAdo);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint((l / 12700), (this.bevel / 12700), false);
            }

            // The loaded list is dropped after first use, so later rebuilds never read stale
            // values again.
            m_shShape.Geometry.Attributes = null;

            // The first three paths are fill-only, with false for the outline flag. Each uses a
            // different AdjustKind, so the faces are shaded apart.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);

            pntP1 = SVGHelper.MoveTo(l, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, this.bevel, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, b, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);

            pntP1 = SVGHelper.MoveTo(this.innerRight, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, this.innerBottom, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Third);

            pntP1 = SVGHelper.MoveTo(l, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.bevel, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, this.bevel, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Outline-only pass. It traces the outer silhouette, then, as open subpaths, the inner
            // front-face edges and the fold line to the top-right corner.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            pntP1 = SVGHelper.MoveTo(l, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.bevel, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, this.innerBottom, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, b, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            pntP1 = SVGHelper.PathEndAndMoveTo(l, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, this.bevel, true, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, r, t, true, m_pthCurrentPath);
            pntP1 = SVGHelper.PathEndAndMoveTo(this.innerRight, this.bevel, m_pthCurrentPath);
            pntP1 = SVGHelper.LnTo(pntP1.EmuX, pntP1.EmuY, this.innerRight, b, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

        }
    }
}
