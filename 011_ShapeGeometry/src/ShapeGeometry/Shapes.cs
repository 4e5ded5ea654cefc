using System;
using App.Geometry;
using NorvoZo.Drawing;
using NorvoZo;

namespace ShapeGeometry
{
    internal class AdjustableFrameShape : ShapeObjectSVG
    {
        #region Private Members
        private double adj1Value;
        private double adj2Value;
        private double adj3Value;
        private double adj4Value;
        private double adj5Value;
        private double adj6Value;
        private double adj7Value;
        private double adj8Value;
        #endregion

        #region Private Methods
        /// <summary>
        /// Create all paths of this <see cref="NorvoZo.Drawing.Shape"/> object
        /// </summary>
        internal override void CreatePaths()
        {
            // Base variables are computed first because every adjX value and box edge used below
            // is read from them.
            CreateBaseVariables(m_shShape);
            // Each adjustment is a fraction of the height or width in units of 1/100000. For
            // example, h = 1000 with adj1 = 18750 gives 187.5.
            adj1Value = SVGHelper.FmlaMultiplyDivide(h, adj1, 100000);
            adj2Value = SVGHelper.FmlaMultiplyDivide(w, adj2, 100000);
            adj3Value = SVGHelper.FmlaMultiplyDivide(h, adj3, 100000);
            adj4Value = SVGHelper.FmlaMultiplyDivide(w, adj4, 100000);
            adj5Value = SVGHelper.FmlaMultiplyDivide(h, adj5, 100000);
            adj6Value = SVGHelper.FmlaMultiplyDivide(w, adj6, 100000);
            adj7Value = SVGHelper.FmlaMultiplyDivide(h, adj7, 100000);
            adj8Value = SVGHelper.FmlaMultiplyDivide(w, adj8, 100000);

            // Handles are built only when the list is empty. The constructor clears it, so the
            // first call creates all eight and later calls only move them.
            if (m_shShape.Geometry.Content.Count == 0)
            {
                AdjustObject adjObj1;

                // A stored adjustment for "adj2" keeps its current value as the handle's start
                // value. Otherwise the literal default is used.
                double defaultValue1 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2") ? adj2 : -8333;
                // The handle point is scaled down by 12700. For example, 254000 becomes 20. Handle
                // pairs share one point: Adj2/Adj1 sit at (adj2Value, adj1Value).
                adjObj1 = new RadialAdjustHandle(new PathPoint(adj2Value / 12700d, adj1Value / 12700d, false), "Adj2", -Int32.MaxValue, Int32.MaxValue, defaultValue1, Shape, false);
                // DefaultValue is always the literal default, even when the start value came from
                // a stored adjustment.
                adjObj1.DefaultValue = -8333;
                // Handles are appended in a fixed order. The else branch addresses them by index 0
                // to 7, so that order must not change.
                m_shShape.Geometry.Content.Add(adjObj1);

                // Same rule for "adj1", with a default of 18750.
                double defaultValue2 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1") ? adj1 : 18750;
                adjObj1 = new AdjustHandle(new PathPoint(adj2Value / 12700d, adj1Value / 12700d, false), "Adj1", -Int32.MaxValue, Int32.MaxValue, defaultValue2, Shape, false);
                adjObj1.DefaultValue = 18750;
                m_shShape.Geometry.Content.Add(adjObj1);

                // Adj4 and Adj3 share the point (adj4Value, adj3Value).
                double defaultValue3 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj4") ? adj4 : -16667;
                adjObj1 = new RadialAdjustHandle(new PathPoint(adj4Value / 12700d, adj3Value / 12700d, false), "Adj4", -Int32.MaxValue, Int32.MaxValue, defaultValue3, Shape, false);
                adjObj1.DefaultValue = -16667;
                m_shShape.Geometry.Content.Add(adjObj1);

                double defaultValue4 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj3") ? adj3 : 18750;
                adjObj1 = new AdjustHandle(new PathPoint(adj4Value / 12700d, adj3Value / 12700d, false), "Adj3", -Int32.MaxValue, Int32.MaxValue, defaultValue4, Shape, false);
                adjObj1.DefaultValue = 18750;
                m_shShape.Geometry.Content.Add(adjObj1);

                // Adj6 and Adj5 share the point (adj6Value, adj5Value).
                double defaultValue5 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj6") ? adj6 : -16667;
                adjObj1 = new RadialAdjustHandle(new PathPoint(adj6Value / 12700d, adj5Value / 12700d, false), "Adj6", -Int32.MaxValue, Int32.MaxValue, defaultValue5, Shape, false);
                adjObj1.DefaultValue = -16667;
                m_shShape.Geometry.Content.Add(adjObj1);

                // The default of 100000 places this handle at the full height.
                double defaultValue6 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj5") ? adj5 : 100000;
                adjObj1 = new AdjustHandle(new PathPoint(adj6Value / 12700d, adj5Value / 12700d, false), "Adj5", -Int32.MaxValue, Int32.MaxValue, defaultValue6, Shape, false);
                adjObj1.DefaultValue = 100000;
                m_shShape.Geometry.Content.Add(adjObj1);

                // Adj8 and Adj7 share the point (adj8Value, adj7Value).
                double defaultValue7 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj8") ? adj8 : -8333;
                adjObj1 = new RadialAdjustHandle(new PathPoint(adj8Value / 12700d, adj7Value / 12700d, false), "Adj8", -Int32.MaxValue, Int32.MaxValue, defaultValue7, Shape, false);
                adjObj1.DefaultValue = -8333;
                m_shShape.Geometry.Content.Add(adjObj1);

                // A default of 112963 is above 100000, so this handle starts below the bottom
                // edge.
                double defaultValue8 = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj7") ? adj7 : 112963;
                adjObj1 = new AdjustHandle(new PathPoint(adj8Value / 12700d, adj7Value / 12700d, false), "Adj7", -Int32.MaxValue, Int32.MaxValue, defaultValue8, Shape, false);
                adjObj1.DefaultValue = 112963;
                m_shShape.Geometry.Content.Add(adjObj1);
            }
            else
            {
                // Indices follow the creation order above. Each pair of handles is moved to the
                // same recomputed point, using the same 12700 scaling as at creation.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(adj2Value / 12700d, adj1Value / 12700d, false);
                m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(adj2Value / 12700d, adj1Value / 12700d, false);
                m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(adj4Value / 12700d, adj3Value / 12700d, false);
                m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(adj4Value / 12700d, adj3Value / 12700d, false);
                m_shShape.Geometry.Content[4].AdjustRectangle.Anchor.Position = new PathPoint(adj6Value / 12700d, adj5Value / 12700d, false);
                m_shShape.Geometry.Content[5].AdjustRectangle.Anchor.Position = new PathPoint(adj6Value / 12700d, adj5Value / 12700d, false);
                m_shShape.Geometry.Content[6].AdjustRectangle.Anchor.Position = new PathPoint(adj8Value / 12700d, adj7Value / 12700d, false);
                m_shShape.Geometry.Content[7].AdjustRectangle.Anchor.Position = new PathPoint(adj8Value / 12700d, adj7Value / 12700d, false);
            }

            // The stored adjustment lookup is cleared once the handles are set, so later calls
            // find it null.
            m_shShape.Geometry.Attributes = null;
            // The outer box is drawn first as one closed rectangle from the top-left corner
            // clockwise.
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, false, AdjustKind.Fifth);
            PathPoint xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);


            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            xy = SVGHelper.MoveTo(adj2Value, t, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, adj2Value, b, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            // This polyline joins the four handle points in order: adj2/adj1, then adj4/adj3, then
            // adj6/adj5, then adj8/adj7. Each point moves with its handle pair.
            xy = SVGHelper.MoveTo(adj2Value, adj1Value, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, adj4Value, adj3Value, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, adj6Value, adj5Value, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, adj8Value, adj7Value, true, m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion;

        #region Internal Methods
        /// <summary>
        /// Initializes a new <see cref="AdjustableFrameShape"/> object
        /// </summary>
        /// <param name="shape"><see cref="NorvoZo.Drawing.Shape"/> object</param>
        public AdjustableFrameShape(Shape shape)
        {

            // The shape must be stored before the handle list is cleared and the stored values are
            // loaded.
            m_shShape = shape;
            // The handle list is emptied so the first CreatePaths call builds a fresh set of eight
            // handles.
            shape.Geometry.Content.Clear();
            // The literal defaults are assigned before SetLoadedAvLstValues, so any value it
            // assigns replaces them.
            base.adj1 = SVGHelper.FmlaLiteralValue(18750);
            base.adj2 = SVGHelper.FmlaLiteralValue(-8333);
            base.adj3 = SVGHelper.FmlaLiteralValue(18750);
            base.adj4 = SVGHelper.FmlaLiteralValue(-16667);
            base.adj5 = SVGHelper.FmlaLiteralValue(100000);
            base.adj6 = SVGHelper.FmlaLiteralValue(-16667);
            base.adj7 = SVGHelper.FmlaLiteralValue(112963);
            base.adj8 = SVGHelper.FmlaLiteralValue(-8333);
            this.SetLoadedAvLstValues(shape);
        }
        #endregion
    }

    /// <summary>
    /// This shape draws a box with a triangle centred inside it. It has no adjustment handles.
    /// </summary>
    internal class TriangleCornerShape : ShapeObjectSVG
    {
        #region Private Members
        private double d;
        private double diamH;
        private double diamW;
        private double x1;
        private double y1;
        #endregion

        #region Private Methods
        /// <summary>
        /// Create all paths of this <see cref="NorvoZo.Drawing.Shape"/> object
        /// </summary>
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            // d is three eighths of ss. For example, ss = 800 gives d = 300.
            d = SVGHelper.FmlaMultiplyDivide(ss, 3, 8);
            // x1 and y1 are vc minus d and vc plus d. With vc = 400 and d = 300, they are 100 and
            // 700.
            x1 = SVGHelper.FmlaAddSubtract(vc, 0, d);
            y1 = SVGHelper.FmlaAddSubtract(vc, d, 0);
            // diamW and diamH are hc minus d and hc plus d. With hc = 400 and d = 300, they are
            // 100 and 700.
            diamW = SVGHelper.FmlaAddSubtract(hc, 0, d);
            diamH = SVGHelper.FmlaAddSubtract(hc, d, 0);

            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, false, AdjustKind.Fifth);
            PathPoint xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            // The triangle is added to the same path as the box. It runs from (diamW, vc) to the
            // two corners at diamH.
            xy = SVGHelper.MoveTo(diamW, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // The triangle is drawn again as a separate path with the Undefined kind.
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, false, AdjustKind.Undefined);
            xy = SVGHelper.MoveTo(diamW, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            xy = SVGHelper.MoveTo(diamW, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);


            // shape path
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);   
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion;

        #region Internal Methods
        /// <summary>
        /// Initializes a new <see cref="TriangleCornerShape"/> object
        /// </summary>
        /// <param name="shape"><see cref="NorvoZo.Drawing.Shape"/> object</param>
        public TriangleCornerShape(Shape shape)
        {
            // The handle list is cleared because this shape has no handles.
            m_shShape = shape;
            shape.Geometry.Content.Clear();
        }
        #endregion
    }

