/*
 * Empty abstract ShapeObject subclass; ShapeGeometry2 reads transformable paths through this type.
 */
using System.Drawing.Drawing2D;

namespace NorvoZo.Drawing
{
	internal abstract class ShapeObjectSVG : ShapeObject
	{
		protected ShapeObjectSVG()
		{
		}
	}
}
