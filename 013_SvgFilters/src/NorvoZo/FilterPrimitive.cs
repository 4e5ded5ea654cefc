/*
 * Base for all filter primitives. It parses the attributes every primitive shares: the subregion
 * (x, y, width, height) and the input and result names that link primitives together. Subclasses
 * parse their own parameters from the same element and set m_strName. ToClipBounds turns the
 * stored subregion into a pixel rectangle inside a given bounds rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SvgFilters;

namespace NorvoZo
{
    /// <summary>
    /// FilterPrimitive
    /// </summary>
    internal abstract class FilterPrimitive
    {
        /// <summary>
        /// The m_crX.
        /// </summary>
        protected SvgCoordinate m_crX;

        /// <summary>
        /// The m_crY.
        /// </summary>
        protected SvgCoordinate m_crY;

        /// <summary>
        /// The m_lngWidth.
        /// </summary>
        protected SvgLength m_lngWidth;

        /// <summary>
        /// The m_lngHeight.
        /// </summary>
        protected SvgLength m_lngHeight;

        /// <summary>
        /// The m_strResult.
        /// </summary>
        string m_strResult;

        /// <summary>
        /// The m_strName.
        /// </summary>
        protected string m_strName;

        /// <summary>
        /// The m_strIn.
        /// </summary>
        string m_strIn = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="NorvoZo.FilterPrimitive"/> class.
        /// </summary>
        internal FilterPrimitive()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NorvoZo.FilterPrimitive"/> class.
        /// </summary>
        /// <param name="node"></param>
        internal FilterPrimitive(System.Xml.XmlElement node)
        {
            // XmlElement.GetAttribute returns an empty string for a missing attribute, so each
            // check below tests for emptiness, not null.
            string aXPosition = node.GetAttribute("x");
            string aYPosition = node.GetAttribute("y");
            string aWidth = node.GetAttribute("width");
            string aHeight = node.GetAttribute("height");
            string aIn = node.GetAttribute("in");

            // In stays an empty string when absent, never null.
            if (!string.IsNullOrEmpty(aIn))
            {
                m_strIn = aIn;
            }

            // Result stays null when absent, so a primitive without a result name exposes null.
            string aResult = node.GetAttribute("result");
            if (!string.IsNullOrEmpty(aResult))
            {
                m_strResult = aResult;
            }


            // Missing x and y default to 0 percent, and missing width and height to 100 percent. A
            // primitive with none of these attributes therefore covers the whole area it is
            // measured against.
            m_crX = string.IsNullOrEmpty(aXPosition) ?
                new SvgCoordinate(0, SvgLength.LengthUnit.Percent) : new SvgCoordinate(aXPosition);
            m_crY = string.IsNullOrEmpty(aYPosition) ?
                new SvgCoordinate(0, SvgLength.LengthUnit.Percent) : new SvgCoordinate(aYPosition);
            m_lngWidth = string.IsNullOrEmpty(aWidth) ?
                new SvgLength(100, SvgLength.LengthUnit.Percent) : new SvgLength(aWidth);
            m_lngHeight = string.IsNullOrEmpty(aHeight) ?
                new SvgLength(100, SvgLength.LengthUnit.Percent) : new SvgLength(aHeight);
        }

        /// <summary>
        /// The Name.
        /// </summary>
        internal string Name
        {
            get { return this.m_strName; }
        }


        /// <summary>
        /// The In.
        /// </summary>
        internal string In
        {
            get { return m_strIn; }
        }

        /// <summary>
        /// The Result.
        /// </summary>
        internal string Result
        {
            get { return m_strResult; }
        }

        /// <summary>
        /// Converts values and returns a rectangle in pixel.
        /// </summary>
        /// <param name="filterPathBounds">Calculation rectangle.</param>
        /// <param name="fontSize">Font size</param>
        /// <returns>Rectangle of filter</returns>
        internal RectangleF ToClipBounds(RectangleF filterPathBounds, float fontSize)
        {
            float aX, aY, aWidth, aHeight;
            // A percentage coordinate is shifted by the bounds origin and then converted with the
            // bounds' width (or height) as the reference length. A coordinate in any other unit is
            // converted the same way without the shift.
            aX = (m_crX.Length.Unit == SvgLength.LengthUnit.Percent ? filterPathBounds.X : 0) + FilterUtilities.ToPixels(
                m_crX, filterPathBounds.Width, fontSize);

            aY = (m_crY.Length.Unit == SvgLength.LengthUnit.Percent ? filterPathBounds.Y : 0) + FilterUtilities.ToPixels(
                m_crY, filterPathBounds.Height, fontSize);

            // Width and height are converted against the bounds' width and height, using the
            // caller's font size for font-relative units.
            aWidth = FilterUtilities.ToPixels(m_lngWidth, filterPathBounds.Width, fontSize);
            aHeight = FilterUtilities.ToPixels(m_lngHeight, filterPathBounds.Height, fontSize);

            return new RectangleF(aX, aY, aWidth, aHeight);
        }
    }
}
