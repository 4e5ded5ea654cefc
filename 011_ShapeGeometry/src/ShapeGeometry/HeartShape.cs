using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Heart outline built in three paths: the filled body, a second region closed by its own
    /// curve, and an outline that also draws four separate strokes.
    /// </summary>
    internal class HeartShape :
        NorvoZo.Drawing.ShapeObjectSVG
    {
        /// <summary>
        /// Defaults are 25000, 50000 and 12500; loaded values override them.
        /// </summary>
        public HeartShape(Shape shape)
        {
            m_shShape = shape;

            //clear adjustment values collection
            shape.Geometry.Content.Clear();

            //init adjust variables
            adj1 = SVGHelper.FmlaLiteralValue(25000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);
            adj3 = SVGHelper.FmlaLiteralValue(12500);

            //get user defined adj values
            SetLoadedAvLstValues(shape);
        }

        internal override void CreatePaths()
        {
            this.CreateBaseVariables(m_shShape);

            //create variables
            var x1 = SVGHelper.FmlaPinTo(0, adj1, 100000);
            // adj2 is kept between 25000 and 75000, which matches the Adj2 handle range.
            var x2 = SVGHelper.FmlaPinTo(25000, adj2, 75000);

            var dx1 = SVGHelper.FmlaAddSubtract(100000, 0, x1);
            var dx2 = SVGHelper.FmlaMultiplyDivide(dx1, 1, 2);
            var x3 = SVGHelper.FmlaAddSubtract(x1, 0, dx2);
            // x3max keeps the lower bound of adj3 at or above zero when x1 is small.
            var x3max = SVGHelper.FmlaMaximumValue(0, x3);
            // adj3 is pinned between x3max and x1, so the lower limit depends on the current adj1.
            var x4 = SVGHelper.FmlaPinTo(x3max, adj3, x1);
            // y1 is hc minus w*x2/200000. Example: w = 1000 and x2 = 50000 give dy2 = 250, so y1 =
            // hc-250.
            var dy2 = SVGHelper.FmlaMultiplyDivide(w, x2, 200000);
            var y1 = SVGHelper.FmlaAddSubtract(hc, 0, dy2);
            var y2 = SVGHelper.FmlaAddSubtract(y1, wd8, 0);
            var y3 = SVGHelper.FmlaAddSubtract(r, 0, y2);
            var x79 = SVGHelper.FmlaAddSubtract(r, 0, y1);
            var x80 = SVGHelper.FmlaAddSubtract(r, 0, wd8);
            var dx4 = SVGHelper.FmlaMultiplyDivide(h, x4, 100000);
            // dx5 multiplies by 4/w, scaling widths into the vertical terms used below; a zero w
            // would divide by zero here and in dx6 and dx9.
            var dx5 = SVGHelper.FmlaMultiplyDivide(4, dx4, w);
            var dx6 = SVGHelper.FmlaMultiplyDivide(y2, y2, w);
            var dx7 = SVGHelper.FmlaAddSubtract(y2, 0, dx6);
            var dx8 = SVGHelper.FmlaMultiplyDivide(dx5, dx7, 1);
            var y4 = SVGHelper.FmlaMultiplyDivide(y2, 1, 2);
            var dy6 = SVGHelper.FmlaMultiplyDivide(dx5, y4, 1);
            var y5 = SVGHelper.FmlaAddSubtract(r, 0, y4);
            var dy7 = SVGHelper.FmlaMultiplyDivide(h, x1, 100000);
            var y6 = SVGHelper.FmlaAddSubtract(dy7, 0, dx4);
            var dx9 = SVGHelper.FmlaMultiplyDivide(y1, y1, w);
            var dx10 = SVGHelper.FmlaAddSubtract(y1, 0, dx9);
            var dy9 = SVGHelper.FmlaMultiplyDivide(dx5, dx10, 1);
            var y7 = SVGHelper.FmlaAddSubtract(dy9, y6, 0);
            // dy10 = dx4 + y6 - y7, and y8 then adds dx4 and y6 back as the control height of the
            // top curve.
            var dy10 = SVGHelper.FmlaAddSubtract(dx4, y6, y7);
            var dy11 = SVGHelper.FmlaAddSubtract(dy10, dx4, 0);
            var y8 = SVGHelper.FmlaAddSubtract(dy11, y6, 0);
            var y9 = SVGHelper.FmlaAddSubtract(b, 0, dy7);
            var dy12 = SVGHelper.FmlaMultiplyDivide(dx4, 14, 16);
            // y10 is the average of dy12 and y9.
            var y10 = SVGHelper.FmlaAddDivide(dy12, y9, 2);
            var y11 = SVGHelper.FmlaAddSubtract(dy9, y9, 0);
            var y12 = SVGHelper.FmlaAddSubtract(y7, y9, 0);
            var x5 = SVGHelper.FmlaMultiplyDivide(y1, 1, 2);
            var dy13 = SVGHelper.FmlaMultiplyDivide(dx5, x5, 1);
            var y13 = SVGHelper.FmlaAddSubtract(dy13, y9, 0);
            var x6 = SVGHelper.FmlaAddSubtract(r, 0, x5);
            var y14 = SVGHelper.FmlaAddSubtract(y8, y9, 0);
            var y15 = SVGHelper.FmlaAddSubtract(dx8, y6, 0);
            var y16 = SVGHelper.FmlaAddSubtract(dy7, dy7, y15);
            // y17 is the y position of the Adj3 handle on the left edge.
            var y17 = SVGHelper.FmlaAddSubtract(b, 0, dx4);

            //create adjust objects
            if (m_shShape.Geometry.Content.Count == 0)
            {
                double defaultValue;

                defaultValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000;

                // The Adj1 handle sits at hc, dy7 and ranges over 0..100000.
                var adjObject1 = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(hc / 12700, dy7 / 12700, false), "Adj1", 0, 100000, defaultValue, this.Shape, false);
                adjObject1.DefaultValue = 25000;
                m_shShape.Geometry.Content.Add(adjObject1);


                defaultValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 50000;

                // The Adj2 handle is positioned on the bottom edge, using y1 as its x coordinate.
                var adjObject2 = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(y1 / 12700, b / 12700, false), "Adj2", 25000, 75000, defaultValue, this.Shape, true);
                adjObject2.DefaultValue = 50000;
                m_shShape.Geometry.Content.Add(adjObject2);

                defaultValue = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 12500;

                // The Adj3 range is taken from the current x3max and x1, so it is fixed when the
                // handle is created and not updated on later calls.
                var adjObject3 = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(l / 12700, y17 / 12700, false), "Adj3", x3max, x1, defaultValue, this.Shape, true);
                adjObject3.DefaultValue = 12500;
                m_shShape.Geometry.Content.Add(adjObject3);
            }
            else
            {
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(hc / 12700, dy7 / 12700, false);

                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(y1 / 12700, b / 12700, false);

                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position =
                    new App.Geometry.PathPoint(l / 12700, y17 / 12700, false);
            }

            //release loaded adjust values
            m_shShape.Geometry.Attributes = null;

            //start path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
            
            //first curve
            //M l,t
            var outPt = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            
            /*QB y4,dy6;y2,dx8*/
            ipt2 = new App.Geometry.PathPoint(y4, dy6, true);
            ipt3 = new App.Geometry.PathPoint(y2, dx8, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L y1, y7
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y7, true, m_pthCurrentPath);

            /*QB hc,y8;x79,y7*/
            ipt2 = new App.Geometry.PathPoint(hc, y8, true);
            ipt3 = new App.Geometry.PathPoint(x79, y7, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L y3, dx8
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y3, dx8, true, m_pthCurrentPath);

            /*QB y5,dy6;r,t*/
            ipt2 = new App.Geometry.PathPoint(y5, dy6, true);
            ipt3 = new App.Geometry.PathPoint(r, t, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L x80, y10
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, x80, y10, true, m_pthCurrentPath);

            /*L r,y9*/ 
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, r, y9, true, m_pthCurrentPath);
            
            /*QB x6,y13;x79,y11*/
            ipt2 = new App.Geometry.PathPoint(x6, y13, true);
            ipt3 = new App.Geometry.PathPoint(x79, y11, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L x79,y12*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, x79, y12, true, m_pthCurrentPath);
            
            /*QB hc,y14;y1,y12*/
            ipt2 = new App.Geometry.PathPoint(hc, y14, true);
            ipt3 = new App.Geometry.PathPoint(y1, y12, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L y1,y11*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y11, true, m_pthCurrentPath);
            
            /*QB x5,y13;l,y9*/
            ipt2 = new App.Geometry.PathPoint(x5, y13, true);
            ipt3 = new App.Geometry.PathPoint(l, y9, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L wd8,y10*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, wd8, y10, true, m_pthCurrentPath);
            
            //Z
            SVGHelper.Close(m_pthCurrentPath);
            
            //end path
            SVGHelper.PathEnd(m_pthCurrentPath);

            //second curve
            //start path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.First);
            
            /*M y2,y15*/
            outPt = SVGHelper.MoveTo(y2, y15, m_pthCurrentPath);
            /*L y2,dx8*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y2, dx8, true, m_pthCurrentPath);
            /*L y1,y7*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y7, true, m_pthCurrentPath);
            /*QB hc,y8;x79,y7*/
            ipt2 = new App.Geometry.PathPoint(hc, y8, true);
            ipt3 = new App.Geometry.PathPoint(x79, y7, true);

            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            /*L y3,dx8*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y3, dx8, true, m_pthCurrentPath);
            /*L y3,y15*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y3, y15, true, m_pthCurrentPath);
            /*QB hc,y16;y2,y15*/
            ipt2 = new App.Geometry.PathPoint(hc, y16, true);

            ipt3 = new App.Geometry.PathPoint(y2, y15, true);
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);

            //Z
            SVGHelper.Close(m_pthCurrentPath);
            
            //end path
            SVGHelper.PathEnd(m_pthCurrentPath);

            //outline path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            //M l,t
            outPt = SVGHelper.MoveTo(l, t, m_pthCurrentPath);

            /*QB y4,dy6;y2,dx8*/
            ipt2 = new App.Geometry.PathPoint(y4, dy6, true);
            ipt3 = new App.Geometry.PathPoint(y2, dx8, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L y1, y7
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y7, true, m_pthCurrentPath);

            /*QB hc,y8;x79,y7*/
            ipt2 = new App.Geometry.PathPoint(hc, y8, true);
            ipt3 = new App.Geometry.PathPoint(x79, y7, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L y3, dx8
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y3, dx8, true, m_pthCurrentPath);

            /*QB y5,dy6;r,t*/
            ipt2 = new App.Geometry.PathPoint(y5, dy6, true);
            ipt3 = new App.Geometry.PathPoint(r, t, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            //L x80, y10
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, x80, y10, true, m_pthCurrentPath);

            /*L r,y9*/ 
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, r, y9, true, m_pthCurrentPath);
            
            /*QB x6,y13;x79,y11*/
            ipt2 = new App.Geometry.PathPoint(x6, y13, true);
            ipt3 = new App.Geometry.PathPoint(x79, y11, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L x79,y12*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, x79, y12, true, m_pthCurrentPath);
            
            /*QB hc,y14;y1,y12*/
            ipt2 = new App.Geometry.PathPoint(hc, y14, true);
            ipt3 = new App.Geometry.PathPoint(y1, y12, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L y1,y11*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y11, true, m_pthCurrentPath);
            
            /*QB x5,y13;l,y9*/
            ipt2 = new App.Geometry.PathPoint(x5, y13, true);
            ipt3 = new App.Geometry.PathPoint(l, y9, true);
            
            outPt = SVGHelper.QuadBezTo(outPt, ipt2, ipt3, m_pthCurrentPath);
            
            /*L wd8,y10*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, wd8, y10, true, m_pthCurrentPath);
            
            //Z
            SVGHelper.Close(m_pthCurrentPath);
            
            //end path and move
            outPt = SVGHelper.PathEndAndMoveTo(y1, y11, m_pthCurrentPath);

            /*L y1,y7*/
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y1, y7, true, m_pthCurrentPath);
            
            //end path and move
            outPt = SVGHelper.PathEndAndMoveTo(x79, y7, m_pthCurrentPath);
            //L x79,y11
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, x79, y11, true, m_pthCurrentPath);

            //end path and move
            outPt = SVGHelper.PathEndAndMoveTo(y2, dx8, m_pthCurrentPath);
            //L y2,y15
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y2, y15, true, m_pthCurrentPath);

            //end path and move
            outPt = SVGHelper.PathEndAndMoveTo(y3, y15, m_pthCurrentPath);
            //L y3,dx8
            outPt = SVGHelper.LnTo(outPt.EmuX, outPt.EmuY, y3, dx8, true, m_pthCurrentPath);

            //end path
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    } // class
} // namespace
