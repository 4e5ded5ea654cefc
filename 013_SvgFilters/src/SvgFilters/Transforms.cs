/*
 * The entries of an SVG transform attribute: matrix, translate, rotate (as MatrixTransform),
 * scale (ScaleTransform) and skewX/skewY (SkewTransform). Scale and skew also report the factor by
 * which they widen a stroke.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SvgFilters
{
    internal class MatrixTransform : NorvoZo.ITransformAttribute
    {
        internal MatrixTransform(Matrix matrix)
        {
            Matrix = matrix;
        }

        internal Matrix Matrix { get; }

        public void ApplyTransformation(GraphicsPath path, ref GraphicsPath workPath)
        {
            if (path != null && path.PointCount > 0)
                path.Transform(Matrix);
        }
    }

    internal class ScaleTransform : MatrixTransform
    {
        internal ScaleTransform(float scaleX, float scaleY)
            : base(new Matrix(scaleX, 0, 0, scaleY, 0, 0))
        {
            Factor = (float)Math.Sqrt(Math.Abs(scaleX * scaleY));
        }

        /// <summary>
        /// Mean scale of both axes, the factor a stroke width grows by.
        /// </summary>
        internal float Factor { get; }
    }

    internal class SkewTransform : MatrixTransform
    {
        internal SkewTransform(float angle, bool horizontal)
            : base(horizontal ? new Matrix(1, 0, (float)Math.Tan(angle * Math.PI / 180), 1, 0, 0)
                              : new Matrix(1, (float)Math.Tan(angle * Math.PI / 180), 0, 1, 0, 0))
        {
            Factor = (float)(1 / Math.Abs(Math.Cos(angle * Math.PI / 180)));
        }

        /// <summary>
        /// Length growth of a skewed line, the factor a stroke width grows by.
        /// </summary>
        internal float Factor { get; }
    }
}
