/*
 * Base of everything an SVG document keeps by id in SvgDocument.Definitions and that a shape
 * refers to for its fill or stroke: filters (KernelCell), paint servers and stroke servers.
 */
namespace NorvoZo
{
    /// <summary>
    /// A definition of an SVG document (filter, paint or stroke).
    /// </summary>
    internal abstract class Def
    {
    }
}
