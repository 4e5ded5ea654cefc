/*
 * Holds the cascaded presentation state for one SVG node: opacity, the active filter, font size,
 * the background-bitmap index and a clip-path reference. A state is built in one of three ways:
 * from an XML element under a parent state, from a filter definition under a parent state, or as a
 * copy of another state. Opacity and font size come from the caller or the parent when the node
 * does not set them. The filter and bitmapIndex are taken from the parent. Building from XML also
 * adds the new state to the parent's children list. It bumps the shared SvgDocument.BitmapCount
 * whenever the element declares enable-background="new".
 */
using System;
using System.Collections.Generic;

namespace SvgFilters
{
    /// <summary>
    /// Stores properties of a style. (Specs: 12.35.3 Grouping element: ‘g’ element) e.a...
    /// </summary>
    internal class LightingState : SvgNode
    {
        /// <summary>
        /// The xml element the style was created from.
        /// </summary>
        System.Xml.XmlNode node;

        /// <summary>
        /// (Specs 17.3.5 Grouping properties: Main entry “opacity”) 
        /// </summary>
        string opacity;

        /// <summary>
        /// Stores the filter of the style.
        /// </summary>
        private KernelCell filter;

        /// <summary>
        /// (Specs 11.3.8 Sample style sheet) 
        /// </summary>
        List<SvgShape> elements = new List<SvgShape>();

        /// <summary>
        /// Initializes the font-size with the default font size.
        /// </summary>
        private float fontSize = 16f;

        /// <summary>
        /// Reads return whatever was stored; the constructors write the field directly, so only
        /// values assigned through this setter are trimmed.
        /// </summary>
        internal string Opacity
        {
            get { return this.opacity; }
            // Surrounding whitespace is stripped so later parsing of the opacity value sees only
            // the number.
            set { this.opacity = value.Trim(); }
        }

        /// <summary>
        /// The definitional pre attributes.
        /// </summary>
        internal List<SvgShape> Elements
        {
            get { return elements; }
        }

        /// <summary>
        /// The filter of the style.
        /// </summary>
        internal KernelCell Filter
        {
            get { return filter; }
        }

        /// <summary>
        /// Returns the font size.
        /// </summary>
        internal float FontSize
        {
            get { return fontSize; }
        }

        /// <summary>
        /// (Specs: 12.35.3 Grouping element: ‘g’ element) e.a...
        /// </summary>
        List<LightingState> children = new List<LightingState>();

        /// <summary>
        /// Initializes an empty style.
        /// </summary>
        internal LightingState()
        {
        }

        /// <summary>
        /// Initializes a style as a copy of the passed style.
        /// </summary>
        /// <param name="style">Definitional pre attributes</param>
        internal LightingState(LightingState style)
        {
            // The copy starts with fresh lists and the default size of 16, so a null source yields
            // an empty state with default font size.
            this.elements = new List<SvgShape>();
            this.fontSize = 16f;
            children = new List<LightingState>();

            // The children list of the source is not carried over, and node and reference are left
            // unset on the copy.
            if (style != null)
            {
                // Each shape is cloned so edits to the copy's Elements never reach the source's
                // list entries.
                foreach (SvgShape attribute in style.Elements)
                {
                    var aXmlCssAttributeCopy = attribute.Clone() as SvgShape;
                    // A cloned shape with no identifier of its own takes the identifier of the
                    // style it came from, so it still points back to that style.
                    if (string.IsNullOrEmpty(attribute.Identifier))
                    {
                        aXmlCssAttributeCopy.Identifier = style.Identifier;
                    }

                    this.elements.Add(aXmlCssAttributeCopy);
                }


                // Opacity is copied as a string, while Filter is shared by reference, so both
                // states see the same KernelCell object.
                this.opacity = style.Opacity;
                this.filter = style.Filter;
                //font-size is inheritable
                this.fontSize = style.FontSize;
                // The copy keeps the source's background bitmap slot instead of allocating a new
                // one.
                bitmapIndex = style.BitmapIndex;
            }
        }

