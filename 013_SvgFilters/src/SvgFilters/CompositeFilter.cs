/*
 * Implements feComposite. The element constructor reads the operator, the in2 name and the weights
 * k1–k4, and Render hands both bitmaps to one per-pixel routine chosen by the operator. Each
 * routine turns both bitmaps into BGRA byte arrays, walks them four bytes at a time and builds a
 * bitmap of input1's size from a new array. Any pixel a routine does not write stays transparent
 * black, because the array starts zeroed. Over, Atop and Xor share the weighted blend in Calc, and
 * Arithmetic uses CalculateChannel. ApplyOver is static so that the merge filter can stack layers
 * with it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;

namespace SvgFilters
{
	//<feComposite width="100%" height="100%" in="SourceGraphic" in2="specOut" operator="in" xmlns="http://www.w3.org/2000/svg" />
	internal class CompositeFilter : NorvoZo.FilterPrimitive
	{
		/// <summary>
		/// The element constructor overwrites this value with GetAttribute, which returns an empty
		/// string when in2 is absent, so only the parameterless constructor keeps it.
		/// </summary>
		private string mIn2 = "SourceGraphic";

		internal enum CompositeOperator
		{
			Over,
			In,
			Out,
			Atop,
			Xor,
			Arithmetic,
		}

		/// <summary>
		/// Weights for the arithmetic operator, read only by CalculateChannel; each is 0 when its
		/// attribute is missing.
		/// </summary>
		private float k1;
		private float k2;
		private float k3;
		private float k4;
		private CompositeOperator mComposite = CompositeOperator.Over;

		internal CompositeFilter()
		{
		}

		internal CompositeFilter(XmlElement element)
			: base(element)
		{
			m_strName = "feComposite";

			string op = element.GetAttribute("operator");
			string k1att = element.GetAttribute("k1");
			string k2att = element.GetAttribute("k2");
			string k3att = element.GetAttribute("k3");
			string k4att = element.GetAttribute("k4");
			this.mIn2 = element.GetAttribute("in2");

			this.k1 = (!string.IsNullOrEmpty(k1att)) ? FilterUtilities.ParseFloat(k1att) : 0;
			this.k2 = (!string.IsNullOrEmpty(k2att)) ? FilterUtilities.ParseFloat(k2att) : 0;
			this.k3 = (!string.IsNullOrEmpty(k3att)) ? FilterUtilities.ParseFloat(k3att) : 0;
			this.k4 = (!string.IsNullOrEmpty(k4att)) ? FilterUtilities.ParseFloat(k4att) : 0;

			// Only the five names below change the operator, so "over", an unknown name or a
			// missing attribute all leave Over; nothing follows the switch, so the default return
			// skips no other setup.
			if (!string.IsNullOrEmpty(op))
			{
				switch (op)
				{
					case "in":
						this.mComposite = CompositeOperator.In;
						break;
					case "out":
						this.mComposite = CompositeOperator.Out;
						break;
					case "atop":
						this.mComposite = CompositeOperator.Atop;
						break;
					case "xor":
						this.mComposite = CompositeOperator.Xor;
						break;
					case "arithmetic":
						this.mComposite = CompositeOperator.Arithmetic;
						break;
					default: return;
				}
			}
		}

		internal string SecondInputName { get { return this.mIn2; } }

		internal Bitmap Render(Bitmap input1, Bitmap input2, RectangleF bounds, float scale)
		{
			// The offset is passed through the blend routines to FilterUtilities.ToByteClamp for
			// every clamped channel.
			float offset = (ReferenceEquals(input1, input2)) ? 2.1F : 2.1F;

			// If input1 and input2 are the same, always pass in
			if (ReferenceEquals(input1, input2))
				return new Bitmap(input2);

			this.ToClipBounds(bounds, scale);

			// Each routine sizes its output from input2's bytes but reads input1 at the same
			// offsets, so both bitmaps must give arrays of equal length.
			switch (mComposite)
			{
				case CompositeOperator.In:
					return In(input1, input2, bounds);

				case CompositeOperator.Out:
					return Out(input1, input2);
				case CompositeOperator.Atop:
					return Atop(input1, input2, offset);
				case CompositeOperator.Xor:
					return Xor(input1, input2, offset);
				case CompositeOperator.Arithmetic:
					return Arithmetic(input1, input2, offset);
				default:
					return ApplyOver(input1, input2, offset, bounds);
			}
		}

		/// <summary>
		/// Keeps input1's colour and scales its alpha by input2's coverage; for example, alpha 200
		/// in input1 and 128 in input2 gives 200 × 0.502 ≈ 100 after the cast truncates.
		/// </summary>
		private Bitmap In(Bitmap input1, Bitmap input2, RectangleF bounds)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			int newLength = row2.Length;
			byte[] newRow = new byte[newLength];

			for (int k = 0; k < newLength; k += 4)
			{
				byte input1B = row1[k];
				byte input1G = row1[k + 1];
				byte input1R = row1[k + 2];
				byte input1A = row1[k + 3];

				byte input2A = row2[k + 3];

				// output gets colors of 1. but alpha value is the product of 1 and 2
				newRow[k] = input1B;
				newRow[k + 1] = input1G;
				newRow[k + 2] = input1R;
				newRow[k + 3] = (byte)(input1A * (input2A / 255f));
			}

			return FilterUtilities.ByteArrayToBitmap(
				newRow, input1.Width, input1.Height);
		}

		/// <summary>
		/// Writes input1's pixel only where input2 is not fully opaque and input1 is not
		/// transparent; every other pixel stays zero.
		/// </summary>
		private Bitmap Out(Bitmap input1, Bitmap input2)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			int newLength = row2.Length;
			byte[] newRow = new byte[newLength];

			for (int k = 0; k < newLength; k += 4)
			{
				// input1 alpha value, independent if full or not
				byte input1A = row1[k + 3];

				// input2 alpha value
				byte input2A = row2[k + 3];

				// A transparent input2 leaves input1's alpha as it is; otherwise the alpha is
				// scaled by one minus input2's, so 200 with 64 gives 149.
				if (input2A < 255 && input1A != 0)
				{
					// take colors from input1
					newRow[k] = row1[k];
					newRow[k + 1] = row1[k + 1];
					newRow[k + 2] = row1[k + 2];

					// maintain alpha channel of input row1 
					// operate on pixel GetAlpha, alpha range [0..255]
					newRow[k + 3] = (input2A == 0)
						? input1A
						: (byte)(input1A * (1 - input2A / 255f));
				}
			}

			return FilterUtilities.ByteArrayToBitmap(
				newRow, input1.Width, input1.Height);
		}

		/// <summary>
		/// Only pixels covered by input2 are written, and their alpha is copied from input2. Calc
		/// mixes the colours with weight srcA2 for input1 and 1 − srcA1 for input2, but returns
		/// input1 unchanged where input1 is opaque.
		/// </summary>
		private Bitmap Atop(Bitmap input1, Bitmap input2, float offset)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			int newLength = row2.Length;
			byte[] newRow = new byte[newLength];

			for (int k = 0; k < newLength; k += 4)
			{
				byte input2A = row2[k + 3];

				if (input2A > 0)
				{
					float srcA1 = (float)row1[k + 3] / 255;
					float srcA2 = (float)row2[k + 3] / 255;
					float oneMinusA = 1f - srcA1;

					// calculate
					byte[] pxResult = Calc(
						row1, row2, k, srcA2, oneMinusA, offset);

					// store as bgra
					newRow[k] = pxResult[0];
					newRow[k + 1] = pxResult[1];
					newRow[k + 2] = pxResult[2];
					newRow[k + 3] = input2A;
				}
			}

			return FilterUtilities.ByteArrayToBitmap(
				newRow, input1.Width, input1.Height);
		}

		/// <summary>
		/// Pixels where both inputs are fully opaque or both fully transparent stay zero. Where
		/// only one input has coverage, that pixel is copied. Where both are present, Calc weights
		/// input1 by 1 − srcA2 and input2 by 1 − srcA1, unless input1 is opaque, in which case
		/// input1 is copied.
		/// </summary>
		private Bitmap Xor(Bitmap input1, Bitmap input2, float offset)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			int newLength = row2.Length;
			byte[] newRow = new byte[newLength];

			for (int k = 0; k < newLength; k += 4)
			{
				byte input1A = row1[k + 3];
				byte input2A = row2[k + 3];

				if (input1A != 255 || input2A != 255)
				{
					if (input1A > 0 || input2A > 0)
					{
						if (input1A > 0 && input2A > 0)
						{
							float srcA1 = (float)row1[k + 3] / 255;
							float srcA2 = (float)row2[k + 3] / 255;
							float oneMinusA1 = 1f - srcA2;
							float oneMinusA2 = 1f - srcA1;

							// calculate
							byte[] pxResult = Calc(
								row1, row2, k, oneMinusA1, oneMinusA2, offset);

							// store as bgra
							newRow[k] = pxResult[0];
							newRow[k + 1] = pxResult[1];
							newRow[k + 2] = pxResult[2];
							newRow[k + 3] = pxResult[3];
						}
						else if (input1A > 0)
						{
							newRow[k] = row1[k];
							newRow[k + 1] = row1[k + 1];
							newRow[k + 2] = row1[k + 2];
							newRow[k + 3] = input1A;
						}
						else
						{
							newRow[k] = row2[k];
							newRow[k + 1] = row2[k + 1];
							newRow[k + 2] = row2[k + 2];
							newRow[k + 3] = input2A;
						}
					}
				}
			}

			return FilterUtilities.ByteArrayToBitmap(
				newRow, input1.Width, input1.Height);
		}

		/// <summary>
		/// Places input1 over input2 by giving Calc weight 1 for input1 and 1 − alpha1 for input2.
		/// For example, input1 alpha 128 over an opaque input2 gives alpha 0.502 + 0.498 = 1.0 and
		/// colours mixed about half and half. Opaque input1 pixels are copied straight through, and
		/// so are input2 pixels where input1 is transparent.
		/// </summary>
		internal static Bitmap ApplyOver(Bitmap input1, Bitmap input2, float offset, RectangleF bounds)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			int newLength = row2.Length;
			byte[] newRow = new byte[newLength];

			for (int k = 0; k < newLength; k += 4)
			{
				float input1A = row1[k + 3] / 255f;
				float oneMinusA = 1f - input1A;

				byte[] pxResult = Calc(
					row1, row2, k, 1, oneMinusA, offset);

				newRow[k] = pxResult[0];
				newRow[k + 1] = pxResult[1];
				newRow[k + 2] = pxResult[2];
				newRow[k + 3] = pxResult[3];
			}

			return FilterUtilities.ByteArrayToBitmap(
				newRow, input1.Width, input1.Height);
		}

		private Bitmap Arithmetic(Bitmap input1, Bitmap input2, float offset)
		{
			byte[] row1 = FilterUtilities.UnmanagedBitmapToByteArray(input1);
			byte[] row2 = FilterUtilities.UnmanagedBitmapToByteArray(input2);

			return FilterUtilities.ByteArrayToBitmap(
				ArithmeticByteArray(row1, row2, offset),
				input1.Width, input1.Height);
		}

		/// <summary>
		/// Colours are premultiplied by their own alpha and each channel goes through
		/// CalculateChannel. The colour results are then divided back by the combined alpha. Pixels
		/// where both alphas are 0 stay zero.
		/// </summary>
		private byte[] ArithmeticByteArray(
			byte[] input1, byte[] input2, float offset)
		{
			byte[] input1PxRes = new byte[input1.Length];

			float srcR1, srcG1, srcB1, srcA1;
			float srcR2, srcG2, srcB2, srcA2;

			// input1 is in bgra
			for (int k = 0; k < input1PxRes.Length; k += 4)
			{
				// test on alpha values only
				srcA1 = input1[k + 3];
				srcA2 = input2[k + 3];

				if (srcA2 > 0f || srcA1 > 0f)
				{
					// get all values from pixel
					// apply the pre opaticy calc to input1 color 
					float t = (srcA1) / 255f;
					srcR1 = input1[k] * t;
					srcG1 = input1[k + 1] * t;
					srcB1 = input1[k + 2] * t;

					t = (srcA2) / 255f;
					srcR2 = input2[k] * t;
					srcG2 = input2[k + 1] * t;
					srcB2 = input2[k + 2] * t;

					// calc alpha
					var dstA = CalculateChannel(srcA1, srcA2);
					input1PxRes[k + 3] = (byte)(dstA);

					// calc rgb
					input1PxRes[k] = (byte)((CalculateChannel(
						srcR1, srcR2) * 255) / dstA);

					input1PxRes[k + 1] = (byte)((CalculateChannel(
						srcG1, srcG2) * 255) / dstA);

					input1PxRes[k + 2] = (byte)((CalculateChannel(
						srcB1, srcB2) * 255) / dstA);
				}
			}

			return input1PxRes;
		}

		/// <summary>
		/// Works on values in 0–255, so k1's product term is divided by 255 and k4 is scaled by
		/// 255. For example, k2 = k3 = 0.5 with inputs 200 and 100 gives 150, and every result is
		/// clamped to 0–255.
		/// </summary>
		private float CalculateChannel(float inPxA, float inPxB)
		{
			float res =
				(k1 / (255f)) *
				(inPxA) *
				(inPxB) +
				(k2) * (inPxA) +
				(k3) * (inPxB) +
				k4 * 255f;

			if (res < 0)
				return 0;
			else if (res > 255)
				return 255;

			return res;
		}

		/// <summary>
		/// Blends the pixel at byte offset k. The output alpha is colorMod1·a1 + colorMod2·a2, and
		/// each colour is the alpha-weighted average of both inputs with those weights.
		/// </summary>
		private static byte[] Calc(byte[] in1, byte[] in2, int k,
			float colorMod1, float colorMod2, float offset)
		{
			byte[] pxResult = new byte[4];

			// input1 is in bgra
			byte input1B = in1[k];
			byte input1G = in1[k + 1];
			byte input1R = in1[k + 2];
			byte input1A = in1[k + 3];

			// input2 is in bgra
			byte input2B = in2[k];
			byte input2G = in2[k + 1];
			byte input2R = in2[k + 2];
			byte input2A = in2[k + 3];

			// copy color back or in2's alpha is 0 
			if (255 - input1A == 0f || input2A == 0)
			{
				pxResult[0] = input1B;
				pxResult[1] = input1G;
				pxResult[2] = input1R;
				pxResult[3] = input1A;
			}
			else
			{
				if (input1A == 0)
				{
					pxResult[0] = input2B;
					pxResult[1] = input2G;
					pxResult[2] = input2R;
					pxResult[3] = input2A;
				}
				else
				{
					// unpre operation opaticy
					float c1r = (float)input1B / 255f;
					float c1g = (float)input1G / 255f;
					float c1b = (float)input1R / 255f;
					float c1a = (float)input1A / 255f;

					// unpre operation opaticy
					float c2r = (float)input2B / 255f;
					float c2g = (float)input2G / 255f;
					float c2b = (float)input2R / 255f;
					float c2a = (float)input2A / 255f;

					float dstA = colorMod1 * c1a + colorMod2 * c2a;

					// clamped
					float dstR = (255f) * ((1f / dstA) *
						(colorMod1 * c1a * c1r + colorMod2 * c2a * c2r));

					float dstG = (255f) * ((1f / dstA) *
						(colorMod1 * c1a * c1g + colorMod2 * c2a * c2g));

					float dstB = (255f) * ((1f / dstA) *
						(colorMod1 * c1a * c1b + colorMod2 * c2a * c2b));

					// Alpha is scaled back to 0–255 only after the colour formulas have used it as
					// a 0–1 divisor.
					dstA *= 255f;

					pxResult[0] = FilterUtilities.ToByteClamp(dstR, offset);
					pxResult[1] = FilterUtilities.ToByteClamp(dstG, offset);
					pxResult[2] = FilterUtilities.ToByteClamp(dstB, offset);
					pxResult[3] = FilterUtilities.ToByteClamp(dstA, offset);
				}
			}

			return pxResult;
		}
	}
}
