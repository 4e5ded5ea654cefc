/*
 * Converts between System.Drawing.Color and the drawing's InternalColor.
 */
using System.Drawing;

namespace NorvoZo.Drawing
{
	internal static class Converter
	{
		internal static Color InternalToColor(InternalColor color)
		{
			return Color.FromArgb(color.Alpha, color.Red, color.Green, color.Blue);
		}

		internal static InternalColor ColorToInternal(Color color)
		{
			return InternalColor.FromArgb(color.A, color.R, color.G, color.B);
		}
	}
}
