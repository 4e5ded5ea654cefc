/*
 * Holds four adjust values as two pairs that place the two ends of a single-segment pointer line
 * beside a rectangle. The constructor seeds defaults before SetLoadedAvLstValues. Each CreatePaths
 * call converts the values to coordinates, builds the four handles in avList the first time or
 * repositions them afterwards, and then emits the rectangle outline, a vertical line at x1 and the
 * pointer. The repositioning branch addresses handles by index, so avList must keep the order
 * Adj2, Adj1, Adj4, Adj3 used when they are created.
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
    internal class FourHandleShape : ShapeObjectSVG
    {
        /// <summary>
        /// x1, y1 is the pointer's start and x2, y2 its end. Both pairs are recomputed on every
        /// CreatePaths call.
        /// </summary>
        private double y1 = 0;
        private double x1 = 0;
        private double y2 = 0;
        private double x2 = 0;

        public FourHandleShape(NorvoZo.Drawing.Shape shpShape)
        {
            m_shShape = shpShape;

            // Clearing avList forces the first CreatePaths to build a fresh set of four handles.
            shpShape.Geometry.Content.Clear();

            // Defaults on a 100000 scale: adj3 = 112500 puts y2 at 1.125 × h, and adj4 = -38333
            // makes x2 negative.
            adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750);
            adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333);
            adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500);
            adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-38333);

            SetLoadedAvLstValues(shpShape);     
        }

        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);

            // If the helper multiplies and then divides, w = 120000 and h = 80000 with the
            // defaults give y1 = 15000, x1 = 120000 × -8333 / 100000 = -9999.6, y2 = 90000 and x2
            // = -45999.6.
            y1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj1, 100000);
            x1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj2, 100000);

            y2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj3, 100000);
            x2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj4, 100000);

            PathPoint point;

            // On the first run, handles are created in pairs at the point they control: the
            // horizontal RadialAdjustHandle first, then the vertical AdjustHandle. A value loaded
            // into avList2 under the lowercase key replaces the literal default.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double adjustValue;
                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : -8333;
                AdjustObject adjAdjust = new RadialAdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false),
                    "Adj2", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -8333;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 18750;
                adjAdjust = new AdjustHandle(new PathPoint(this.x1 / 12700, this.y1 / 12700, false),
                    "Adj1", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 18750;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : -38333;
                adjAdjust = new RadialAdjustHandle(new PathPoint(x2 / 12700, y2 / 12700, false),
                    "Adj4", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = -38333;
                m_shShape.Geometry.Content.Add(adjAdjust);

                adjustValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 112500;
                adjAdjust = new AdjustHandle(new PathPoint(x2 / 12700, y2 / 12700, false),
                    "Adj3", -int.MaxValue, int.MaxValue, adjustValue, Shape, false);
                adjAdjust.DefaultValue = 112500;
                m_shShape.Geometry.Content.Add(adjAdjust);              
            }
            else
            {
                // Later runs only move the existing handles. Indexes 0 and 1 are the Adj2/Adj1
                // pair at the start point; indexes 2 and 3 are the Adj4/Adj3 pair at the end
                // point.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.x1 / 12700, this.y1 / 12700, false);

                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, y2 / 12700, false);
                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(x2 / 12700, y2 / 12700, false);
            }

            // Loaded values are read at most once; after this, avList is non-empty and the else
            // branch always runs.
            m_shShape.Geometry.Attributes = null;

            // Rectangle outline, closed back to (l, t). This is the only path here whose SvgPath
            // gets false as its second argument.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, false, AdjustKind.Fifth);            
            point = NorvoZo.Drawing.SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, t, true, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, r, b, true, m_pthCurrentPath);    
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, l, b, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Vertical line at x1 from the top edge t to the bottom edge b.
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            point = NorvoZo.Drawing.SVGHelper.MoveTo(this.x1, t, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, this.x1, b, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // The pointer: one open segment from (x1, y1) to (x2, y2).
            m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fourth);
            point = NorvoZo.Drawing.SVGHelper.MoveTo(this.x1, this.y1, m_pthCurrentPath);
            point = NorvoZo.Drawing.SVGHelper.LnTo(point.EmuX, point.EmuY, x2, y2, true, m_pthCurrentPath);
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
