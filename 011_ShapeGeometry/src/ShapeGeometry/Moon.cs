namespace ShapeGeometry
{
    /// <summary>
    /// Smiley-face preset. It draws the head outline, two eye ellipses and a mouth curve. The
    /// adjust value bends the mouth, and a negative value curves it the other way.
    /// </summary>
    internal class Moon: NorvoZo.Drawing.ShapeObjectSVG
    {
        double adjValue;
        double mouthLeft;
        double leftEyeX;
        double rightEyeX;
        double mouthRight;
        double eyeY;
        double mouthY;
        double mouthOffset;
        double mouthEndY;
        double mouthMidY;
        double controlOffset;
        double controlY;
        double innerDx;
        double innerDy;
        double innerLeft;
        double innerRight;
        double innerTop;
        double innerBottom;
        double eyeRadiusX;
        double eyeRadiusY;

        /// <summary>
        /// Handles are cleared before the stored guides are applied, so stale handles from another
        /// preset never survive. The default for adj must be set before SetLoadedAvLstValues so
        /// that a stored value can overwrite it.
        /// </summary>
        public Moon(NorvoZo.Drawing.Shape Shape)
        {
            m_shShape = Shape;

            // clear preset guides
            Shape.Geometry.Content.Clear();
            
            // add preset guides
			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(4653);
			
            // load loaded guides
            SetLoadedAvLstValues(Shape);
        }
        
        /// <summary>
        /// Geometry is rebuilt from the current size and adj on every call. Handles are created on
        /// the first call and only repositioned on later calls.
        /// </summary>
        internal override void CreatePaths()
        {
            CreateBaseVariables(m_shShape);
            
			// Keeps adj within plus or minus 4653 so the mouth stays inside the face. Any value
			// outside that range is limited to it before use.
			adjValue = NorvoZo.Drawing.SVGHelper.FmlaPinTo(-4653, adj, 4653);
            
            mouthLeft = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 4969, 21699);
            
            leftEyeX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 6215, 21600);
            
            rightEyeX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 13135, 21600);
            
            mouthRight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 16640, 21600);
            
            eyeY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 7570, 21600);
            
            mouthY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 16515, 21600);
            
            // The mouth offset scales with height. For example, with h = 2160000 and adj = 4653,
            // the offset is 100504.8.
            mouthOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adjValue, 100000);
            
            // The mouth ends are raised by the offset and the middle is lowered by it, which
            // produces the curve. With a negative adj the ends drop and the middle rises.
            mouthEndY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(mouthY, 0, mouthOffset);
            
            mouthMidY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(mouthY, mouthOffset, 0);
            
            // The control point is pushed a second offset past the middle point, using the divisor
            // 50000 (twice the mouth offset). A quadratic curve only reaches halfway to its
            // control point, so this lets the drawn middle reach mouthMidY.
            controlOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adjValue, 50000);
            
            controlY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(mouthMidY, controlOffset, 0);
            
            // The angle 2700000 is 45 degrees in 60000ths of a degree. These inner points sit on
            // the ellipse at its diagonals.
            innerDx = NorvoZo.Drawing.SVGHelper.FmlaCosine(wd2, 2700000);
            
            innerDy = NorvoZo.Drawing.SVGHelper.FmlaSine(hd2, 2700000);
            
            innerLeft = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, 0, innerDx);
            
            innerRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, innerDx, 0);
            
            innerTop = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, 0, innerDy);
            
            innerBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, innerDy, 0);
            
            eyeRadiusX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, 1125, 21600);
            
            eyeRadiusY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, 1125, 21600);
            
            App.Geometry.PathPoint ipt1;

            // check whether adjust values exist - or create new ones
            if (m_shShape.Geometry.Content.Count == 0)
            {
                NorvoZo.Drawing.AdjustObject AdBox;
                // A stored adj guide wins over the default. Otherwise the handle starts at 4653,
                // the same as the preset default.
                double valueStr = m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 4653; 
                // Positions are stored in EMU and divided by 12700 to give points for the handle
                // anchor.
                AdBox = new App.Geometry.AdjustHandle(
                    new App.Geometry.PathPoint(hc / 12700, mouthMidY / 12700, false),
                    "Adj", -4653, 4653, valueStr, Shape, false);
                AdBox.DefaultValue = 4653;
                m_shShape.Geometry.Content.Add(AdBox);
            }
            else
            {
                // Handles[0] is assumed to be this shape's single handle, created on an earlier
                // call.
                m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new App.Geometry.PathPoint(hc / 12700, mouthMidY / 12700, false);
            }
            // remove guides
            m_shShape.Geometry.Attributes = null;

            // ArcRect
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, false, App.Geometry.AdjustKind.Fifth);
            
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc, m_pthCurrentPath);

            // A sweep of 21600000 is a full 360-degree turn starting from the left middle, which
            // closes the ellipse.
            ipt1 = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd2, 21600000, ipt1, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.First);
            
            // Both eyes are drawn in one path. The second MoveTo starts a separate subpath so the
            // eyes are not joined by a line.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(leftEyeX, eyeY, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.ArcTo(eyeRadiusX, eyeRadiusY, cd2, 21600000, ipt1, true, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(rightEyeX, eyeY, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.ArcTo(eyeRadiusX, eyeRadiusY, cd2, 21600000, ipt1, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // Custom Shape
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            
            // The mouth is an open curve and gets no Close, so no straight line is drawn back
            // under it.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(mouthLeft, mouthEndY, m_pthCurrentPath);

            ipt2 = new App.Geometry.PathPoint(hc, controlY, true);
            ipt3 = new App.Geometry.PathPoint(mouthRight, mouthEndY, true);

            ipt1 = NorvoZo.Drawing.SVGHelper.QuadBezTo(ipt1, ipt2, ipt3, m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);

            // ArcRect
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fourth);
            
            // The head outline is emitted again after the features, so it is drawn on top of them.
            ipt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l, vc, m_pthCurrentPath);

            ipt1 = NorvoZo.Drawing.SVGHelper.ArcTo(wd2, hd2, cd2, 21600000, ipt1, true, m_pthCurrentPath);
            
            NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);

            NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);



        }
    }
}
