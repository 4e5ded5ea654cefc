/*
 * Empty abstract ShapeObject subclass that only a derived class can instantiate.
 */
using System.Drawing.Drawing2D;

namespace NorvoZo.Drawing
{
	internal abstract class ShapeObjectGDI : ShapeObject
	{
		protected ShapeObjectGDI()
		{
		}
	}
}
