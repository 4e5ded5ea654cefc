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
    /// Applies an SVG feConvolveMatrix effect; pixels outside the clipped region come back zeroed.
    /// </summary>
    internal class ConvolveMatrixPrimitive : FilterPrimitive
    {

        internal enum EdgeMode
        {
            Duplicate,
            Wrap,
            None
        }

        private float divisor;
        private float bias;
        private float[] order = new float[] { 3, 3 };
        private float[][] M = new float[][] { };
        private int targetX, targetY;
        private EdgeMode edgeMode;
        private bool preserveAlpha;
        private float[] kernelUnitLength = new float[2];

        internal ConvolveMatrixPrimitive(XmlElement node)
            : base(node)
        {
            m_strName = "feConvolveMatrix";
            string strOrder = node.GetAttribute("order");
            // A missing order gives { 3 }, the default 3x3 kernel.
            var os = string.IsNullOrEmpty(strOrder) ? new float[] { 3 } : FilterUtilities.ConvertSVGToFloats(0, strOrder);
            switch (os.Length)
            {
                case 1:
                    this.order = new float[] { os[0], os[0] };
                    break;
                case 2:
                    this.order = os;
                    break;
                default:
                    // Reached only for an empty parse result, which falls back to 3x3; extra
                    // numbers beyond two are ignored.
                    this.order = (os.Length > 2) ? new float[] { os[0], os[1] } : new float[] { 3, 3 };
                    break;
            }

            string m = node.GetAttribute("kernelMatrix");
            if (!string.IsNullOrEmpty(m))
            {
                var matrix = FilterUtilities.ConvertSVGToFloats(0, m);
                string divisorstr = node.GetAttribute("divisor");
                if (!string.IsNullOrEmpty(divisorstr))
                {
                    this.divisor = FilterUtilities.ParseFloat(divisorstr);
                }
                else
                {
                    // With no divisor attribute, the divisor is the sum of all kernel values; a
                    // zero sum becomes 1 so the division stays defined.
                    for (int i = 0; i < matrix.Length; ++i)
                    {
                        this.divisor += (float)matrix[i];
                    }
                }
                if (this.divisor == 0)
                {
                    this.divisor = 1;
                }
                int columns = (int)this.order[0];
                int rows = (int)this.order[1];
                // The kernel is filled only when it has enough numbers for columns*rows; surplus
                // values are ignored. The long product guards against int overflow.
                if (columns > 0 && rows > 0 && (long)columns * rows <= matrix.Length)
                {
                    this.M = new float[rows][];
                    int t = 0;
                    for (int i = 0; i < this.M.Length; i++)
                    {
                        this.M[i] = new float[columns];
                        for (int j = 0; j < this.M[i].Length; ++j)
                        {
                            this.M[i][j] = matrix[t];
                            ++t;
                        }
                    }
                }
            }

            string biasStr = node.GetAttribute("bias");
            if (!string.IsNullOrEmpty(biasStr))
            {
                this.bias = FilterUtilities.ParseFloat(biasStr);
            }

            string targetXStr = node.GetAttribute("targetX");
            if (!string.IsNullOrEmpty(targetXStr))
            {
                // An unparsable targetX keeps the default 0, not the centre.
                int targetX;
                bool result = Int32.TryParse(targetXStr, out targetX);
                if (result)
                {
                    this.targetX = targetX;
                }
            }
            else
            {
                // The default target is the kernel centre. For example, order 3 gives 1, and order
                // 4 gives 2.
                this.targetX = (int)Math.Floor((float)order[0] / 2f);
            }

            string targetYStr = node.GetAttribute("targetY");
            if (!string.IsNullOrEmpty(targetYStr))
            {
                int targetY;
                bool result = Int32.TryParse(targetYStr, out targetY);
                if (result)
                {
                    this.targetY = targetY;
                }
            }
            else
            {
                this.targetY = (int)Math.Floor((float)order[1] / 2f);
            }

            string edgeModeStr = node.GetAttribute("edgeMode");
            // Without an edgeMode attribute the field stays at its default, Duplicate.
            if (!string.IsNullOrEmpty(edgeModeStr))
            {
                switch (edgeModeStr.Trim())
                {
                    case "wrap":
                        this.edgeMode = EdgeMode.Wrap;
                        break;
                    case "none":
                        this.edgeMode = EdgeMode.None;
                        break;
                    default:
                       this.edgeMode = EdgeMode.Duplicate;
                        break;
                }
            }

            string kernelUnitLengthStr = node.GetAttribute("kernelUnitLength");
            var ks = string.IsNullOrEmpty(kernelUnitLengthStr) ? new float[]{ 1 } : FilterUtilities.ConvertSVGToFloats(0, kernelUnitLengthStr);
            switch (ks.Length)
            {
                case 1:
                    this.kernelUnitLength = new float[] { ks[0], ks[0] };
                    break;
                case 2:
                    this.kernelUnitLength = ks;
                    break;
                default:
                    this.kernelUnitLength = (ks.Length > 2) ? new float[] { ks[0], ks[1] } : new float[] { 1, 1 };
                    break;
            }
           
            string preserveStr = node.GetAttribute("preserveAlpha");
            if (!string.IsNullOrEmpty(preserveStr))
            {
                // Only the exact text "true" turns on alpha preservation.
                this.preserveAlpha = preserveStr.Trim() == "true";
            }
        }

        internal Bitmap Apply(Bitmap bitmap, RectangleF bounds, float scale)
        {
            RectangleF new_bounds = ToClipBounds(bounds, scale);
            return Apply(bitmap, new_bounds);
        }

        private Bitmap Apply(Bitmap source, RectangleF bounds)
        {
            // A kernel whose shape does not match order, including one never built, leaves the
            // image unchanged.
            if (M.Length == 0 || M.Length != (int)order[1] || M[0].Length != (int)order[0])
            {
                return source;
            }
            Size size = source.Size;
            byte[] srcbuffer = FilterUtilities.UnmanagedBitmapToByteArray(source);
            byte[] buffer = new byte[srcbuffer.Length];
            int stride = buffer.Length / source.Height;

            for (int i = 0; i < buffer.Length; i += 4)
            {
                int y =  i / stride;
                int x = y > 0 ? (i % (y * stride)) / 4 : i / 4;

                if (bounds.Contains(x, y))
                {
                    float outR = 0, outG = 0, outB = 0, outA = 0;
                    for (int n = 0; n < order[1]; n++)
                    {
                        for (int m = 0; m < order[0]; m++)
                        {
                            int newX = x - targetX + m;
                            int newY = y - targetY + n;
                            // GetIndex returns -1 under edge mode none, so those samples are
                            // skipped.
                            int j = GetIndex(stride, newX, newY, buffer.Length, size);
                            if (j >= 0 && j < buffer.Length)
                            {
                                // The kernel is read in reverse in both axes, as true convolution
                                // requires.
                                float kf = M[(int)(order[1] - n - 1)][(int)(order[0] - m - 1)];
                                // Sums are taken in the buffer's byte order (B, G, R, A), under
                                // the R/G/B names.
                                outR += srcbuffer[j] * kf;
                                outG += srcbuffer[j + 1] * kf;
                                outB += srcbuffer[j + 2] * kf;
                                if (!preserveAlpha)
                                {
                                    outA += srcbuffer[j + 3] * kf;
                                }
                            }
                        }
                    }

                    // Bias (in 0..1 units) is added to the divided sum; results clamp to 0..255.
                    buffer[i] = (byte)Math.Max(0, Math.Min(255, outR / divisor + bias * 255));
                    buffer[i + 1] = (byte)Math.Max(0, Math.Min(255, outG / divisor + bias * 255));
                    buffer[i + 2] = (byte)Math.Max(0, Math.Min(255, outB / divisor + bias * 255));
                    buffer[i + 3] = preserveAlpha ? srcbuffer[i + 3] : (byte)Math.Max(0, Math.Min(255, outA / divisor + bias * 255));
                }
            }

            return FilterUtilities.ByteArrayToBitmap(buffer, source.Width, source.Height);
        }

        /// <summary>
        /// Maps a possibly out-of-range pixel to a buffer offset following edgeMode; in-range
        /// pixels map directly.
        /// </summary>
        private int GetIndex(int stride, int x, int y, int length, Size size)
        {
            int xres = 0, yres = 0;
            int index;
            if (x >= 0 && y >= 0 && x < size.Width && y < size.Height)
            {
                index = (y * stride) + (x * 4);
            }
            else
            {
                switch (edgeMode)
                {
                    case EdgeMode.None:
                        return -1;
                    case EdgeMode.Wrap:
                        // Wrap shifts by a single width or height, so an offset larger than the
                        // image still falls outside.
                        if (x < 0) xres = size.Width + x;
                        else if (x >= size.Width) xres = x - size.Width;
                        else xres = x;

                        if (y < 0) yres = size.Height + y;
                        else if (y >= size.Height) yres = y - size.Height;
                        else yres = y;
                        break;
                    default:
                        // Duplicate clamps to the nearest edge pixel.
                        xres = Math.Max(0, Math.Min(x, size.Width - 1));
                        yres = Math.Max(0, Math.Min(y, size.Height - 1));
                        break;
                }
                index = (yres * stride) + (xres * 4);
            }
            return index;
        }
    }
}
