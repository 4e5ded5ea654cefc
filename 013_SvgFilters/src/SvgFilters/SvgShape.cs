using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using NorvoZo;

namespace SvgFilters
{
    /// <summary>
    /// A drawable node holding either a vector path with stroke and fill, or a picture with bounds.
    /// </summary>
    internal class SvgShape : SvgNode
    {
        #region private vars
        private GraphicsPath path;
        private Image picture;
        private NorvoZo.ITransformAttribute[] transforms;
        private NorvoZo.Def stroke;
        private NorvoZo.Def fill;
        private RectangleF bounds;
        private SizeF size;
        private float scale;
        #endregion
        #region internaler Daten

        /// <summary>
        /// Ruft den Graphics Path mit dem Shape
        /// der Grafik ab, welche gezeichnet wird.
        /// </summary>
        internal GraphicsPath Path
        {
            get
            {
                return path;
            }
        }

        /// <summary>
        /// Ruft das Bild der Grafik ab, welches gezeichnet wird.
        /// </summary>
        internal Image Picture
        {
            get
            {
                return picture;
            }
        }

        /// <summary>
        /// Ruft die Transformationsattribute der Grafik ab.
        /// </summary>
        internal NorvoZo.ITransformAttribute[] Transforms
        {
            get
            {
                return transforms;
            }
        }

        /// <summary>
        /// Ruft die Stroke-Attribute der Grafik ab.
        /// </summary>
        internal NorvoZo.Def Stroke
        {
            get
            {
                return stroke;
            }
        }

        /// <summary>
        /// Ruft die Fill-Attribute der Grafik ab.
        /// </summary>
        internal NorvoZo.Def Fill
        {
            get
            {
                return fill;
            }
        }

        internal SizeF Size
        {
            get
            {
                return size;
            }
        }

        internal RectangleF Bounds
        {
            get
            {
                return bounds;
            }
        }

        internal float Scale
        {
            get
            {
                return scale;
            }
        }
        #endregion

        #region c'tor
        internal SvgShape(GraphicsPath path, NorvoZo.ITransformAttribute[] transforms, NorvoZo.Def stroke, NorvoZo.Def fill, SizeF size, float scale)
        {
            this.path = path;
            this.transforms = transforms;
            this.stroke = stroke;
            this.fill = fill;
            this.size = size;
            this.scale = scale;
        }

        internal SvgShape(string imageData, RectangleF bounds, NorvoZo.ITransformAttribute[] transforms)
        {
            this.picture = this.DecodeImage(imageData);
            this.transforms = transforms;
            this.bounds = bounds;
        }

        internal SvgShape(Image picture, RectangleF bounds, NorvoZo.ITransformAttribute[] transforms)
        {
            this.picture = picture;
            this.transforms = transforms;
            this.bounds = bounds;
        }

        /// <summary>
        /// Throws FormatException on invalid base64.
        /// </summary>
        public Image DecodeImage(string imageData)
        {
            byte[] bytes = Convert.FromBase64String(imageData);

            // Image.FromStream expects its stream to remain open for the image's lifetime, so the
            // stream is left to the image.
            MemoryStream stream = new MemoryStream(bytes, 0, bytes.Length);
            return Image.FromStream(stream, true);
        }
        #endregion

        internal override SvgNode Clone()
        {
            // Paths are cloned because drawing transforms them in place. Pictures and transform
            // arrays are shared with the original.
            SvgNode clone = this.picture != null ? new SvgShape(this.picture, bounds, transforms) :
                new SvgShape((this.path as GraphicsPath).Clone() as GraphicsPath,
                transforms, stroke, fill, size, scale) as SvgNode;

            clone.BitmapIndex = base.BitmapIndex;
            clone.Reference = base.Reference;

            return clone;
        }
    }
}
