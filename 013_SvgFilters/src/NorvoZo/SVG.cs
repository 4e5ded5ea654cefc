/*
 * Loads an SVG document from a stream and places it inside a viewport, either fitted and centered
 * or at the size the SVG declares. It renders the result through GDI+, either onto a Graphics
 * object or onto a device context handle. The SvgDocument built at load time is reused by every
 * call. FitRectangle does the layout and reports a scale factor. ComputeBounds and both GetBounds
 * overloads wrap FitRectangle, converting between int arrays of the form [left, top, right,
 * bottom] and RectangleF. Each Paint first sets the viewport on the document, then renders, then
 * disposes the per-document background bitmaps.
 */
using System;
using System.Drawing;
using NorvoZo;
using SvgFilters;
using System.Drawing.Imaging;

using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;


namespace NorvoZo
{
    /// <summary>
    /// Provides access to an SVG image. 
    /// The image will be read in upon creation and can be
    /// rendered as often as necessary.
    /// </summary>
    public class SVG
    {
        /// <summary>
        /// Definition.
        /// </summary>
        SvgDocument m_Definition;

        /// <summary>
        /// The metafile handle.
        /// </summary>
        IntPtr m_hMetafile;

        /// <summary>
        /// The dpi.
        /// </summary>
        float m_fltDpi = 96f;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NorvoZo.SVG" /> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <example>This sample demonstrates how to use the
        /// <see cref="NorvoZo.SVG" /> class.
        /// <code>
        /// <![CDATA[
        /// // load the SVG file into a stream
        /// System.IO.FileStream aFileStream = System.IO.File.Open(
        ///     "image.svg", System.IO.FileMode.Open);
        /// // initialize the SVG class instance from the file stream
        /// NorvoZo.SVG aSVG = new NorvoZo.SVG(aFileStream);
        /// // close the file stream
        /// aFileStream.Close();
        /// // get the bounding rectangle
        /// RectangleF aBounds = aSVG.GetBounds(new RectangleF(0, 0, 100, 100));
        /// ]]>
        /// </code>
        /// </example>
        public SVG(System.IO.Stream stream)
        {
            // XmlDocument receiving the loaded XML; it is not used after the call.
            XmlDocument aXmlSvgDocumenet;
            // With XmlResolver set to null, the reader resolves no external DTDs or entities while
            // reading the stream.
            var aXmlReader = new System.Xml.XmlTextReader(stream);
            aXmlReader.XmlResolver = null;
            // Returns the root element, or null when no usable SVG root was read.
            var aXmlSvgRootNode = FilterUtilities.ReadRootElement(aXmlReader, out aXmlSvgDocumenet
                );

            // Without a root element, m_Definition is left unset and no document is parsed.
            if (aXmlSvgRootNode != null)
            {
                // The document is created with a fresh default ImageSetting and then filled by
                // FilterUtilities.Parse from the same root node.
                m_Definition = new SvgDocument(aXmlSvgRootNode, new ImageProvider.ImageSetting());
                FilterUtilities.Parse(m_Definition, aXmlSvgRootNode);
            }

        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NorvoZo.SVG"/> class.
        /// </summary>
        /// <param name="hMetafile">The metafile.</param>
        /// <param name="dpi">The dpi.</param>
        public SVG(IntPtr hMetafile, float dpi)
        {
            // Only the handle and dpi are stored; no SvgDocument is built on this path.
            m_hMetafile = hMetafile;
            m_fltDpi = dpi;
        }

        /// <summary>
        /// Gets or sets the FitToCanvas property.
        /// </summary>
        /// <example>This sample demonstrates how to use the
        /// <see cref="NorvoZo.SVG.FitToCanvas"/> property.
        /// <code lang="C#">
        /// <![CDATA[
        /// NorvoZo.SVG aSVG = new NorvoZo.SVG(aFileStream);
        /// aSVG.FitToCanvas = false;
        /// ]]>
        /// </code>
        /// </example>
        public bool FitToCanvas
        {
            get
            {
                return m_blnFitToCanvas;
            }
            set
            {
                m_blnFitToCanvas = value;
            }
        }
        /// <summary>
        /// Fitting is on by default, so a new instance scales the image into the viewport unless
        /// the caller turns it off.
        /// </summary>
        bool m_blnFitToCanvas = true;

        /// <summary>
        /// Gets a value indicating whether the image
        /// provider applies image processing. Always
        /// <b>false</b>.
        /// </summary>
        public bool AppliesImageProcessing
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the output bounding rectangle for a given
        /// view port. This method supports bounding rectangle
        /// calculation > int.MaxValue.
        /// </summary>
        /// <param name="viewPort">Int array view port [left, top, right, bottom].</param>
        /// <param name="bounds">Output variable, array reference [left, top, right, bottom].</param>
        public void GetBounds(ref int[] viewPort, ref int[] bounds)
        {
            float scaleFactor;
            ComputeBounds(ref viewPort, ref bounds, out scaleFactor);
        }

        /// <summary>
        /// Gets the output bounding rectangle for a given
        /// view port. Returns the scale factor the image would be scaled.
        /// </summary>
        /// <param name="viewPort">Int array view port [left, top, right, bottom].</param>
        /// <param name="bounds">Output variable, array reference [left, top, right, bottom].</param>
        /// <param name="scaleFactor">Output variable scale factor.</param>
        internal void ComputeBounds(ref int[] viewPort, ref int[] bounds, out float scaleFactor)
        {
            // The factor is 1 whenever the inputs are rejected, and the bounds array is then left
            // unchanged.
            scaleFactor = 1f;

            // Both arrays must hold at least four entries in the order [left, top, right, bottom];
            // extra entries are ignored.
            if (viewPort != null && viewPort.Length >= 4 &&
                bounds != null && bounds.Length >= 4)
            {
                int aLeft = viewPort[0];
                int aTop = viewPort[1];
                // Width and height are differences of the edges, so a reversed or zero-width
                // viewport is skipped rather than mirrored.
                int aWidth = viewPort[2] - viewPort[0];
                int aHeight = viewPort[3] - viewPort[1];

                if (aWidth > 0 && aHeight > 0)
                {
                    RectangleF aView = new RectangleF(
                        (float)aLeft, (float)aTop,
                        (float)aWidth, (float)aHeight);

                    // The layout is done in floats, so large values are scaled as floats rather
                    // than in int arithmetic.
                    RectangleF aRect = this.FitRectangle(aView, out scaleFactor);

                    // Left and top are rounded to the nearest pixel, while right and bottom are
                    // rounded up. A rectangle from 10.4 to 50.2 becomes bounds 10 to 51, so the
                    // fractional edge stays inside.
                    bounds[0] = (int)Math.Round((double)aRect.Left);
                    bounds[1] = (int)Math.Round((double)aRect.Top);
                    bounds[2] = (int)Math.Ceiling((double)aRect.Right);
                    bounds[3] = (int)Math.Ceiling((double)aRect.Bottom);
                }
            }
        }

        /// <summary>
        /// Gets the output bounding rectangle for a given view port.
        /// </summary>
        /// <param name="viewPort">View port rectangle</param>
        /// <returns>Rectangle area of the image on success, otherwise the passed view port</returns>
        public System.Drawing.RectangleF GetBounds(RectangleF viewPort)
        {
            float scaleFactor;
            return this.FitRectangle(viewPort, out scaleFactor);
        }

        /// <summary>
        /// Gets the output bounding rectangle for a given view port.
        /// Returns the scale factor the image would be scaled.
        /// </summary>
        /// <param name="viewPort">View port rectangle</param>
        /// <param name="scaleFactor">Output variable scale factor</param>
        /// <returns>Rectangle area of the image on success, otherwise the passed view port</returns>
        internal System.Drawing.RectangleF FitRectangle(RectangleF viewPort, out float scaleFactor)
        {
            // Starts from the viewport size. When the SVG declares no width, no height and no
            // viewBox, that size is returned with a scale of 1 and no centering offset.
            SizeF newSize = viewPort.Size;
            // Without a loaded document (no usable SVG root, or the metafile constructor) the
            // viewport itself is the answer, at a scale of 1.
            if (m_Definition == null)
            {
                scaleFactor = 1f;
                return viewPort;
            }
            // Only the viewBox size matters here; its origin is not used for layout.
            SizeF? imageSize = m_Definition.ViewBoxAttribute != null ? m_Definition.ViewBoxAttribute.Value.Size : (SizeF?)null;
            scaleFactor = 1f;

            // The branches are chosen by what the SVG declares. Declared width or height takes
            // precedence over the viewBox for the output size.
            if (m_Definition.HasWidth || m_Definition.HasHeight)
            {
                float width = 0f;
                float height = 0f;

                if (m_Definition.HasWidth)
                {
                    // The declared length is converted using the viewport width as the reference
                    // length and 16 as the default font size. The height uses the viewport height
                    // in the same way.
                    width = FilterUtilities.ToPixels(new SvgLength(
                        m_Definition.WidthAttribute), newSize.Width, 16f);
                }

                if (m_Definition.HasHeight)
                {
                    height = FilterUtilities.ToPixels(new SvgLength(
                        m_Definition.HeightAttribute), newSize.Height, 16f);
                }

                // A missing width is derived from the height and the viewBox aspect ratio. For
                // example, a 200x100 viewBox with height 50 gives 50/100 = 0.5, so the width is
                // 200*0.5 = 100.
                if (!m_Definition.HasWidth)
                {
                    if (m_Definition.ViewBoxAttribute != null)
                    {
                        // Reached only when the height is declared, because this branch requires
                        // at least one of width and height.
                        float aY = height / imageSize.Value.Height;
                        float aX = imageSize.Value.Width * aY;

                        width = aX;
                    }
                    else
                    {
                        width = viewPort.Width;
                    }
                }
                // The missing height is derived the same way from the width, or taken from the
                // viewport when there is no viewBox.
                if (!m_Definition.HasHeight)
                {
                    if (imageSize != null)
                    {
                        // For example, a viewBox of 100x200 with width 40 gives 0.4, so the height
                        // is 80.
                        float aX = width / imageSize.Value.Width;
                        float aY = imageSize.Value.Height * aX;

                        height = aY;
                    }
                    else
                    {
                        height = viewPort.Height;
                    }
                }

                // In this branch only the factor is computed; the size stays the declared one.
                // With a 400x300 viewport and 200x100 resolved, the factor is min(2, 3) = 2, while
                // the returned size remains 200x100.
                if (FitToCanvas)
                {
                    float aX = viewPort.Width / width;
                    float aY = viewPort.Height / height;
                    scaleFactor = Math.Min(aX, aY);
                }
                // The smaller ratio is chosen so that a later scaling keeps the aspect ratio and
                // fits both dimensions.
                newSize = new SizeF(width, height);
            }
            else if (imageSize != null)
            {
                // With only a viewBox, fitting scales the size itself. For a 300x200 viewport and
                // a 100x100 viewBox, the ratios are 3 and 2, so the factor is 2 and the size
                // becomes 200x200.
                float aX = FitToCanvas ? viewPort.Width / imageSize.Value.Width : 1;
                float aY = FitToCanvas ? viewPort.Height / imageSize.Value.Height : 1;

                scaleFactor = Math.Min(aX, aY);

                // With fitting off, the factor is 1 and the image keeps its viewBox size in
                // pixels.
                newSize = new SizeF((imageSize.Value.Width * scaleFactor),
                    imageSize.Value.Height * scaleFactor);
            }

            // align picture to center
            PointF newLocation = new PointF(viewPort.X, viewPort.Y);
            // Each axis is centered when fitting is on or that dimension was not declared. A
            // declared size with fitting off stays at the viewport's left or top edge. In the
            // 300x200 example with a 200x200 image, X moves by 150 - 100 = 50 and Y by 0. A size
            // larger than the viewport gives a negative offset.
            newLocation.X += (FitToCanvas || !m_Definition.HasWidth) ? viewPort.Width / 2 - newSize.Width / 2 : 0;
            newLocation.Y += (FitToCanvas || !m_Definition.HasHeight) ? viewPort.Height / 2 - newSize.Height / 2 : 0;

            return new RectangleF(newLocation, newSize);
        }

        /// <summary>
        /// Converts the SVG image into GDI+ calls.
        /// </summary>
        /// <param name="g">The GDI+ context.</param>
        /// <param name="viewPort">The view port.</param>
        public void Paint(Graphics g, RectangleF viewPort)
        {
            // Nothing was loaded, so nothing is painted.
            if (m_Definition == null)
                return;

            // set the viewport
            m_Definition.UpdateLayout(viewPort, !FitToCanvas);

            // set the clip area.
            m_Definition.Draw(g, viewPort, true);

            // Clear up the memory
            for (int iLoop = 0; iLoop < m_Definition.BitmapCount; iLoop++)
            {
                // Frees every background bitmap counted through enable-background="new" (indices 0
                // to BitmapCount-1; a slot no drawing used stays null) and clears each slot, so no
                // GDI+ bitmap outlives this paint.
                m_Definition.Bitmaps[iLoop]?.Dispose();
                m_Definition.Bitmaps[iLoop] = null;
            }
        }

        /// <summary>
        /// This method converts the SVG file to a Windows GDI context.
        /// </summary>
        /// <param name="hDC">The object's hDC.</param>
        /// <param name="viewPort">The view port.</param>
        public void Paint(IntPtr hDC, ref int[] viewPort)
        {
            // The Graphics object wraps the caller's device context and is disposed here, but the
            // hDC itself stays owned by the caller.
            Graphics aGraphics = global::System.Drawing.Graphics.FromHdc(hDC);

            if (aGraphics != null)
            {
                // Pixel units make the integer viewport coordinates map one to one onto device
                // pixels, whatever the context's default page unit.
                aGraphics.PageUnit = GraphicsUnit.Pixel;
                this.Paint(aGraphics, ref viewPort);
                aGraphics.Dispose();
            }
        }

        /// <summary>
        /// Paints the specified g.
        /// </summary>
        /// <param name="g">The g.</param>
        /// <param name="viewPort">The view port.</param>
        void Paint(Graphics g, ref int[] viewPort)
        {
            // Applies the same rule as ComputeBounds: a null or short array, or a non-positive
            // width or height, paints nothing and raises no error.
            if (viewPort != null && viewPort.Length >= 4)
            {
                int aLeft = viewPort[0];
                int aTop = viewPort[1];
                int aWidth = viewPort[2] - viewPort[0];
                int aHeight = viewPort[3] - viewPort[1];

                if (aWidth > 0 && aHeight > 0)
                {
                    // The viewport is converted to [left, top, width, height] form before
                    // delegating to the RectangleF overload, which sets the viewport, renders and
                    // frees the bitmaps.
                    RectangleF aView = new RectangleF(aLeft, aTop, aWidth, aHeight);
                    this.Paint(g, aView);
                }
            }
        }
    }
}
