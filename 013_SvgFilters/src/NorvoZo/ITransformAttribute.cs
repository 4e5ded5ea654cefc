/*
 * One entry of an SVG transform list (or a nested viewport): it changes a path in place.
 * SvgDocument.DrawShape applies a shape's transforms in array order, innermost first.
 */
using System.Drawing.Drawing2D;

namespace NorvoZo
{
    internal interface ITransformAttribute
    {
        /// <summary>
        /// Transforms the path in place; workPath is the caller's scratch path.
        /// </summary>
        void ApplyTransformation(GraphicsPath path, ref GraphicsPath workPath);
    }
}
