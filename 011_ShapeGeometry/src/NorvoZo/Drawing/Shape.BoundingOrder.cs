/*
 * The rest of Shape: the order of the four side values in an offsets array, and whether the shape
 * follows another shape's size and place (made with the Shape(Shape) constructor).
 */
namespace NorvoZo.Drawing
{
	public partial class Shape
	{
		internal enum BoundingOrder
		{
			Left = 0,
			Top = 1,
			Right = 2,
			Bottom = 3
		}

		internal bool IsListener { get; set; }
	}
}
