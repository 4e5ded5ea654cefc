/*
 * Lighter and darker shades of a fill colour for the shaded paths of a shape (FillStyle and
 * SvgPath.FormatColorAttribute): Lighten moves each channel the given part of the way to white,
 * Darken (with a negative factor) the given part of the way to black. Both return R, G, B.
 */
using System;

namespace NorvoZo.Drawing.Kernel
{
	internal static class DrawHelper
	{
		internal class ColorShader
		{
			private readonly InternalColor color;

			internal ColorShader(InternalColor color)
			{
				this.color = color;
			}

			internal byte[] Lighten(float factor)
			{
				return new byte[] { Lighten(this.color.Red, factor), Lighten(this.color.Green, factor), Lighten(this.color.Blue, factor) };
			}

			internal byte[] Darken(float factor)
			{
				return new byte[] { Darken(this.color.Red, factor), Darken(this.color.Green, factor), Darken(this.color.Blue, factor) };
			}

			private static byte Lighten(byte channel, float factor)
			{
				return (byte)Math.Round(channel + (255 - channel) * factor);
			}

			private static byte Darken(byte channel, float factor)
			{
				return (byte)Math.Round(channel * (1 + factor));
			}
		}
	}
}
