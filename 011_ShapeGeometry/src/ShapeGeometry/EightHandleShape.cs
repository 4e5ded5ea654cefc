/*
 * Holds eight adjust values as four pairs, one pair for each corner point of a three-segment
 * pointer line drawn beside a rectangle. The constructor seeds defaults and then calls
 * SetLoadedAvLstValues. Each CreatePaths call turns the values into coordinates, creates the eight
 * handles in avList on its first run or moves the existing ones on later runs, and then emits
 * three paths: the rectangle outline, a vertical line at x1 and the pointer polyline. State is
 * shared through m_shShape: avList must keep the fixed order in which the handles are added, and
 * avList2 is read once and then cleared.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;

using App.Geometry;
using System.CodeDom.Compiler;

using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Each odd-numbered adjust value sets a vertical position against h, and each even-numbered
    /// one sets a horizontal position against w. adj1 and adj2 place the pointer's start; adj7 and
    /// adj8 place its end.
    /// </summary>
    internal class EightHandleShape : ShapeObjectSVG
    {
        /// <summary>
        /// Pointer coordinates, recomputed by every CreatePaths call. The pair xN, yN is the Nth
        /// point of the polyline and is also where its two handles sit.
        /// </summary>
        private double y1 = 0;
        private double x1 = 0;
        private double y2 = 0;
        private double x2 = 0;
        private double y3 = 0;
        private double x3 = 0;
        private double y4 = 0;
        private double x4 = 0;

        public EightHandleShape(NorvoZo.Drawing.Shape shpShape)
        {
            // Stored first because CreatePaths reads the shape through this field on every call.
            m_shShape = shpShape;

            // Emptying avList makes the first CreatePaths take the branch that builds all eight
            // handles, instead of moving handles left over from earlier geometry.
            shpShape.Geometry.Content.Clear();

            // Defaults on a 100000 scale. The even-numbered values are negative, so with these
            // defaults every pointer x is negative. adj5 = 100000 makes y3 equal to h, and adj7 =
            // 112963 makes y4 larger than h. They are assigned before SetLoadedAvLstValues so that
            // call starts from them.
            adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750);
            adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333);
            adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750);
            adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667);
            adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000);
            adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667);
            adj7 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112963);
            adj8 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333);

            SetLoadedAvLstValues(shpShape);       
        }

        internal override void CreatePaths()
        {
            // Runs before any use of w, h, l, t, r and b below, so each call works from the
            // shape's current size.
            CreateBaseVariables(m_shShape);

            // Each value is a fraction of 100000 of h or w. If the helper multiplies and then
            // divides, h = 200000 with adj1 = 18750 gives y1 = 200000 × 18750 / 100000 = 37500,
            // and w = 100000 with adj2 = -8333 gives x1 = -8333.
            y1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj1, 100000);
            x1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj2, 100000);

            y2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj3, 100000);
            x2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj4, 100000);

            y3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj5, 100000);
            x3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj6, 100000);

            y4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj7, 100000);
            x4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj8, 100000);

            PathPoint point;

            // avList is empty only on the first run after the constructor cleared it. Handles are
            // appended in the order Adj2, Adj1, Adj4, Adj3, Adj6, Adj5, Adj8, Adj7, and the else
            // branch depends on that order for its indexes 0 to 7.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double adjustValue;

                // A loaded value is used only when avList2 exists and holds this lowercase key;
                // otherwise the handle starts at the literal default, which is also stored as
                // DefaultValue.
                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : -8333;
                // Each point gets two handles at the same spot: a RadialAdjustHandle for the
                // horizontal value and an AdjustHandle for the vertical one. Both are given the
                // range -int.MaxValue to int.MaxValue. Coordinates are divided by 12700, the same
                // divisor the else branch uses, so created and moved handles land in the same
                // place.
                AdjustObject adjAdjust = new RadialAdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false),
                    "Adj2", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -8333;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 18750;
                adjAdjust = new AdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false),
                    "Adj1", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 18750;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : -16667;
                adjAdjust = new RadialAdjustHandle(new PathPoint(x2 / 12700, y2 / 12700, false),
                    "Adj4", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -16667;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 18750;
                adjAdjust = new AdjustHandle(new PathPoint(x2 / 12700, y2 / 12700, false),
                    "Adj3", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 18750;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj6") ? adj6 : -16667;
                // Third point, (x3, y3): Adj6 is horizontal and Adj5 is vertical.
                adjAdjust = new RadialAdjustHandle(new PathPoint(x3 / 12700, y3 / 12700, false),
                    "Adj6", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -16667;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj5") ? adj5 : 100000;
                adjAdjust = new AdjustHandle(new PathPoint(x3 / 12700, y3 / 12700, false),
                    "Adj5", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 100000;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj8") ? adj8 : -8333;
                // Last point, (x4, y4), which is where the pointer ends.
                adjAdjust = new RadialAdjustHandle(new PathPoint(x4 / 12700, y4 / 12700, false),
                    "Adj8", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -8333;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj7") ? adj7 : 112963;
                adjAdjust = new AdjustHandle(new PathPoint(x4 / 12700, y4 / 12700, false),
                    "Adj7", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 112963;
                m_shShape.Geometry.Content.Add(adjAdjust);           
            }
            else
            {
                // Later runs keep the existing handle objects and only move them. avList[0] and
                // avList[1] are Adj2 and Adj1 at the start point, and each following pair sits at
                // the next point.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);

                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, y2 / 12700, false);
                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, y2 / 12700, false);

                m_shShape.Geometry.Content[4].AdjustRectangle.Anchor.Position = new PathPoint(x3 / 12700, y3 / 12700, false);
                m_shShape.Geometry.Content[5].AdjustRectangle.Anchor.Position = new PathPoint(x3 / 12700, y3 / 12700, false);

                m_shShape.Geometry.Content[6].AdjustRectangle.Anchor.Position = new PathPoint(x4 / 12700, y4 / 12700, false);
                m_shShape.Geometry.Content[7].AdjustRectangle.Anchor.Position = new PathPoint(x4 / 12700, y4 / 12700, false);
            }

            // After this, loaded values are never consulted again; avList is already non-empty, so
            // every later call takes the else branch.
            m_shShape.Geometry.Attributes = null;

            // Rectangle outline from (l, t) through (r, t) and (r, b) to (l, b), closed back to
            // the start. Each LnTo starts from the TwipsX and TwipsY of the point returned by the
            // previous call.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);            
            point = NorvoZo.Drawing.SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Vertical line at x1 running from the top edge t to the bottom edge b.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            point = NorvoZo.Drawing.SVGHelper.MoveTo(this.x1, t, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, this.x1, b, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // The pointer: three connected segments from (x1, y1) through (x2, y2) and (x3, y3) to
            // (x4, y4). It stays open because Close is not called.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            point = NorvoZo.Drawing.SVGHelper.MoveTo(this.x1, this.y1, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x3, y3, true, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x4, y4, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
