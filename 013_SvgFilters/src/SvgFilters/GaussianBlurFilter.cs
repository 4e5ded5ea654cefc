using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Xml;
namespace SvgFilters
{
	/// <summary>
	/// Approximates a Gaussian blur with three successive box blurs per axis, run horizontally then
	/// vertically in each pass.
	/// </summary>
	internal class GaussianBlurFilter : NorvoZo.FilterPrimitive
	{
		private float[] stdDeviation;

		/// <summary>
		/// One value is used for both axes; any count other than one or two sets both deviations to
		/// zero, which skips blurring.
		/// </summary>
		internal GaussianBlurFilter(XmlElement element) : base(element)
		{
			base.m_strName = "feGaussianBlur";
			string attribute = element.GetAttribute("stdDeviation");
			float[] values = string.IsNullOrEmpty(attribute) ? new float[1] : FilterUtilities.ConvertSVGToFloats(0, attribute);
			switch (values.Length)
			{
			case 1:
				this.stdDeviation = new float[]
				{
					values[0],
					values[0]
				};
				return;
			case 2:
				this.stdDeviation = values;
				return;
			default:
				this.stdDeviation = new float[2];
				return;
			}
		}

		/// <summary>
		/// Splits the box width into pixels before and after the centre for each of the three
		/// passes. Even widths alternate the offset between passes and odd widths grow by one on
		/// the last pass, keeping the combined result centred.
		/// </summary>
		private void ComputeBoxOffsets(int pass, ref float size, ref int left, ref int right)
		{
			int currentPass = pass;
			if (currentPass != 0)
			{
				if (currentPass != 1)
				{
					if (currentPass != 2)
					{
						return;
					}
					if (size % 2f == 0f)
					{
						return;
					}
					right++;
					size += 1f;
				}
				else
				{
					if (size % 2f == 0f)
					{
						return;
					}
					left++;
					right--;
				}
			}
			else if (size % 2f == 0f)
			{
				left = (int)(size / 2f);
				right = (int)(size - (float)left);
			}
			else
			{
				// Odd size 5: left = ceil(1.5) = 2, right = 3.
				left = (int)Math.Ceiling((double)(size / 2f - 1f));
				right = (int)(size - (float)left);
			}
		}

		internal Bitmap Apply(Bitmap source, float scale, RectangleF bounds, bool alphaOnly)
		{
			float deviationX = this.stdDeviation[0];
			float deviationY = this.stdDeviation[1];
			SizeF sizeF = this.GetKernelSize(deviationX, deviationY, scale);
			this.InflateBounds(ref bounds, sizeF);
			Bitmap blurred = this.Blur(source, sizeF.Width, sizeF.Height, Rectangle.Round(bounds), alphaOnly);
			Bitmap result = new Bitmap(blurred.Width, blurred.Height);
			using (Graphics graphics = Graphics.FromImage(result))
			{
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = SmoothingMode.HighSpeed;
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
				graphics.CompositingQuality = CompositingQuality.GammaCorrected;
				// The blurred image is drawn shifted up-left by at least 2 pixels, scaled by the
				// aspect ratio along the longer side.
				float offsetX = ((source.Width > source.Height) ? (-2f * ((float)source.Width / (float)source.Height)) : -2f);
				float offsetY = ((source.Height > source.Width) ? (-2f * ((float)source.Height / (float)source.Width)) : -2f);
				PointF point = new PointF(offsetX, offsetY);
				graphics.DrawImage(blurred, point);
			}
			return result;
		}