        /// <summary>
        /// Initializes a style based on the passed style xml element. 
        /// The default font size is the actual font size set in the parent svg element.
        /// </summary>
        /// <param name="xmlstyleElement">The xml style element.</param>
        /// <param name="parentStyle">The parent csss style or nothing on the root node.</param>
        /// <param name="actualFontSize">The default font size. </param>
        /// <param name="document">The document that counts the background bitmaps.</param>
        internal LightingState(System.Xml.XmlNode xmlstyleElement, LightingState parentStyle, float actualFontSize, SvgDocument document)
        {
            // The caller's font size is kept as given; unlike the copy constructor, this path
            // never inherits font size from parentStyle.
            this.node = xmlstyleElement;
            this.fontSize = actualFontSize;

            // One local is reused for the opacity, enable-background and clip-path attribute
            // lookups in turn.
            System.Xml.XmlAttribute aOpacityXmlAttribute = null;

            //parse opacity value 
            aOpacityXmlAttribute = node.Attributes["opacity"];
            // An explicit attribute wins, even an empty one; only when the attribute is absent
            // does a non-empty parent opacity cascade down.
            if (aOpacityXmlAttribute != null)
            {
                this.opacity = aOpacityXmlAttribute.Value;
            }
            else
            {
                // At the root (parentStyle null) with no attribute, opacity stays null.
                if (parentStyle != null)
                {
                    if (!string.IsNullOrEmpty(parentStyle.Opacity))
                    {
                        this.opacity = parentStyle.Opacity;
                    }
                }
            }

            //cascade filter to children
            if (parentStyle != null)
            {
                // Inheriting the parent's filter and bitmapIndex here, before enable-background is
                // read, is what lets this element's own enable-background="new" replace the
                // inherited index below.
                this.filter = parentStyle.Filter;
                //add the current node to the list of children
                parentStyle.children.Add(this);

                //cascade background index to children
                bitmapIndex = parentStyle.BitmapIndex;
            }

            //find the enable-background attribute
            //note that this is not within an css style attribute
            //but a seperate xml element attribute
            aOpacityXmlAttribute = xmlstyleElement.Attributes["enable-background"];
            // Only values starting with "new" allocate a bitmap. Any other value, such as
            // "accumulate", keeps the inherited index.
            if (aOpacityXmlAttribute != null)
            {
                string aEnableBackgroundValue = aOpacityXmlAttribute.Value;
                if (!string.IsNullOrEmpty(aEnableBackgroundValue))
                {
                    // The shared counter is advanced and this node takes its last slot. If
                    // BitmapCount was 2, it becomes 3 and bitmapIndex becomes 2, and the children
                    // built later under this state inherit index 2.
                    if (aEnableBackgroundValue.StartsWith("new"))
                    {
                        //enable background set 
                        //style created
                        document.BitmapCount++;

                        //set new mask number
                        bitmapIndex = document.BitmapCount - 1;

                    }
                }
            }
            // The clip-path value is stored unparsed in reference; resolving it to a clip element
            // happens elsewhere.
            aOpacityXmlAttribute = xmlstyleElement.Attributes["clip-path"];
            if (aOpacityXmlAttribute != null)
            {
                reference = aOpacityXmlAttribute.Value;
            }
            

        }

        /// <summary>
        /// Initializes a style based on the passed filter and the parent node.
        /// The default font size is the actual font size set in the parent svg element.
        /// </summary>
        /// <param name="definition">The filter.</param>
        /// <param name="parentStyle">The parent style or nothing on the root node.</param>
        /// <param name="actualFontSize">The default font size. </param>
        internal LightingState(KernelCell definition, LightingState parentStyle, float actualFontSize)
        {
            // This path sets no XML node and does not register itself in the parent's children
            // list.
            this.filter = definition;
            //font size 
            this.fontSize = actualFontSize;

            //cascade for other child styles
            if (parentStyle != null)
            {
                // Only opacity and the bitmap index cascade here. The parent's filter is ignored
                // because the passed definition replaces it.
                if (!string.IsNullOrEmpty(parentStyle.Opacity))
                {
                    this.opacity = parentStyle.Opacity;
                }

                //cascade enable background
                bitmapIndex = parentStyle.BitmapIndex;
            }
        }

        /// <summary>
        /// Cloning goes through the copy constructor, so the clone gets deep-copied elements but a
        /// shared filter.
        /// </summary>
        internal override SvgNode Clone()
        {
            return new LightingState(this);
        }
    }
}
