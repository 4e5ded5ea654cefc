/*
 * Shared helpers of the SVG renderer and its filter primitives: bitmap <-> BGRA byte arrays,
 * number, colour, length and view box parsing (always in the invariant culture), byte clamping,
 * small vector maths, the alpha channel of a bitmap, and transforming clip paths and image corners.
 * The SVG element parser (ReadRootElement, Parse) is in FilterUtilities.Parser.cs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace SvgFilters
{
    /// <summary>
    /// Limits used when input bitmaps are derived.
    /// </summary>
    internal static class Thresholds
    {
        /// <summary>
        /// Alpha at or below which a pixel counts as transparent in SourceAlpha/BackgroundAlpha.
        /// </summary>
        internal const byte Alpha = 0;
    }

    internal static partial class FilterUtilities
    {
        private static readonly Regex NumberPattern = new Regex(@"[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?", RegexOptions.Compiled);

        /// <summary>
        /// The pixels of a bitmap as 32bpp ARGB bytes, B, G, R, A per pixel, rows without gaps.
        /// </summary>
        internal static byte[] UnmanagedBitmapToByteArray(Bitmap bitmap)
        {
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int rowBytes = bitmap.Width * 4;
                byte[] bytes = new byte[rowBytes * bitmap.Height];
                for (int y = 0; y < bitmap.Height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, bytes, y * rowBytes, rowBytes);
                return bytes;
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        /// <summary>
        /// A new 32bpp ARGB bitmap from B, G, R, A bytes as UnmanagedBitmapToByteArray gives them.
        /// </summary>
        internal static Bitmap ByteArrayToBitmap(byte[] bytes, int width, int height)
        {
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int rowBytes = width * 4;
            for (int y = 0; y < height; y++)
                Marshal.Copy(bytes, y * rowBytes, data.Scan0 + y * data.Stride, rowBytes);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        internal static float ParseFloat(string text)
        {
            Match match = NumberPattern.Match(text ?? "");
            return match.Success ? float.Parse(match.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0f;
        }

        /// <summary>
        /// The numbers of a list separated by whitespace and/or commas, from index start on.
        /// </summary>
        internal static float[] ConvertSVGToFloats(int start, string text)
        {
            return NumberPattern.Matches(text ?? "").Cast<Match>().Skip(start)
                .Select(m => float.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// A colour from a name, #rgb, #rrggbb, rgb(r,g,b) or rgb(r%,g%,b%); null for "none" or
        /// text that is no colour.
        /// </summary>
        internal static Color? ParseColor(string text)
        {
            string value = (text ?? "").Trim();
            if (value.Length == 0 || value == "none")
                return null;

            if (value[0] == '#')
            {
                string hex = value.Substring(1);
                if (hex.Length == 3)
                    hex = new string(new[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
                int rgb;
                if (hex.Length == 6 && int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
                    return Color.FromArgb(255, (rgb >> 16) & 0xff, (rgb >> 8) & 0xff, rgb & 0xff);
                return null;
            }

            if (value.StartsWith("rgb", StringComparison.OrdinalIgnoreCase))
            {
                string[] parts = value.Substring(value.IndexOf('(') + 1).TrimEnd(')').Split(',');
                if (parts.Length < 3)
                    return null;
                int[] channels = parts.Take(3).Select(p => p.Trim().EndsWith("%")
                    ? (int)Math.Round(ParseFloat(p) * 2.55f) : (int)Math.Round(ParseFloat(p)))
                    .Select(c => Math.Max(0, Math.Min(255, c))).ToArray();
                int alpha = parts.Length > 3 ? Math.Max(0, Math.Min(255, (int)Math.Round(ParseFloat(parts[3]) * 255))) : 255;
                return Color.FromArgb(alpha, channels[0], channels[1], channels[2]);
            }

            if (value.Equals("transparent", StringComparison.OrdinalIgnoreCase))
                return Color.Transparent;

            // SVG's colour keywords are the known colours of System.Drawing ("grey" spellings aside).
            Color named = Color.FromName(value.Replace("grey", "gray").Replace("Grey", "Gray"));
            if (named.IsKnownColor)
                return Color.FromArgb(named.A, named.R, named.G, named.B);
            return null;
        }

        /// <summary>
        /// A channel value (0..255 scale) clamped and rounded to a byte. The offset every caller
        /// passes plays no part in the value.
        /// </summary>
        internal static byte ToByteClamp(float value, float offset)
        {
            if (float.IsNaN(value) || value <= 0)
                return 0;
            return value >= 255 ? (byte)255 : (byte)Math.Round(value);
        }

        /// <summary>
        /// A length in pixels: percent of reference, em/ex of the font size, absolute units at 96
        /// dpi.
        /// </summary>
        internal static float ToPixels(SvgLength length, float reference, float fontSize)
        {
            if (length == null)
                return 0f;

            switch (length.Unit)
            {
                case SvgLength.LengthUnit.Percent: return length.Value * reference / 100f;
                case SvgLength.LengthUnit.Em: return length.Value * fontSize;
                case SvgLength.LengthUnit.Ex: return length.Value * fontSize / 2f;
                case SvgLength.LengthUnit.Pt: return length.Value * 96f / 72f;
                case SvgLength.LengthUnit.Pc: return length.Value * 16f;
                case SvgLength.LengthUnit.Mm: return length.Value * 96f / 25.4f;
                case SvgLength.LengthUnit.Cm: return length.Value * 96f / 2.54f;
                case SvgLength.LengthUnit.In: return length.Value * 96f;
                default: return length.Value;
            }
        }

        internal static float ToPixels(SvgCoordinate coordinate, float reference, float fontSize)
        {
            return coordinate == null ? 0f : ToPixels(coordinate.Length, reference, fontSize);
        }

        /// <summary>
        /// "min-x min-y width height" as a rectangle; an incomplete list gives an empty one.
        /// </summary>
        internal static RectangleF ParseViewBox(string text)
        {
            float[] values = ConvertSVGToFloats(0, text);
            return values.Length >= 4 ? new RectangleF(values[0], values[1], values[2], values[3]) : RectangleF.Empty;
        }

        internal static float DotProduct(float[] first, float[] second)
        {
            float sum = 0;
            for (int i = 0; i < Math.Min(first.Length, second.Length); i++)
                sum += first[i] * second[i];
            return sum;
        }

        /// <summary>
        /// Byte offset of pixel (x, y) in a buffer with the given stride.
        /// </summary>
        internal static int GetIndex(int stride, int x, int y)
        {
            return y * stride + x * 4;
        }

        /// <summary>
        /// A black bitmap that keeps the alpha of each pixel above the threshold.
        /// </summary>
        internal static Bitmap ExtractAlpha(Bitmap source, byte threshold)
        {
            byte[] bytes = UnmanagedBitmapToByteArray(source);
            for (int i = 0; i < bytes.Length; i += 4)
            {
                bytes[i] = bytes[i + 1] = bytes[i + 2] = 0;
                if (bytes[i + 3] <= threshold)
                    bytes[i + 3] = 0;
            }
            return ByteArrayToBitmap(bytes, source.Width, source.Height);
        }

        /// <summary>
        /// Applies the clip path's transforms, innermost first, to the clip outline.
        /// </summary>
        internal static void TransformClip(ref GraphicsPath clipPath, NorvoZo.ITransformAttribute[] transforms, ref GraphicsPath transformPath)
        {
            if (transforms == null)
                return;
            foreach (NorvoZo.ITransformAttribute transform in transforms)
                transform.ApplyTransformation(clipPath, ref transformPath);
        }

        /// <summary>
        /// The upper-left, upper-right and lower-left corners of an image's bounds after its
        /// transforms, as Graphics.DrawImage takes them; workPath receives the transformed outline.
        /// </summary>
        internal static PointF[] GetImagePoints(RectangleF bounds, NorvoZo.ITransformAttribute[] transforms, ref GraphicsPath workPath)
        {
            workPath = new GraphicsPath();
            workPath.AddLines(new[] { new PointF(bounds.Left, bounds.Top), new PointF(bounds.Right, bounds.Top), new PointF(bounds.Left, bounds.Bottom) });
            if (transforms != null)
            {
                foreach (NorvoZo.ITransformAttribute transform in transforms)
                    transform.ApplyTransformation(workPath, ref workPath);
            }
            return workPath.PathPoints;
        }
    }
}
