using System;
using System.Drawing;
using System.Xml;
namespace SvgFilters
{
	/// <summary>
	/// Combines two rasterized layers with one of the listed blend modes; pixel data is handled as
	/// B, G, R, A bytes per pixel.
	/// </summary>
	internal class BlendFilter : NorvoZo.FilterPrimitive
	{
		internal enum BlendMode
		{
			Normal,
			Multiply,
			Screen,
			Darken,
			Lighten
		}

		private BlendFilter.BlendMode mode;

		private string secondInput;

		internal string SecondInputName
		{
			get
			{
				return this.secondInput;
			}
		}

		/// <summary>
		/// An absent, empty or unrecognized mode attribute leaves the mode at Normal, the enum
		/// default.
		/// </summary>
		internal BlendFilter(XmlElement element) : base(element)
		{
			base.m_strName = "feBlend";
			string attribute = element.GetAttribute("mode");
			// Name of the second input layer, kept as given; an empty string when the attribute is
			// missing.
			this.secondInput = element.GetAttribute("in2");
			if (!string.IsNullOrEmpty(attribute))
			{
				if (!(attribute == "multiply"))
				{
					if (!(attribute == "screen"))
					{
						if (!(attribute == "darken"))
						{
							if (attribute == "lighten")
							{
								this.mode = BlendFilter.BlendMode.Lighten;
							}
						}
						else
						{
							this.mode = BlendFilter.BlendMode.Darken;
						}
					}
					else
					{
						this.mode = BlendFilter.BlendMode.Screen;
					}
				}
				else
				{
					this.mode = BlendFilter.BlendMode.Multiply;
				}
			}
		}

		/// <summary>
		/// Only the Normal path uses bounds and scale; the other modes ignore them and return an
		/// image sized like the first layer.
		/// </summary>
		internal Bitmap Apply(Bitmap first, Bitmap second, RectangleF bounds, float scale)
		{
			float background_BaseSVGSpace = 1f;
			RectangleF clipBounds = this.ToClipBounds(bounds, scale);
			switch (this.mode)
			{
			case BlendFilter.BlendMode.Multiply:
				return this.BlendMultiply(first, second);
			case BlendFilter.BlendMode.Screen:
				return this.BlendScreen(first, second);
			case BlendFilter.BlendMode.Darken:
				return this.BlendDarken(first, second);
			case BlendFilter.BlendMode.Lighten:
				return this.BlendLighten(first, second);
			default:
				// Normal mode is handed to a separate composite routine with a fixed factor of 1
				// and the scaled clip bounds.
				return CompositeFilter.ApplyOver(first, second, background_BaseSVGSpace, clipBounds);
			}
		}

		/// <summary>
		/// Multiply on premultiplied values: cA*(1-bA) + cB*(1-aA) + cA*cB. Example: two opaque
		/// pixels with blue 0.5 and 0.4 give 0.2, stored as 51.
		/// </summary>
		private Bitmap BlendMultiply(Bitmap first, Bitmap second)
		{
			byte[] firstBytes = FilterUtilities.UnmanagedBitmapToByteArray(first);
			byte[] secondBytes = FilterUtilities.UnmanagedBitmapToByteArray(second);
			// The result length follows the second layer, while the rebuilt bitmap takes the first
			// layer's width and height, so both layers are expected to share one size.
			int length = secondBytes.Length;
			byte[] result = new byte[length];
			for (int i = 0; i < length; i += 4)
			{
				float firstBlue = (float)firstBytes[i] / 255f;
				float firstGreen = (float)firstBytes[i + 1] / 255f;
				float firstRed = (float)firstBytes[i + 2] / 255f;
				float firstAlpha = (float)firstBytes[i + 3] / 255f;
				float secondBlue = (float)secondBytes[i] / 255f;
				float secondGreen = (float)secondBytes[i + 1] / 255f;
				float secondRed = (float)secondBytes[i + 2] / 255f;
				float secondAlpha = (float)secondBytes[i + 3] / 255f;
				// Result alpha is the usual union, 1 - (1-aA)(1-aB); two half-transparent layers
				// give 0.75, stored as 191 after truncation.
				byte alpha = (byte)(255f * (1f - (1f - firstAlpha) * (1f - secondAlpha)));
				result[i] = (byte)(255f * ((1f - firstAlpha) * secondBlue + (1f - secondAlpha) * firstBlue + firstBlue * secondBlue));
				result[i + 1] = (byte)(255f * ((1f - firstAlpha) * secondGreen + (1f - secondAlpha) * firstGreen + firstGreen * secondGreen));
				result[i + 2] = (byte)(255f * ((1f - firstAlpha) * secondRed + (1f - secondAlpha) * firstRed + firstRed * secondRed));
				result[i + 3] = alpha;
			}
			return FilterUtilities.ByteArrayToBitmap(result, first.Width, first.Height);
		}

