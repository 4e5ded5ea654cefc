/*
 * Builds a rectangular frame with a three-segment leader whose four points come from eight adjust
 * values. The constructor clears any handles and sets the literal defaults before
 * SetLoadedAvLstValues runs. CreatePaths scales each pair of values by height and width into one
 * point, and builds eight handles on the first call or repositions them on later calls. It then
 * emits a closed rectangle and an open polyline through the four points. Two handles share each
 * point, a radial one followed by a plain one, and later calls find them only by list position.
 */
using System.IO;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;

using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    class OctoAdjustFrameShape : ShapeObjectSVG
    {
        /// <summary>
        /// Each dxN/dyN pair is one leader point, in drawing order. Odd-numbered adjust values give
        /// the y from h and even-numbered ones give the x from w, so adj1 and adj2 give point 1,
        /// and adj7 and adj8 give point 4.
        /// </summary>
        double dx1;
        double dy1;
        double dx2;
        double dy2;
        double dx3;
        double dy3;
        double dx4;
        double dy4;

        public OctoAdjustFrameShape(Shape shape)
        {
            this.m_shShape = shape;

            // Emptying the list here guarantees that the first CreatePaths call creates all eight
            // handles in the fixed order the else branch depends on.
            shape.Geometry.Content.Clear();

            this.adj1 = SVGHelper.FmlaLiteralValue(18750);
            this.adj2 = SVGHelper.FmlaLiteralValue(-8333);
            this.adj3 = SVGHelper.FmlaLiteralValue(18750);
            this.adj4 = SVGHelper.FmlaLiteralValue(-16667);
            // adj5 of 100000 sets the third point's y to a full h, and adj7 of 112963 puts the
            // last point further still.
            this.adj5 = SVGHelper.FmlaLiteralValue(100000);
            this.adj6 = SVGHelper.FmlaLiteralValue(-16667);
            this.adj7 = SVGHelper.FmlaLiteralValue(112963);
            this.adj8 = SVGHelper.FmlaLiteralValue(-8333);

            SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            CreateBaseVariables(this.m_shShape);
            // For example, h 100000 and w 200000 with the defaults give points (-16666, 18750),
            // (-33334, 18750), (-33334, 100000) and (-16666, 112963).
            this.dy1 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj1, 100000);
            this.dx1 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj2, 100000);
            this.dy2 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj3, 100000);
            this.dx2 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj4, 100000);
            this.dy3 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj5, 100000);
            this.dx3 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj6, 100000);
            this.dy4 = SVGHelper.FmlaMultiplyDivide(this.h, this.adj7, 100000);
            this.dx4 = SVGHelper.FmlaMultiplyDivide(this.w, this.adj8, 100000);

            PathPoint cursorPositions;

            // An empty list means this is the first call since construction; otherwise the user's
            // existing handles are kept and only moved.
            if (this.m_shShape.Geometry.Content.Count == 0)
            {
                double dDefaultValue;

                // Each value loaded under its key wins over the literal default, which is why
                // these checks run before SVGFormula is cleared further down.
                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : -8333;
                // The radial handle for each point is always added before the plain one at the
                // same position. The limits of plus and minus 2147483647 leave the values
                // practically unbounded.
                AdjustObject adjValue = new RadialAdjustHandle(new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false), "Adj2", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                // DefaultValue always receives the literal, so a loaded value changes the current
                // value but not the value reported as default.
                adjValue.DefaultValue = -8333;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 18750;
                adjValue = new AdjustHandle(new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false), "Adj1", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 18750;
                this.m_shShape.Geometry.Content.Add(adjValue);

                // The second pair, Adj4 then Adj3, sits at the first bend of the leader.
                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4")) ? this.adj4 : -16667;
                adjValue = new RadialAdjustHandle(new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false), "Adj4", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = -16667;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? this.adj3 : 18750;
                adjValue = new AdjustHandle(new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false), "Adj3", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 18750;
                this.m_shShape.Geometry.Content.Add(adjValue);

                // The third pair, Adj6 then Adj5, sits at the second bend.
                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj6")) ? this.adj6 : -16667;
                adjValue = new RadialAdjustHandle(new PathPoint(this.dx3 / 12700.0, this.dy3 / 12700.0, false), "Adj6", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = -16667;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj5")) ? this.adj5 : 100000;
                adjValue = new AdjustHandle(new PathPoint(this.dx3 / 12700.0, this.dy3 / 12700.0, false), "Adj5", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 100000;
                this.m_shShape.Geometry.Content.Add(adjValue);

                // The last pair, Adj8 then Adj7, sits at the leader's far end.
                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj8")) ? this.adj8 : -8333;
                adjValue = new RadialAdjustHandle(new PathPoint(this.dx4 / 12700.0, this.dy4 / 12700.0, false), "Adj8", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = -8333;
                this.m_shShape.Geometry.Content.Add(adjValue);

                dDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj7")) ? this.adj7 : 112963;
                adjValue = new AdjustHandle(new PathPoint(this.dx4 / 12700.0, this.dy4 / 12700.0, false), "Adj7", -2147483647, 2147483647, dDefaultValue, this.Shape, false);
                adjValue.DefaultValue = 112963;
                this.m_shShape.Geometry.Content.Add(adjValue);
            }
            else
            {
                // The positions follow the creation order: 0 Adj2, 1 Adj1, 2 Adj4, 3 Adj3, 4 Adj6,
                // 5 Adj5, 6 Adj8, 7 Adj7. Each pair gets the same point, so the two blocks must
                // change together.
                this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false);
                this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.dx1 / 12700.0, this.dy1 / 12700.0, false);
                this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false);
                this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(this.dx2 / 12700.0, this.dy2 / 12700.0, false);
                this.m_shShape.Geometry.Content[4].AdjustRectangle.Anchor.Position = new PathPoint(this.dx3 / 12700.0, this.dy3 / 12700.0, false);
                this.m_shShape.Geometry.Content[5].AdjustRectangle.Anchor.Position = new PathPoint(this.dx3 / 12700.0, this.dy3 / 12700.0, false);
                this.m_shShape.Geometry.Content[6].AdjustRectangle.Anchor.Position = new PathPoint(this.dx4 / 12700.0, this.dy4 / 12700.0, false);
                this.m_shShape.Geometry.Content[7].AdjustRectangle.Anchor.Position = new PathPoint(this.dx4 / 12700.0, this.dy4 / 12700.0, false);
            }

            // After this, the ContainsKey checks above are never reached again, because later
            // calls always take the else branch.
            this.m_shShape.Geometry.Attributes = null;

            // Path 1

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);
            // The frame is the plain l, t, r, b rectangle, closed back to (l, t) and independent
            // of every adjust value.
            cursorPositions = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, t, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, r, b, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // Path 2

            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            // The four points are joined in order as three open segments, with no l or t added to
            // them and no closing line back to the start.
            cursorPositions = SVGHelper.MoveTo(dx1, dy1, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, dx2, dy2, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, dx3, dy3, true, m_pthCurrentPath);
            cursorPositions = SVGHelper.LnTo(cursorPositions.EmuX, cursorPositions.EmuY, dx4, dy4, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