		private Bitmap Blur(Bitmap source, float sizeX, float sizeY, Rectangle area, bool alphaOnly)
		{
			// Pixels are copied out as 32bpp ARGB so the index arithmetic below can assume four
			// bytes per pixel.
			BitmapData bitmapData = source.LockBits(new Rectangle(0, 0, source.Width, source.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int length = bitmapData.Stride * source.Height;
			byte[] buffer = new byte[length];
			byte[] target = new byte[length];
			Marshal.Copy(bitmapData.Scan0, buffer, 0, length);
			source.UnlockBits(bitmapData);
			int left = Math.Max(0, area.X);
			int top = Math.Max(0, area.Y);
			// The blur area is clamped to the bitmap so row and column indices stay inside the
			// buffer.
			int right = Math.Min(source.Width, area.Width + left);
			int bottom = Math.Min(source.Height, area.Height + top);
			Rectangle rectangle = new Rectangle(left, top, right - left, bottom - top);
			int leftX = 0;
			int rightX = 0;
			int leftY = 0;
			int rightY = 0;
			for (int pass = 0; pass < 3; pass++)
			{
				if ((double)sizeX > 0.0)
				{
					this.ComputeBoxOffsets(pass, ref sizeX, ref leftX, ref rightX);
					// A box needs pixels on both sides; widths too small to give that skip this
					// pass and leave the buffers unswapped.
					if (leftX > 0 && rightX > 0)
					{
						this.BoxBlurPass(buffer, ref target, (int)sizeX, leftX, rightX, 4, bitmapData.Stride, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, alphaOnly);
						GaussianBlurFilter.Swap(ref buffer, ref target);
					}
				}
				if ((double)sizeY > 0.0)
				{
					this.ComputeBoxOffsets(pass, ref sizeY, ref leftY, ref rightY);
					if (leftY > 0 && rightY > 0)
					{
						// The vertical pass reuses the horizontal routine with pixel and line
						// steps swapped, walking columns as lines.
						this.BoxBlurPass(buffer, ref target, (int)sizeY, leftY, rightY, bitmapData.Stride, 4, rectangle.Y, rectangle.X, rectangle.Height, rectangle.Width, alphaOnly);
						GaussianBlurFilter.Swap(ref buffer, ref target);
					}
				}
			}
			Bitmap bitmap = new Bitmap(source.Width, source.Height);
			BitmapData bitmapData2 = bitmap.LockBits(new Rectangle(0, 0, source.Width, source.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			// After the last swap the newest output sits in buffer (the input when no pass ran).
			Marshal.Copy(buffer, 0, bitmapData2.Scan0, length);
			bitmap.UnlockBits(bitmapData2);
			return bitmap;
		}

		private static void Swap(ref byte[] first, ref byte[] second)
		{
			byte[] temp = first;
			first = second;
			second = temp;
		}

		/// <summary>
		/// Running-sum box filter along each line. Only pixels with nonzero alpha count toward the
		/// colour average, so transparent pixels do not darken edges, but alpha is divided by the
		/// full box size.
		/// </summary>
		private void BoxBlurPass(byte[] source, ref byte[] target, int size, int left, int right, int pixelStep, int lineStep, int start, int lineStart, int count, int lineCount, bool alphaOnly)
		{
			// Seeds the window with up to right pixels counted from start.
			int initialCount = Math.Min(right, count);
			int pixelCount = 0;
			int first = start;
			int firstLine = lineStart;
			int end = count + start;
			int lastLine = lineCount + lineStart;
			int line = firstLine;
			while (lastLine > line)
			{
				pixelCount = 0;
				int lineOffset = line * lineStep;
				int sumBlue = 0;
				int sumGreen = 0;
				int sumRed = 0;
				int sumAlpha = 0;
				for (int j = 0; j < initialCount; j++)
				{
					int index = lineOffset + (start + j) * pixelStep;
					byte alpha = source[index + 3];
					if (alpha != 0)
					{
						if (!alphaOnly)
						{
							byte blue = source[index];
							byte green = source[index + 1];
							byte red = source[index + 2];
							sumBlue += (int)blue;
							sumGreen += (int)green;
							sumRed += (int)red;
						}
						sumAlpha += (int)alpha;
						pixelCount++;
					}
				}
				for (int k = first; k < end; k++)
				{
					int index = lineOffset + k * pixelStep;
					if (pixelCount > 0)
					{
						target[index] = (byte)(sumBlue / pixelCount);
						target[index + 1] = (byte)(sumGreen / pixelCount);
						target[index + 2] = (byte)(sumRed / pixelCount);
						// Dividing alpha by size fades alpha near transparent areas while colour
						// keeps the mean of the opaque neighbours.
						target[index + 3] = (byte)(sumAlpha / size);
					}
					if (k >= left + first)
					{
						int removeIndex = index - left * pixelStep;
						byte alpha = source[removeIndex + 3];
						if (alpha != 0)
						{
							if (!alphaOnly)
							{
								byte blue = source[removeIndex];
								byte green = source[removeIndex + 1];
								byte red = source[removeIndex + 2];
								sumBlue -= (int)blue;
								sumGreen -= (int)green;
								sumRed -= (int)red;
							}
							sumAlpha -= (int)alpha;
							pixelCount--;
						}
					}
					if (k + right < end)
					{
						int addIndex = index + right * pixelStep;
						byte alpha = source[addIndex + 3];
						if (alpha != 0)
						{
							if (!alphaOnly)
							{
								byte blue = source[addIndex];
								byte green = source[addIndex + 1];
								byte red = source[addIndex + 2];
								sumBlue += (int)blue;
								sumGreen += (int)green;
								sumRed += (int)red;
							}
							sumAlpha += (int)alpha;
							pixelCount++;
						}
					}
				}
				line++;
			}
		}

		/// <summary>
		/// Grows the area by the kernel size on every side so the blur can spread beyond the
		/// original bounds.
		/// </summary>
		private void InflateBounds(ref RectangleF bounds, SizeF size)
		{
			bounds.X -= size.Width;
			bounds.Y -= size.Height;
			bounds.Width += 2f * size.Width;
			bounds.Height += 2f * size.Height;
		}

		private SizeF GetKernelSize(float deviationX, float deviationY, float scale)
		{
			float sizeX;
			if ((double)deviationX >= 2.0)
			{
				// For deviations of 2 or more the box width is d * 3*sqrt(2π)/4 rounded to
				// nearest; d = 2 gives floor(3.76 + 0.5) = 4.
				float factorX = (float)(0.75 * Math.Sqrt(6.2831853071795862));
				sizeX = (float)Math.Floor((double)(deviationX * factorX + 0.5f));
			}
			else
			{
				// Below 2 the width is d*sqrt(2π), not rounded; d = 1 gives about 2.51.
				sizeX = (float)Math.Sqrt(6.2831853071795862 * Math.Pow((double)deviationX, 2.0));
			}
			float sizeY;
			if ((double)deviationY >= 2.0)
			{
				float factorY = (float)(0.75 * Math.Sqrt(6.2831853071795862));
				sizeY = (float)Math.Floor((double)(deviationY * factorY + 0.5f));
			}
			else
			{
				sizeY = (float)Math.Sqrt(6.2831853071795862 * Math.Pow((double)deviationY, 2.0));
			}
			return new SizeF(sizeX * scale, sizeY * scale);
		}
	}
}
