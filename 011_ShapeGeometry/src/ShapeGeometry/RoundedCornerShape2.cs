/*
 * Builds a rounded-corner bracket shape from one adjust value. The constructor clears the shape's
 * handles and sets the default before SetLoadedAvLstValues runs. CreatePaths then derives the
 * corner radius and creates the single handle on the first call, or moves it on later calls. It
 * emits two paths: a closed rounded rectangle, and an open path that draws only the rounded left
 * and right sides.
 */
using System.IO;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;

using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    class RoundedCornerShape2 : ShapeObjectSVG
    {
        /// <summary>
        /// Holds adj after FmlaPinTo limits it to 0 through 50000, the same range the handle is
        /// given.
        /// </summary>
        double adjPinned;
        double x1;
        double x2;
        double y2;
        double il;
        double ir;
        double ib;

        public RoundedCornerShape2(Shape shape)
        {
            this.m_shShape = shape;

            // Emptying the list here guarantees that the first CreatePaths call takes the branch
            // that builds the handle.
            shape.Geometry.Content.Clear();

            this.adj = SVGHelper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);
            this.adjPinned = SVGHelper.FmlaPinTo(0, this.adj, 50000);
            // x1 is the radius of every corner arc. For example, ss 120000 with the default 16667
            // gives about 20000, and the 50000 cap keeps x1 at no more than half of ss.
            this.x1 = SVGHelper.FmlaMultiplyDivide(this.ss, this.adjPinned, 100000);
            this.x2 = SVGHelper.FmlaAddSubtract(this.r, 0, this.x1);
            this.y2 = SVGHelper.FmlaAddSubtract(this.b, 0, this.x1);
            this.il = SVGHelper.FmlaMultiplyDivide(this.x1, 29289, 100000);
            this.ir = SVGHelper.FmlaAddSubtract(this.r, 0, this.il);
            this.ib = SVGHelper.FmlaAddSubtract(this.b, 0, this.il);

            PathPoint cursorPositions;

            // Only the first call after construction sees an empty list and creates the handle;
            // later calls keep the existing handle and only move it to (l, x1), divided by 12700.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                double dDefaultValue;

                // A value loaded under the key adj wins over the literal default, so this check
                // must run before SVGFormula is cleared below.
                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj")) ? this.adj : 16667;
                AdjustObject adjValue = new AdjustHandle(new PathPoint(this.l / 12700.0, this.x1 / 12700.0, false), "Adj", 0, 50000, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 16667;
                this.m_shShape.Geometry.Content.Add(adjValue);
            }
            else
            {
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.l / 12700.0, this.x1 / 12700.0, false);
            }

            // Once SVGFormula is null, later calls never consult loaded keys; they reach the else
            // branch instead.
            this.m_shShape.Geometry.Attributes = null;

            // Path 1

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            // Starting at (l, x1), this path puts an x1-radius arc before each straight edge along
            // the top, right and bottom, then closes back to the start, giving a full rounded
            // rectangle.
            cursorPositions = SVGHelper.MoveTo(l, this.x1, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, cd2, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, this.x2, t, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, _3cd4, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, this.y2, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, 0, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, this.x1, b, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, cd4, cd4, cursorPositions, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Path 2

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            // Traces the left bracket from (x1, b) up around the top-left corner. PathEndAndMoveTo
            // then jumps to (x2, t), so the right bracket is a separate open stroke with nothing
            // drawn across the top or bottom.
            cursorPositions = SVGHelper.MoveTo(this.x1, b, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, cd4, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, l, this.x1, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, cd2, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.PathEndAndMoveTo(this.x2, t, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, _3cd4, cd4, cursorPositions, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, this.y2, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.ArcTo(this.x1, this.x1, 0, cd4, cursorPositions, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
