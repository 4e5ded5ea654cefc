/*
 * A clipPath element. Draw registers it under "url(#id)"; a shape whose Reference names it is
 * clipped to the union of its shapes and paths, moved by its transforms and the layout.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

namespace SvgFilters
{
    internal class SvgDefinition : SvgNode
    {
        internal SvgDefinition(string identifier, List<SvgShape> shapes, List<GraphicsPath> paths, NorvoZo.ITransformAttribute[] transforms)
        {
            Identifier = identifier;
            Shapes = shapes;
            Paths = paths;
            Transforms = transforms;
        }

        /// <summary>
        /// Child shapes that carry no transform of their own.
        /// </summary>
        internal List<SvgShape> Shapes { get; }

        /// <summary>
        /// Outlines of child shapes with their own transform already applied.
        /// </summary>
        internal List<GraphicsPath> Paths { get; }

        internal NorvoZo.ITransformAttribute[] Transforms { get; }

        internal override SvgNode Clone()
        {
            var clone = new SvgDefinition(Identifier, Shapes.Select(s => (SvgShape)s.Clone()).ToList(),
                Paths.Select(p => (GraphicsPath)p.Clone()).ToList(), Transforms);
            clone.BitmapIndex = BitmapIndex;
            clone.Reference = Reference;
            return clone;
        }
    }
}
