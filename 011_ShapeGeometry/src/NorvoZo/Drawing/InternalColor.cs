/*
 * Holds one colour as four bytes plus an optional name and turns it into a packed integer or SVG
 * fill or stroke attribute text; instances come from the static factories, which set the private
 * fields directly through object initializers.
 */
using System;
using System.Globalization;

namespace NorvoZo.Drawing
{
	[System.Reflection.Obfuscation(Exclude = true)]
	internal class InternalColor
	{
		#region	Internal Properties

		internal byte Alpha
		{
			get 
			{
				return this.alpha;
			}
			set
			{
				this.alpha = value;
			}
		}

		internal byte Blue
		{
			get
			{
				return this.blue;
			}
			set
			{
				this.blue = value;
			}
		}

		internal byte Green
		{
			get
			{
				return this.green;
			}
			set
			{
				this.green = value;
			}
		}

		internal byte Red
		{
			get
			{
				return this.red;
			}
			set
			{
				this.red = value;
			}
		}

		/// <summary>
		/// Read-only; only FromNamedArgb and FromName set it.
		/// </summary>
		internal string Name
		{
			get
			{
				return this.name;
			}
		}

		#endregion

		#region	Internal Static Functions

		internal static InternalColor FromRgb(byte r, byte g, byte b)
		{
			return new InternalColor()
			{
				alpha = 255,
				red = r,
				green = g,
				blue = b
			};
		}

		internal static InternalColor FromArgb(byte a, byte r, byte g, byte b)
		{
			return new InternalColor()
			{
				alpha = a,
				red = r,
				green = g,
				blue = b
			};
		}

		internal static InternalColor FromNamedArgb(string name,
			byte a, byte r, byte g, byte b)
		{
			return new InternalColor()
			{
				name = name,
				alpha = a,
				red = r,
				green = g,
				blue = b
			};
		}

		/// <summary>
		/// Only the name is set; alpha keeps its field default of 255 and red, green and blue stay
		/// 0.
		/// </summary>
		internal static InternalColor FromName(string name)
		{
			return new InternalColor(){ name = name };
		}

		#endregion

		#region	internal methods

		/// <summary>
		/// Bytes are packed in platform byte order; on a little-endian machine alpha lands in the
		/// lowest byte and blue in the highest, so opaque black gives 255.
		/// </summary>
		internal int ToArgb()
		{
			return BitConverter.ToInt32(new byte[] { this.alpha, this.red, this.green, this.blue }, 0);
		}

		/// <summary>
		/// A positive strokeWidth switches every attribute from fill to stroke; the text starts
		/// with a space so it can be appended inside an element tag, e.g. red 255, alpha 255, no
		/// stroke gives fill="rgb(255,0,0)".
		/// </summary>
		internal string ToSvgString(float strokeWidth = 0, string strokeDashArray = null)
		{
			var style = strokeWidth > 0 ? " stroke=\"rgb({0},{1},{2})\"" : " fill=\"rgb({0},{1},{2})\"";
			style = String.Format(style, this.red, this.green, this.blue);

			if (this.Alpha != 255)
			{
				var style2 = strokeWidth > 0 ? " stroke-opacity=\"{0}\"" : " fill-opacity=\"{0}\"";
				// Opacity is alpha over 255 written with a dot decimal mark, so alpha 51 gives
				// 0.2.
				style += String.Format(style2, (this.alpha / 255F).ToString(svgCulture));
			}

			if (strokeWidth > 0)
			{
				style += String.Format(" stroke-width=\"{0}\"", strokeWidth.ToString(svgCulture));
				// A dash array is written only for strokes.
				if (!String.IsNullOrEmpty(strokeDashArray))
				{
					style += String.Format(" stroke-dasharray=\"{0}\"", strokeDashArray);
				}
			}

			return style;
		}

		#endregion

		private static CultureInfo svgCulture = new CultureInfo("en-us");
		private byte alpha = 255;

		private byte blue;
		private byte green;
		private byte red;
		private string name;
		
	}
	
}