    /// <summary>
    /// This shape draws a box with a triangle and a small bar beside it. It has no adjustment
    /// handles.
    /// </summary>
    internal class NotchedCornerShape : ShapeObjectSVG
    {
        #region Private Members
        double d;
        double diamH;
        double diamW;
        double h2;
        double ssd8;
        double x1;
        double x2;
        double x3;
        double x4;
        double y1;
        #endregion

        #region Private Methods
        /// <summary>
        /// Create all paths of this <see cref="NorvoZo.Drawing.Shape"/> object
        /// </summary>
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            // d, x1, y1, diamW and diamH are derived exactly as in TriangleCornerShape.
            d = SVGHelper.FmlaMultiplyDivide(ss, 3, 8);
            x1 = SVGHelper.FmlaAddSubtract(vc, 0, d);
            y1 = SVGHelper.FmlaAddSubtract(vc, d, 0);
            diamW = SVGHelper.FmlaAddSubtract(hc, 0, d);
            diamH = SVGHelper.FmlaAddSubtract(hc, d, 0);
            // h2 is three quarters of ss. With ss = 800, h2 = 600, so ssd8 = 75 and x2 = 150.
            h2 = SVGHelper.FmlaMultiplyDivide(ss, 3, 4);
            ssd8 = SVGHelper.FmlaMultiplyDivide(h2, 1, 8);
            x2 = SVGHelper.FmlaMultiplyDivide(h2, 1, 4);
            // x3 and x4 are offsets from diamW. With diamW = 100, x3 = 175 and x4 = 250.
            x3 = SVGHelper.FmlaAddSubtract(diamW, ssd8, 0);
            x4 = SVGHelper.FmlaAddSubtract(diamW, x2, 0);

            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, false, AdjustKind.Fifth);
            PathPoint xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            // The triangle's tip at x4 lies past x3, so the bar between diamW and x3 stays clear
            // of the tip.
            xy = SVGHelper.MoveTo(x4, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            // The bar spans from x3 back to diamW, between the x1 and y1 levels.
            xy = SVGHelper.MoveTo(x3, x1, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, y1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, x3, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            // The triangle and bar are drawn again as a separate path with the Undefined kind.
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, false, AdjustKind.Undefined);
            xy = SVGHelper.MoveTo(x4, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);

            xy = SVGHelper.MoveTo(x3, x1, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, y1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, x3, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);

            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            xy = SVGHelper.MoveTo(x4, vc, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, x1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamH, y1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            // PathEndAndMoveTo ends the triangle and starts the bar within the same path object.
            // This bar is traced in the opposite direction from the earlier ones.
            xy = SVGHelper.PathEndAndMoveTo(x3, x1, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, x3, y1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, y1, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, diamW, x1, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);


            // shape path
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fourth);
            xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion;

        #region Internal Methods
        /// <summary>
        /// Initializes a new <see cref="NotchedCornerShape"/> object
        /// </summary>
        /// <param name="shape"><see cref="NorvoZo.Drawing.Shape"/> object</param>
        public NotchedCornerShape(Shape shape)
        {
            // The handle list is cleared because this shape has no handles.
            m_shShape = shape;
            shape.Geometry.Content.Clear();
        }
        #endregion
    }

