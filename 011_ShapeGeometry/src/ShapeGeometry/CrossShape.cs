using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Arrow-tipped block: a full-width top band down to y5px, then a narrower shaft that ends in a
    /// point at the bottom centre (hc, b).
    /// </summary>
    internal class CrossShape :
        NorvoZo.Drawing.ShapeObjectSVG

    {
        /// <summary>
        /// Adj values start at 25000, 25000, 25000 and 64977, and stored values loaded afterwards
        /// replace them.
        /// </summary>
        public CrossShape(Shape shape)
        {
            m_shShape = shape;

            //clear adjustment values collection
            shape.Geometry.Content.Clear();

            //init adjust variables
            adj1 = SVGHelper.FmlaLiteralValue(25000);
            adj2 = SVGHelper.FmlaLiteralValue(25000);
            adj3 = SVGHelper.FmlaLiteralValue(25000);
            adj4 = SVGHelper.FmlaLiteralValue(64977);

            //get user defined adj values
            SetLoadedAvLstValues(shape);
        }

        /// <summary>
        /// Lengths are in shape units, and handle positions are divided by 12700 to get their
        /// coordinates.
        /// </summary>
        internal override void CreatePaths()
        {
            this.CreateBaseVariables(m_shShape);

            //create variables
            var fmla = SVGHelper.FmlaMultiplyDivide(50000, w, ss);
            // adj2 is the arrowhead half-width, pinned to 50000*w/ss, so the head never spans more
            // than the full width.
            var x7 = SVGHelper.FmlaPinTo(0, adj2, fmla);
            // Shaft width adj1 is capped at twice the pinned adj2, so the shaft is never wider
            // than the arrowhead.
            var tq = SVGHelper.FmlaMultiplyDivide(x7, 2, 1);
            var x1 = SVGHelper.FmlaPinTo(0, adj1, tq);
            // hd is the largest head height in ss-relative units that still fits in h; if h equals
            // ss, adj3 may reach 100000.
            var hd = SVGHelper.FmlaMultiplyDivide(100000, h, ss);
            var idx = SVGHelper.FmlaPinTo(0, adj3, hd);
            // wd converts the head height into a percentage of h, so y5 plus the head height stays
            // within 100000.
            var wd = SVGHelper.FmlaMultiplyDivide(idx, ss, h);
            var ppi = SVGHelper.FmlaAddSubtract(100000, 0, wd);
            // adj4 is the band height as a percentage of h, pinned so the band and the head do not
            // overlap.
            var y5 = SVGHelper.FmlaPinTo(0, adj4, ppi);
            var dx3 = SVGHelper.FmlaMultiplyDivide(ss, x7, 100000);
            // Half the shaft width. Example: ss = 1000 and x1 = 25000 give 125, so the shaft spans
            // hc-125 to hc+125.
            var x1div2 = SVGHelper.FmlaMultiplyDivide(ss, x1, 200000);
            var xlpoint15x1 = SVGHelper.FmlaAddSubtract(hc, 0, dx3);
            var xlpoint15 = SVGHelper.FmlaAddSubtract(hc, 0, x1div2);
            var xrpoint15 = SVGHelper.FmlaAddSubtract(hc, x1div2, 0);
            var xrpoint15x1 = SVGHelper.FmlaAddSubtract(hc, dx3, 0);
            var dy3 = SVGHelper.FmlaMultiplyDivide(ss, idx, 100000);
            var yupper15 = SVGHelper.FmlaAddSubtract(b, 0, dy3);
            var y5px = SVGHelper.FmlaMultiplyDivide(h, y5, 100000);
            // il is computed here but no path or handle in this method reads it.
            var il = SVGHelper.FmlaMultiplyDivide(y5px, 1, 2);

            //create adjust objects
            if (m_shShape.Geometry.Content.Count == 0)
            {
                // Handles are created only the first time; later calls just move them, and their
                // order in Items (Adj1 to Adj4) must stay the same.
                double defaultValue;

                // A loaded value wins over the default, and only when the file actually supplied
                // that key.
                defaultValue = m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj1") ?
                    this.adj1 : 25000;

                // The Adj1 handle sits on the left shaft edge where the head begins, with its
                // range limited to 0..tq.
                var adjObject1 = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(xlpoint15 / 12700,
                        yupper15 / 12700, false),
                        "Adj1", 0, tq, defaultValue, this.Shape, true);

                adjObject1.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(adjObject1);


                defaultValue = m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj2") ?
                    this.adj2 : 25000;

                // The Adj2 handle sits at the left head corner on the bottom edge, with its range
                // limited to 0..fmla.
                var adjObject2 = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(xlpoint15x1 / 12700,
                        b / 12700, false), "Adj2", 0, fmla, defaultValue,
                        this.Shape, true);

                adjObject2.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(adjObject2);

                defaultValue = m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj3") ?
                    this.adj3 : 25000;

                // The Adj3 handle sits on the right edge at the top of the head, with its range
                // limited to 0..hd.
                var adjObject3 = new App.Geometry.AdjustHandle(
                    new App.Geometry.PathPoint(r / 12700,
                        yupper15 / 12700, false), "Adj3", 0, hd, defaultValue,
                        this.Shape, true);

                adjObject3.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(adjObject3);

                defaultValue = m_shShape.Geometry.Attributes != null &&
                    m_shShape.Geometry.Attributes.ContainsKey("adj4") ?
                    this.adj4 : 64977;

                // The Adj4 handle sits on the left edge at the bottom of the band, with its range
                // limited to 0..ppi.
                var adjObject4 = new App.Geometry.AdjustHandle(
                    new App.Geometry.PathPoint(l / 12700,
                        y5px / 12700, false), "Adj4", 0, ppi, defaultValue,
                        this.Shape, false);

                adjObject4.DefaultValue = 64977;
                m_shShape.Geometry.Content.Add(adjObject4);
            }
            else
            {
                // Indexes 0 to 3 assume the items were added in the order used above.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(xlpoint15 / 12700,
                        yupper15 / 12700, false);

                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(xlpoint15x1 / 12700,
                        b / 12700, false);

                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(r / 12700,
                        yupper15 / 12700, false);

                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(l / 12700,
                        y5px / 12700, false);
            }

            //release loaded adjust values
            m_shShape.Geometry.Attributes = null;

            //start path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this,
                true, App.Geometry.AdjustKind.Fifth);
            
            
            //M l,t
            var outPt = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            //L r, t
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, r, t, true, m_pthCurrentPath);

            //L r, y5px
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, r, y5px, true, m_pthCurrentPath);

            //L xrpoint15, y5px
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xrpoint15, y5px, true, m_pthCurrentPath);

            //L xrpoint15, yupper15
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xrpoint15, yupper15, true, m_pthCurrentPath);

            //L xrpoint15x1, yupper15
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xrpoint15x1, yupper15, true, m_pthCurrentPath);

            //L hc, b
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, hc, b, true, m_pthCurrentPath);

            //L xlpoint15x1, yupper15
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xlpoint15x1, yupper15, true, m_pthCurrentPath);

            //L xlpoint15, yupper15
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xlpoint15, yupper15, true, m_pthCurrentPath);

            //L xlpoint15, y5px
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, xlpoint15, y5px, true, m_pthCurrentPath);

            //L l, y5px 
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, l, y5px, true, m_pthCurrentPath);
            
            //Z
            SVGHelper.Close(m_pthCurrentPath);

            //end path
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    } // class
} // namespace
