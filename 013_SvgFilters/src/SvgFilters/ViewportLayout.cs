/*
 * Maps the user units of an SVG view box onto a viewport in pixels. With alignment None on both
 * axes the layout is unscaled: one user unit is one pixel and the view box origin is moved to the
 * viewport origin. Otherwise the view box is scaled uniformly to fit the viewport ("meet") and
 * aligned on each axis (Left/Middle/Right, Top/Middle/Bottom). As a transform it stands for a
 * nested svg element.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SvgFilters
{
    internal enum HorizontalAlignment
    {
        None,
        Left,
        Middle,
        Right
    }

    internal enum VerticalAlignment
    {
        None,
        Top,
        Middle,
        Bottom
    }

    internal class ViewportLayout : NorvoZo.ITransformAttribute
    {
        private readonly RectangleF viewBox;
        private readonly RectangleF viewport;
        private readonly float scale = 1f;
        private readonly float translateX;
        private readonly float translateY;

        internal ViewportLayout(RectangleF? viewBox, RectangleF viewport, HorizontalAlignment alignX, VerticalAlignment alignY)
        {
            this.viewBox = viewBox ?? RectangleF.Empty;
            this.viewport = viewport;

            bool aligned = alignX != HorizontalAlignment.None || alignY != VerticalAlignment.None;

            if (aligned && this.viewBox.Width > 0 && this.viewBox.Height > 0 && viewport.Width > 0 && viewport.Height > 0)
                scale = Math.Min(viewport.Width / this.viewBox.Width, viewport.Height / this.viewBox.Height);

            float freeX = viewport.Width - this.viewBox.Width * scale;
            float freeY = viewport.Height - this.viewBox.Height * scale;

            translateX = viewport.X - this.viewBox.X * scale +
                (alignX == HorizontalAlignment.Middle ? freeX / 2 : alignX == HorizontalAlignment.Right ? freeX : 0);
            translateY = viewport.Y - this.viewBox.Y * scale +
                (alignY == VerticalAlignment.Middle ? freeY / 2 : alignY == VerticalAlignment.Bottom ? freeY : 0);
        }

        internal RectangleF ViewBox
        {
            get { return viewBox; }
        }

        internal RectangleF Viewport
        {
            get { return viewport; }
        }

        /// <summary>
        /// The layout as the six values of an affine matrix (m11, m12, m21, m22, dx, dy).
        /// </summary>
        internal float[] Matrix
        {
            get { return new float[] { scale, 0, 0, scale, translateX, translateY }; }
        }

        /// <summary>
        /// Scales the path (when given and not measureOnly) and returns the scale factor.
        /// </summary>
        internal float ApplyScale(GraphicsPath path, ref GraphicsPath workPath, bool measureOnly)
        {
            if (path != null && !measureOnly && path.PointCount > 0)
            {
                using (var matrix = new Matrix(scale, 0, 0, scale, 0, 0))
                    path.Transform(matrix);
            }
            return scale;
        }

        /// <summary>
        /// Moves the already scaled path to its place in the viewport.
        /// </summary>
        internal void ApplyTransform(GraphicsPath path, ref GraphicsPath workPath)
        {
            if (path != null && path.PointCount > 0)
            {
                using (var matrix = new Matrix(1, 0, 0, 1, translateX, translateY))
                    path.Transform(matrix);
            }
        }

        public void ApplyTransformation(GraphicsPath path, ref GraphicsPath workPath)
        {
            ApplyScale(path, ref workPath, false);
            ApplyTransform(path, ref workPath);
        }
    }
}