    /// <summary>
    /// This shape is a plain rectangle drawn as a single closed path. It has no adjustment handles.
    /// </summary>
    internal class RectangleShape : ShapeObjectSVG
    {
        #region Private Methods
        /// <summary>
        /// Create all paths of this <see cref="NorvoZo.Drawing.Shape"/> object
        /// </summary>
        internal override void CreatePaths()
        {
            // Base variables must be computed before l, t, r and b are read.
            CreateBaseVariables(m_shShape);
            m_pthCurrentPath = new SvgPathTypes.SvgPath((ShapeObjectSVG)this, true, AdjustKind.Fifth);
            PathPoint xy = SVGHelper.MoveTo(l, t, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, t, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, r, b, true, m_pthCurrentPath);
            xy = SVGHelper.LnTo(xy.EmuX, xy.EmuY, l, b, true, m_pthCurrentPath);
            SVGHelper.Close(m_pthCurrentPath);
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
        #endregion;

        #region Internal Methods
        /// <summary>
        /// Initializes a new <see cref="RectangleShape"/> object
        /// </summary>
        /// <param name="shape"><see cref="NorvoZo.Drawing.Shape"/> object</param>
        public RectangleShape(Shape shape)
        {
            // The handle list is cleared because this shape has no handles.
            m_shShape = shape;
            shape.Geometry.Content.Clear();
        }
        #endregion
    }
}
