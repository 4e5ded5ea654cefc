using System;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using NorvoZo;

namespace SvgFilters
{
    /// <summary>
    /// Applies an SVG feColorMatrix effect to pixels inside the clipped filter region; pixels
    /// outside it come back zeroed, not copied.
    /// </summary>
    internal class ColorMatrixPrimitive : FilterPrimitive
    {
        internal enum ColorMatrixType
        {
            Identity,
            Saturate,
            HueRotate,
            LuminanceToAlpha
        }

        private ColorMatrixType type;
        private float[] values;
        /// <summary>
        /// Shared first term of the saturate and hue-rotate matrices; each row holds the same
        /// luminance weights.
        /// </summary>
        private float[][] matriceSaturate = new float[][]{
            new float[3]{0.213f, 0.715f, 0.072f},
            new float[3]{0.213f, 0.715f, 0.072f},
            new float[3]{0.213f, 0.715f, 0.072f}
        };
        private float[][] coeffSaturate = new float[][]{
            new float[3]{0.787f, -0.715f, -0.072f},
            new float[3]{-0.213f, 0.285f, -0.072f},
            new float[3]{-0.213f, -0.715f,  0.928f}
        };
        /// <summary>
        /// Sine coefficients for hue rotation, combined with coeffSaturate as the cosine term in
        /// CalcHue2.
        /// </summary>
        private float[][] coeffHue = new float[][]{
            new float[3]{-0.213f, -0.715f,  0.928f},
            new float[3]{ 0.143f,  0.140f, -0.283f},
            new float[3]{-0.787f,  0.715f,  0.072f}
        };

        internal ColorMatrixPrimitive(XmlElement node)
            : base(node)
        {
            m_strName = "feColorMatrix";
            string strType = node.GetAttribute("type");
            // With no type attribute the field keeps its default, Identity, so a 20-value matrix
            // is expected.
            if (!String.IsNullOrEmpty(strType))
            {
                switch (strType.Trim())
                {
                    case "saturate":
                        type = ColorMatrixType.Saturate;
                        break;
                    case "hueRotate":
                        type = ColorMatrixType.HueRotate;
                        break;
                    case "luminanceToAlpha":
                        type = ColorMatrixType.LuminanceToAlpha;
                        break;
                    default:
                        type = ColorMatrixType.Identity;
                        break;
                }
            }
            string strvalues = node.GetAttribute("values");
            if (!String.IsNullOrEmpty(strvalues))
            {
                values = FilterUtilities.ConvertSVGToFloats(0, strvalues);
            }
            else
            {
                // Defaults when values is absent: hue angle 0, saturation 1 (no change), and an
                // identity 4x5 matrix for the custom case.
                switch (type)
                {
                    case ColorMatrixType.HueRotate: values = new float[1]; break;
                    case ColorMatrixType.Saturate: values = new float[1] { 1 }; break;
                    case ColorMatrixType.LuminanceToAlpha: values = new float[0]; break;
                    default:
                        values = new float[]
                        { 
                            1, 0, 0, 0, 0,
                            0, 1, 0, 0, 0,
                            0, 0, 1, 0, 0,
                            0, 0, 0, 1, 0 
                        };
                        break;
                }
            }
        }

        internal Bitmap Apply(Bitmap bitmap, RectangleF bounds, float scale)
        {
            // Rounds the clip bounds to whole pixels because the pixel loop tests integer
            // coordinates.
            System.Drawing.Rectangle new_bounds = Rectangle.Round(ToClipBounds(bounds, scale));
            switch (type)
            {
                case ColorMatrixType.Identity: return Apply1(bitmap, new_bounds);
                case ColorMatrixType.Saturate: return Apply2(bitmap, new_bounds);
                case ColorMatrixType.HueRotate: return Apply3(bitmap, new_bounds);
                case ColorMatrixType.LuminanceToAlpha: return Apply4(bitmap, new_bounds);
                default: return bitmap;
            }
        }

        /// <summary>
        /// Returns the results in B, G, R, A order, matching the byte order of the pixel buffer.
        /// </summary>
        private byte[] GetBytes(byte[] pixels, float[][] matrixValues)
        {
            byte[] result = new byte[4]
            {
                calculate(pixels, matrixValues[2]),
                calculate(pixels, matrixValues[1]),
                calculate(pixels, matrixValues[0]),
                calculate(pixels, matrixValues[3]),
            };
            return result;
        }

        /// <summary>
        /// Adds the fifth column (the constant offset, in 0..1 units) to the first four row entries
        /// and clamps the result to 0..255.
        /// </summary>
        private byte calculate(byte[] pixels, float[] row)
        {
            float result = row[0] * pixels[0] + row[1] * pixels[1] + row[2] * pixels[2] + row[3] * pixels[3] + row[4] * 255;
            return (byte)Math.Max(0, Math.Min(255, result));
        }

