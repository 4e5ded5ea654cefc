namespace ShapeGeometry {
    /// <summary>
    /// Builds a curved ribbon: a three-part outline, a middle band path and an outline-only path
    /// with fold lines. Guide values are recalculated on every CreatePaths call from the current
    /// size and adjustments.
    /// </summary>
    class FoldedCornerShape : NorvoZo.Drawing.ShapeObjectSVG {
        
    #region mig

        private double a1;

        private double a2;

        private double q10;

        private double q11;

        private double q12;

        private double minAdj3;

        private double a3;

        private double dx2;

        private double x2;

        private double x3;

        private double x4;

        private double x5;

        private double x6;

        private double dy1;

        private double f1;

        private double q1;

        private double q2;

        private double u1;

        private double y1;

        private double cx1;

        private double cu1;

        private double cy1;

        private double cx2;

        private double dy3;

        private double q3;

        private double q4;

        private double q5;

        private double u3;

        private double y3;

        private double q6;

        private double q7;

        private double cu3;

        private double cy3;

        private double rh;

        private double q8;

        private double u2;

        private double y2;

        private double u5;

        private double y5;

        private double u6;

        private double y6;

        private double cx4;

        private double q9;

        private double cu4;

        private double cy4;

        private double cx5;

        private double cu6;

        private double cy6;

        private double u7;

        private double y7;

        private double cu7;

        private double cy7;
        
    #endregion

        /// <summary>
        /// Clearing the handles here makes the first CreatePaths call build fresh handles instead
        /// of moving stale ones. The defaults are set before SetLoadedAvLstValues so that loaded
        /// values can override them.
        /// </summary>
        public FoldedCornerShape(NorvoZo.Drawing.Shape shape)
        {
                        
            m_shShape = shape;
            shape.Geometry.Content.Clear();
         
            adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000);
            adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000);
            adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(12500);
           
            SetLoadedAvLstValues(shape);
        }
        
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
            // a1 is kept to the range 0 to 100000 and a2 to the range 25000 to 75000. Values
            // outside these ranges are pinned rather than rejected.
            a1 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0, adj1, 100000);
            
            a2 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(25000, adj2, 75000);
            
            // minAdj3 is max(0, a1 - (100000 - a1) / 2). For example, a1 = 80000 gives 80000 -
            // 10000 = 70000. Any a1 at or below 33333 gives 0.
            q10 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(100000, 0, a1);
            
            q11 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(q10, 1, 2);
            
            q12 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(a1, 0, q11);
            
            minAdj3 = NorvoZo.Drawing.SVGHelper.FmlaMaximumValue(0, q12);
            
            // a3 is pinned between minAdj3 and a1, so it is never larger than a1. This keeps dy3 =
            // h*a1/100000 - dy1 at zero or above.
            a3 = NorvoZo.Drawing.SVGHelper.FmlaPinTo(minAdj3, adj3, a1);
            
            // dx2 is half of a2's share of the width. For example, w = 1000 and a2 = 50000 give
            // 250. With hc = 500 that puts x2 at 250, x3 at 375 and x5 at 750.
            dx2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, a2, 200000);
            
            x2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, dx2);
            
            x3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(x2, wd8, 0);
            
            x4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, x3);
            
            x5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, x2);
            
            x6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, wd8);
            
            dy1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, a3, 100000);
            
            // f1 scales a parabola so that its rise over x, f1*(x - x*x/w), peaks at dy1 at the
            // centre. For example, w = 1000, dy1 = 100 and x = 500 give 0.4 * 250 = 100. A zero
            // width makes this divide by zero.
            f1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(4, dy1, w);
            
            q1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(x3, x3, w);
            
            q2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(x3, 0, q1);
            
            u1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(f1, q2, 1);
            
            y1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u1);
            
            cx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(x3, 1, 2);
            
            cu1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(f1, cx1, 1);
            
            cy1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cu1);
            
            cx2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, cx1);
            
            // q1 is reused here. Its earlier value, x3*x3/w, was only needed for q2. From this
            // point on, q1 holds the height of the ribbon band, h*a1/100000, and every later use
            // reads this value.
            q1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, a1, 100000);
            
            dy3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q1, 0, dy1);
            
            q3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(x2, x2, w);
            
            q4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(x2, 0, q3);
            
            q5 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(f1, q4, 1);
            
            u3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q5, dy3, 0);
            
            y3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u3);
            
            // q6 through cu3 combine to dy1 + dy3 - u3 + dy1 + dy3 = 2*(dy1 + dy3) - u3. This
            // places the control point cy3 so that the quadratic curve meets the parabola at y3 at
            // both ends.
            q6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(dy1, dy3, u3);
            
            q7 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q6, dy1, 0);
            
            cu3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q7, dy3, 0);
            
            cy3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cu3);
            
            // rh is the bottom edge of the band, b - q1. Handle 1 sits at this height, and the
            // tail tips at y2 are halfway between it and q8.
            rh = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, q1);
            
            // q8 is 14/16 of dy1, so it is slightly above the full rise.
            q8 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(dy1, 14, 16);
            
            u2 = NorvoZo.Drawing.SVGHelper.FmlaAddDivide(q8, rh, 2);
            
            y2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u2);
            
            u5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q5, rh, 0);
            
            y5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u5);
            
            u6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(u3, rh, 0);
            
            y6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u6);
            
            cx4 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(x2, 1, 2);
            
            q9 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(f1, cx4, 1);
            
            cu4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q9, rh, 0);
            
            cy4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cu4);
            
            cx5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, cx4);
            
            cu6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(cu3, rh, 0);
            
            cy6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cu6);
            
            u7 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(u1, dy3, 0);
            
            y7 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, u7);
            
            // cu7 is 2*q1 - u7, so cy7 works as a control point mirrored about the band edge for
            // the lower curve of the middle part.
            cu7 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(q1, q1, u7);
            
            cy7 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cu7);
                                   
            // Handles are created only once, in the order Adj1, Adj2, Adj3. The else branch moves
            // them by index, so the order must stay the same. Coordinates are divided by 12700,
            // which converts EMUs to points.
            if (m_shShape.Geometry.Content.Count == 0) {

                NorvoZo.Drawing.AdjustObject ao;
                // A loaded adj1 is used as the starting value only when the file supplied it.
                // Otherwise the handle starts at 25000.
                double default_value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ?
                    adj1 : 25000;
                                
                ao = new App.Geometry.AdjustHandle(
                    new App.Geometry.PathPoint(hc / 12700,
                    rh / 12700, false), "Adj1", 0, 100000, 
                    default_value, Shape, true);

                ao.DefaultValue = 25000;
                
                m_shShape.Geometry.Content.Add(ao);
                
                default_value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ?
                    adj2 : 50000;
                                
                ao = new App.Geometry.RadialAdjustHandle(
                    new App.Geometry.PathPoint(x2 / 12700,
                    t / 12700, false), "Adj2", 25000, 75000,
                    default_value, Shape, true);
                
                ao.DefaultValue = 50000;
                
                m_shShape.Geometry.Content.Add(ao);
                                
                default_value = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ?
                    adj3 : 12500;

                // The range for Adj3 is minAdj3 to a1, which matches the pin on a3. Because the
                // handle is created only once, this range reflects a1 at creation time.
                ao = new App.Geometry.AdjustHandle(
                    new App.Geometry.PathPoint(l / 12700,
                    dy1 / 12700, false), "Adj3", minAdj3, a1,
                    default_value, Shape, false);

                ao.DefaultValue = 12500;
                
                m_shShape.Geometry.Content.Add(ao);
                
            } else {
                                
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                            new App.Geometry.PathPoint(
                        hc / 12700, rh / 12700, false);

                m_shShape.Geometry.Content[1]
                    .AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(
                    x2 / 12700, t / 12700, false);

                m_shShape.Geometry.Content[2]
                    .AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(
                    l / 12700, dy1 / 12700, false);
                
            }

            // Loaded values are cleared after first use, so later recalculations do not treat
            // adjustments as just loaded.
            m_shShape.Geometry.Attributes = null;

                        
            // This is the filled outer outline: the left tail, the lower curve, the right tail,
            // then back across the band edge. Every curve needs its control point from the guide
            // values above.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false,
                App.Geometry.AdjustKind.Fifth);

            App.Geometry.PathPoint current = NorvoZo.Drawing.SVGHelper.MoveTo(l,
                b, m_pthCurrentPath);
                        
            ipt2 = new App.Geometry.PathPoint(cx1, cy1, true);
            
            ipt3 = new App.Geometry.PathPoint(x3, y1, true);
            
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, y3, true,
                m_pthCurrentPath);
                        
            ipt2 = new App.Geometry.PathPoint(hc, cy3, true);
            ipt3 = new App.Geometry.PathPoint(x5, y3, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x4, y1, true,
                m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(cx2, cy1, true);
            ipt3 = new App.Geometry.PathPoint(r, b, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x6, y2,
                true, m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, r, q1,
                true, m_pthCurrentPath);
            
            ipt2 = new App.Geometry.PathPoint(cx5, cy4, true);
            ipt3 = new App.Geometry.PathPoint(x5, y5, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x5, y6, true,
                m_pthCurrentPath);
            
            ipt2 = new App.Geometry.PathPoint(hc, cy6, true);
            ipt3 = new App.Geometry.PathPoint(x2, y6, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, y5, true,
                m_pthCurrentPath);
            
            ipt2 = new App.Geometry.PathPoint(cx4, cy4, true);
            ipt3 = new App.Geometry.PathPoint(l, q1, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, wd8, y2, true,
                m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // This is the middle band part, which is filled but not stroked. Its lower edge is the
            // parabola y7, offset by dy3.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);

            current = NorvoZo.Drawing.SVGHelper.MoveTo(x3, y7, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x3, y1, true,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, y3, true,
                m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(hc, cy3, true);
            ipt3 = new App.Geometry.PathPoint(x5, y3, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x4, y1, true,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x4,
                y7, true, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(hc, cy7, true);
            ipt3 = new App.Geometry.PathPoint(x3, y7, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // This path is stroke-only. It redraws the outline without the inner band edge, then
            // adds four separate fold lines, each started with PathEndAndMoveTo.
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);

            current = NorvoZo.Drawing.SVGHelper.MoveTo(l, b, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, wd8, y2,
                true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, l, q1,
                true, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(cx4, cy4, true);
            ipt3 = new App.Geometry.PathPoint(x2, y5, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, y6, true,
                m_pthCurrentPath);
                        
            ipt2 = new App.Geometry.PathPoint(hc, cy6, true);
            ipt3 = new App.Geometry.PathPoint(x5, y6, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x5, y5, true,
                m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(cx5, cy4, true);
            ipt3 = new App.Geometry.PathPoint(r, q1, true);

            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x6, y2,
                true, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, r, b,
                true, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(cx2, cy1, true);
            ipt3 = new App.Geometry.PathPoint(x4, y1, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current,
                ipt2, ipt3, m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x5, y3, true,
                m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(hc, cy3, true);
            ipt3 = new App.Geometry.PathPoint(x2, y3, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x3, y1,
                true, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(cx1, cy1, true);
            ipt3 = new App.Geometry.PathPoint(l, b, true);
            current = NorvoZo.Drawing.SVGHelper.QuadBezTo(current, ipt2, ipt3,
                m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(x2, y3,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x2, y5, true,
                m_pthCurrentPath);

            current = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(x5, y5,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x5, y3, true,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(x3, y7,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x3, y1, true,
                m_pthCurrentPath);
                        
            current = NorvoZo.Drawing.SVGHelper.PathEndAndMoveTo(x4, y1,
                m_pthCurrentPath);
            
            current = NorvoZo.Drawing.SVGHelper.LnTo(current.EmuX, current.EmuY, x4, y7, true,
                m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
        }
    }
}
