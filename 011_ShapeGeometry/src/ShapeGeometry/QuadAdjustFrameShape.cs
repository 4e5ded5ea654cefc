/*
 * Builds a rectangular frame with one straight leader line whose two ends are set by four adjust
 * values. The constructor clears any handles and sets the defaults before SetLoadedAvLstValues
 * runs. CreatePaths scales the values by the shape's height and width into two end points, and
 * creates four handles on the first call or moves them on later calls. It then emits a closed
 * rectangle and an open two-point line. Each end point has a pair of handles, one radial and one
 * plain, and later calls find them by list position.
 */
using System.IO;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;

using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    class QuadAdjustFrameShape : ShapeObjectSVG
    {
        /// <summary>
        /// dx1/dy1 is the leader's start and dx2/dy2 its end; adj1 and adj3 scale h into y, while
        /// adj2 and adj4 scale w into x.
        /// </summary>
        double dx1;
        double dy1;
        double dx2;
        double dy2;

        public QuadAdjustFrameShape(Shape shape)
        {
            this.m_shShape = shape;

            // Emptying the list ensures that the first CreatePaths call builds all four handles
            // from scratch.
            shape.Geometry.Content.Clear();

            this.adj1 = SVGHelper.FmlaLiteralValue(18750);
            // The negative x defaults put the leader at negative x, and adj3 above 100000 makes
            // dy2 larger than h.
            this.adj2 = SVGHelper.FmlaLiteralValue(-8333);
            this.adj3 = SVGHelper.FmlaLiteralValue(112500);
            this.adj4 = SVGHelper.FmlaLiteralValue(-38333);

            SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);
            // For example, h 100000 and w 200000 with the defaults give dy1 18750, dx1 -16666, dy2
            // 112500 and dx2 -76666.
            this.dy1 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj1, 100000);
            this.dx1 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj2, 100000);
            this.dy2 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj3, 100000);
            this.dx2 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj4, 100000);

            PathPoint cursorPositions;

            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                double dDefaultValue;

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : -8333;
                // Adj2 is added first as a radial handle at the start point, then Adj1 at the same
                // point. The limits of plus and minus 2147483647 leave the values practically
                // unbounded, so an end may lie far outside the frame.
                AdjustObject adjValue = new RadialAdjustHandle(new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false), "Adj2", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                // DefaultValue always receives the literal, even when a loaded value became the
                // handle's current value.
                adjValue.DefaultValue = -8333;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 18750;
                adjValue = new AdjustHandle(new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false), "Adj1", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 18750;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4")) ? this.adj4 : -38333;
                adjValue = new RadialAdjustHandle(new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false), "Adj4", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = -38333;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? this.adj3 : 112500;
                adjValue = new AdjustHandle(new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false), "Adj3", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 112500;
                this.m_shShape.Geometry.Content.Add(adjValue);
            }
            else
            {
                // The indexes follow the creation order above: 0 is Adj2, 1 is Adj1, 2 is Adj4 and
                // 3 is Adj3. Adding or reordering handles means changing both blocks together.
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false);
                this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false);
            }

            // After this, loaded keys are no longer consulted, so the ContainsKey checks matter
            // only on the first call.
            this.m_shShape.Geometry.Attributes = null;

            // Path 1

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            cursorPositions = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, t, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, b, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Path 2

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            // dx1 and dy1 are used as coordinates exactly as computed, with no l or t added, and
            // the line is left open.
            cursorPositions = SVGHelper.MoveTo(dx1, dy1, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, dx2, dy2, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