        private Bitmap CalculateFilter(Bitmap source, Rectangle bounds, float[][] matrixValues)
        {
            byte[] srcbuffer = FilterUtilities.UnmanagedBitmapToByteArray(source);
            byte[] buffer = new byte[srcbuffer.Length];
            // Assumes rows have no padding, so stride is the buffer length divided by the height.
            int stride = buffer.Length / source.Height;
 
           for (int i = 0; i < buffer.Length; i += 4)
            {      
                int y = i / stride;
                // Example: with stride 400 and i = 812, y = 2 and x = (812 % 800) / 4 = 3.
                int x = y > 0 ? (i % (y * stride)) / 4 : i / 4;

                if (bounds.Contains(x, y)) 
                {
                    // The buffer stores B, G, R, A; this reorders a pixel to R, G, B, A for the
                    // matrix rows.
                    byte[] argb = { 
                        srcbuffer[i + 2], 
                        srcbuffer[i + 1],
                        srcbuffer[i],
                        srcbuffer[i + 3]
                    };            
                    byte[] argb2 = GetBytes(argb, matrixValues);

                    // GetBytes already gives B, G, R, A, the buffer's order.
                    buffer[i] = argb2[0];
                    buffer[i + 1] = argb2[1];
                    buffer[i + 2] = argb2[2];
                    buffer[i + 3] = argb2[3];
                }
            }
            return FilterUtilities.ByteArrayToBitmap(buffer, source.Width, source.Height);
        }

        private Bitmap Apply1(Bitmap bitmap, Rectangle bounds)
        {
            // Only a full 4x5 matrix of exactly 20 numbers is applied; any other count returns the
            // input unchanged.
            if (this.values.Length != 20) return bitmap;
            float num = this.values[0];
            float num2 = this.values[1];
            float num3 = this.values[2];
            float num4 = this.values[3];
            float num5 = this.values[4];
            float num6 = this.values[5];
            float num7 = this.values[6];
            float num8 = this.values[7];
            float num9 = this.values[8];
            float num10 = this.values[9];
            float num11 = this.values[10];
            float num12 = this.values[11];
            float num13 = this.values[12];
            float num14 = this.values[13];
            float num15 = this.values[14];
            float num16 = this.values[15];
            float num17 = this.values[16];
            float num18 = this.values[17];
            float num19 = this.values[18];
            float num20 = this.values[19];
            float[][] matrixValues = new float[][]{
              new float[5]{num,num2,num3,num4,num5},
              new float[5]{num6,num7,num8,num9,num10},
              new float[5]{num11,num12,num13,num14,num15},
              new float[5]{num16,num17,num18,num19,num20},
              new float[5]{0f,0f,0f,0f,1f}
            };
            return CalculateFilter(bitmap, bounds, matrixValues);
        }

        private float CalcHue(int i, int j, float v)
        {
            // Saturate entry = weight + coefficient * v. For example, entry 00 at v = 0.5 is 0.213
            // + 0.787 * 0.5 = 0.6065.
            return (matriceSaturate[i][j] + coeffSaturate[i][j] * v);
        }

        private Bitmap Apply2(Bitmap bitmap, Rectangle bounds)
        {
            // An empty values list leaves the bitmap untouched.
            if (this.values.Length == 0) return bitmap;
            float v = this.values[0];
            float m00 = CalcHue(0, 0, v);
            float m01 = CalcHue(0, 1, v);
            float m02 = CalcHue(0, 2, v);
            float m10 = CalcHue(1, 0, v);
            float m11 = CalcHue(1, 1, v);
            float m12 = CalcHue(1, 2, v);
            float m20 = CalcHue(2, 0, v);
            float m21 = CalcHue(2, 1, v);
            float m22 = CalcHue(2, 2, v);
            var matrixValues = new float[][]{
                new float[5]{ m00, m01, m02, 0, 0 },
                new float[5]{ m10, m11, m12, 0, 0 },
                new float[5]{ m20, m21, m22, 0, 0 },
                new float[5]{ 0, 0, 0, 1, 0},
                new float[5]{ 0, 0, 0, 0, 1 }
            };
            return CalculateFilter(bitmap, bounds, matrixValues);
        }

        private float CalcHue2(int i, int j, float hue)
        {
            // The hueRotate value is in degrees; Math.Cos and Math.Sin take radians.
            hue = (float)(hue * Math.PI / 180);
            return (float)(matriceSaturate[i][j] + Math.Cos(hue) * coeffSaturate[i][j] + Math.Sin(hue) * coeffHue[i][j]);
        }

        private Bitmap Apply3(Bitmap bitmap, Rectangle bounds)
        {
            if (this.values.Length == 0) return bitmap;
            float v = this.values[0];
            float hue = v;
            float m00 = CalcHue2(0, 0, hue);
            float m01 = CalcHue2(0, 1, hue);
            float m02 = CalcHue2(0, 2, hue);
            float m10 = CalcHue2(1, 0, hue);
            float m11 = CalcHue2(1, 1, hue);
            float m12 = CalcHue2(1, 2, hue);
            float m20 = CalcHue2(2, 0, hue);
            float m21 = CalcHue2(2, 1, hue);
            float m22 = CalcHue2(2, 2, hue);
            var matrixValues = new float[][]{
                new float[5]{ m00, m01, m02, 0, 0 },
                new float[5]{ m10, m11, m12, 0, 0 },
                new float[5]{ m20, m21, m22, 0, 0 },
                new float[5]{ 0, 0, 0, 1, 0}, 
                new float[5]{ 0, 0, 0, 0, 1 }
            };
            return CalculateFilter(bitmap, bounds, matrixValues);
        }

        private Bitmap Apply4(Bitmap bitmap, Rectangle bounds)
        {
            // Luminance weights that move RGB brightness into alpha; the colour rows stay zero, so
            // RGB becomes black.
            float matteR = 0.2125f, matteG = 0.7154f, matteB = 0.0721f;
            var matrixvalues = new float[][]{
                new float[5],
                new float[5],
                new float[5],
                new float[5]{ matteR, matteG, matteB, 0, 0 }, 
                new float[5]{ 0, 0, 0, 0, 1 }
            };
            return CalculateFilter(bitmap, bounds, matrixvalues);
        }
    }
}