		private Bitmap BlendScreen(Bitmap first, Bitmap second)
		{
			byte[] firstBytes = FilterUtilities.UnmanagedBitmapToByteArray(first);
			byte[] secondBytes = FilterUtilities.UnmanagedBitmapToByteArray(second);
			int length = secondBytes.Length;
			byte[] result = new byte[length];
			for (int i = 0; i < length; i += 4)
			{
				float firstBlue = (float)firstBytes[i] / 255f;
				float firstGreen = (float)firstBytes[i + 1] / 255f;
				float firstRed = (float)firstBytes[i + 2] / 255f;
				float firstAlpha = (float)firstBytes[i + 3] / 255f;
				float secondBlue = (float)secondBytes[i] / 255f;
				float secondGreen = (float)secondBytes[i + 1] / 255f;
				float secondRed = (float)secondBytes[i + 2] / 255f;
				float secondAlpha = (float)secondBytes[i + 3] / 255f;
				byte alpha = (byte)(255f * (1f - (1f - firstAlpha) * (1f - secondAlpha)));
				// Screen: cA + cB - cA*cB, which cannot exceed 1 for inputs in 0..1. Example: 0.5
				// and 0.5 give 0.75.
				result[i] = (byte)(255f * (secondBlue + firstBlue - firstBlue * secondBlue));
				result[i + 1] = (byte)(255f * (secondGreen + firstGreen - firstGreen * secondGreen));
				result[i + 2] = (byte)(255f * (secondRed + firstRed - firstRed * secondRed));
				result[i + 3] = alpha;
			}
			return FilterUtilities.ByteArrayToBitmap(result, first.Width, first.Height);
		}

		private Bitmap BlendDarken(Bitmap first, Bitmap second)
		{
			byte[] firstBytes = FilterUtilities.UnmanagedBitmapToByteArray(first);
			byte[] secondBytes = FilterUtilities.UnmanagedBitmapToByteArray(second);
			int length = secondBytes.Length;
			byte[] result = new byte[length];
			for (int i = 0; i < length; i += 4)
			{
				float firstBlue = (float)firstBytes[i] / 255f;
				float firstGreen = (float)firstBytes[i + 1] / 255f;
				float firstRed = (float)firstBytes[i + 2] / 255f;
				float firstAlpha = (float)firstBytes[i + 3] / 255f;
				float secondBlue = (float)secondBytes[i] / 255f;
				float secondGreen = (float)secondBytes[i + 1] / 255f;
				float secondRed = (float)secondBytes[i + 2] / 255f;
				float secondAlpha = (float)secondBytes[i + 3] / 255f;
				byte alpha = (byte)(255f * (1f - (1f - firstAlpha) * (1f - secondAlpha)));
				// Darken takes the smaller of each layer drawn over the other; values above 1
				// would wrap when cast to byte, so inputs must be premultiplied for the cast to
				// stay within 0..255.
				result[i] = (byte)(255f * Math.Min((1f - firstAlpha) * secondBlue + firstBlue, (1f - secondAlpha) * firstBlue + secondBlue));
				result[i + 1] = (byte)(255f * Math.Min((1f - firstAlpha) * secondGreen + firstGreen, (1f - secondAlpha) * firstGreen + secondGreen));
				result[i + 2] = (byte)(255f * Math.Min((1f - firstAlpha) * secondRed + firstRed, (1f - secondAlpha) * firstRed + secondRed));
				result[i + 3] = alpha;
			}
			return FilterUtilities.ByteArrayToBitmap(result, first.Width, first.Height);
		}

		private Bitmap BlendLighten(Bitmap first, Bitmap second)
		{
			byte[] firstBytes = FilterUtilities.UnmanagedBitmapToByteArray(first);
			byte[] secondBytes = FilterUtilities.UnmanagedBitmapToByteArray(second);
			int length = secondBytes.Length;
			byte[] result = new byte[length];
			for (int i = 0; i < length; i += 4)
			{
				float firstBlue = (float)firstBytes[i] / 255f;
				float firstGreen = (float)firstBytes[i + 1] / 255f;
				float firstRed = (float)firstBytes[i + 2] / 255f;
				float firstAlpha = (float)firstBytes[i + 3] / 255f;
				float secondBlue = (float)secondBytes[i] / 255f;
				float secondGreen = (float)secondBytes[i + 1] / 255f;
				float secondRed = (float)secondBytes[i + 2] / 255f;
				float secondAlpha = (float)secondBytes[i + 3] / 255f;
				byte alpha = (byte)(255f * (1f - (1f - firstAlpha) * (1f - secondAlpha)));
				// Lighten mirrors Darken with the larger of the two over-composites.
				result[i] = (byte)(255f * Math.Max((1f - firstAlpha) * secondBlue + firstBlue, (1f - secondAlpha) * firstBlue + secondBlue));
				result[i + 1] = (byte)(255f * Math.Max((1f - firstAlpha) * secondGreen + firstGreen, (1f - secondAlpha) * firstGreen + secondGreen));
				result[i + 2] = (byte)(255f * Math.Max((1f - firstAlpha) * secondRed + firstRed, (1f - secondAlpha) * firstRed + secondRed));
				result[i + 3] = alpha;
			}
			return FilterUtilities.ByteArrayToBitmap(result, first.Width, first.Height);
		}
	}
}
