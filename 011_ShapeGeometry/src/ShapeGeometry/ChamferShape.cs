/*
 * Builds an eight-vertex closed outline and keeps one adjust handle in step with it. The outer
 * vertices sit at the middle of each side of the bounding box, and the inner ones are pulled
 * toward the centre by adj. The constructor clears the geometry content and sets adj to 12500
 * before the loaded values are applied. CreatePaths then derives the offsets, creates or moves the
 * handle, and draws the path.
 */
using NorvoZo.Drawing;

namespace ShapeGeometry {
    internal class ChamferShape : NorvoZo.Drawing.ShapeObjectSVG {
        private double adjValue;
        private double innerWidthValue;
        private double innerHeightValue;
        private double idxValue;
        private double idyValue;
        private double sx1Value;
        private double sx2Value;
        private double sy1Value;
        private double sy2Value;
        private double handleYValue;

        public ChamferShape(NorvoZo.Drawing.Shape Shape) {
            m_shShape = Shape;

            Shape.Geometry.Content.Clear();

            adj = SVGHelper.FmlaLiteralValue(12500);
            SetLoadedAvLstValues(Shape);
        }

        internal override void CreatePaths() {
            CreateBaseVariables(m_shShape);
            // Clamps adj to 0–50000, so innerWidthValue ranges from 0 to wd2; for example, adj
            // 12500 with wd2 100000 gives 25000.
            adjValue = SVGHelper.FmlaPinTo(0, adj, 50000);
            innerWidthValue = SVGHelper.FmlaMultiplyDivide(wd2, adjValue, 50000);
            innerHeightValue = SVGHelper.FmlaMultiplyDivide(hd2, adjValue, 50000);
            idxValue = SVGHelper.FmlaCosine(innerWidthValue, 2700000);
            idyValue = SVGHelper.FmlaSine(innerHeightValue, 2700000);
            // Inner vertices lie diagonally off the centre by idxValue and idyValue, so at adj 0
            // they collapse onto the centre point.
            sx1Value = SVGHelper.FmlaAddSubtract(hc, 0, idxValue);
            sx2Value = SVGHelper.FmlaAddSubtract(hc, idxValue, 0);
            sy1Value = SVGHelper.FmlaAddSubtract(vc, 0, idyValue);
            sy2Value = SVGHelper.FmlaAddSubtract(vc, idyValue, 0);
            // Places the handle straight above the centre by innerHeightValue, so dragging it
            // vertically maps onto adj.
            handleYValue = SVGHelper.FmlaAddSubtract(vc, 0, innerHeightValue);

            // Content is empty on the first call after the constructor cleared it, so the handle
            // is created once and later calls only move its anchor.
            if (m_shShape.Geometry.Content.Count == 0) {
                // Uses adj only when the attributes carried an adj entry, otherwise 12500.
                double value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 12500;
                NorvoZo.Drawing.AdjustObject handle = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(hc / 12700, handleYValue / 12700, false), "Adj", 0, 50000, value, Shape, true);
                handle.DefaultValue = 12500;
                m_shShape.Geometry.Content.Add(handle);
            } else
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(hc / 12700, handleYValue / 12700, false);

            // With Attributes cleared, a handle rebuilt from empty content starts at 12500 rather
            // than adj.
            m_shShape.Geometry.Attributes = null;

            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
            // Traces clockwise from the left middle through alternating inner and outer vertices.
            App.Geometry.PathPoint curPosition = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, sx1Value, sy1Value, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, hc, t, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, sx2Value, sy1Value, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, r, vc, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, sx2Value, sy2Value, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, hc, b, true, m_pthCurrentPath);
            curPosition = SVGHelper.LnTo(curPosition.EmuX, curPosition.EmuY, sx1Value, sy2Value, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
