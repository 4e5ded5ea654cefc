/*
 * Holds one filter definition: its region (x, y, width, height), its unit mode, and the ordered
 * list of primitives read from the child elements. A filter built from an XML node parses its
 * attributes and child elements once, up front. A filter built from a string holds only that
 * reference and has no region or primitives. The primitives keep document order and are exposed
 * through Primitives, so that whatever consumes them can chain the results through the primitives'
 * In and Result names.
 */
using System;
using System.Collections.Generic;
using NorvoZo;

namespace SvgFilters
{
    /// <summary>
    /// Filter
    /// </summary>
    internal class KernelCell : Def
    {
        /// <summary>
        /// The x coordinate of the filter region.
        /// </summary>
        SvgCoordinate x;

        /// <summary>
        /// The y coordinate of the filter region.
        /// </summary>
        SvgCoordinate y;

        /// <summary>
        /// The width of the filter region.
        /// </summary>
        SvgLength width;

        /// <summary>
        /// The height of the filter region.
        /// </summary>
        SvgLength height;

        /// <summary>
        /// The reference.
        /// </summary>
        string reference;

        /// <summary>
        /// The identifier.
        /// </summary>
        string identifier = "";

        /// <summary>
        /// The filter primitives.
        /// </summary>
        List<FilterPrimitive> primitives = new List<FilterPrimitive>();

        /// <summary>
        /// Whether the filter units are relative to the object bounding box.
        /// </summary>
        bool objectBoundingBoxUnits = true;

        /// <summary>
        /// The filter resolution.
        /// </summary>
        string filterResolution = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="KernelCell"/> class.
        /// </summary>
        /// <param name="filterIndex">Filter Index</param>
        public KernelCell(string filterIndex)
        {
            // Only the reference is set. Identifier stays empty, Primitives stays empty, and the
            // region fields and their getters stay null.
            this.reference = filterIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KernelCell"/> class.
        /// </summary>
        /// <param name="filterNode">Xml node containing filter information</param>
        public KernelCell(System.Xml.XmlNode filterNode)
        {
            // The id attribute is read without a null check, so a filter element must carry one.
            identifier = filterNode.Attributes["id"].Value;
            // Object-bounding-box units apply when filterUnits is absent or is exactly
            // "objectBoundingBox". Any other value, such as "userSpaceOnUse", turns them off.
            this.objectBoundingBoxUnits = ((filterNode.Attributes["filterUnits"] == null) || (filterNode.Attributes["filterUnits"].Value == "objectBoundingBox")) ? true : false;
            // A missing x or y defaults to -10 percent, as in the SVG default filter region, so
            // the region starts a tenth outside the object on each side.
            this.x = filterNode.Attributes["x"] == null ? new SvgCoordinate(-10, SvgLength.LengthUnit.Percent) : new SvgCoordinate(filterNode.Attributes["x"].Value);
            this.y = filterNode.Attributes["y"] == null ? new SvgCoordinate(-10, SvgLength.LengthUnit.Percent) : new SvgCoordinate(filterNode.Attributes["y"].Value);
            // A missing width or height defaults to 120 percent. With the -10 percent origin, the
            // region extends 10 percent past both far edges as well.
            this.width = filterNode.Attributes["width"] == null ? new SvgLength(120, SvgLength.LengthUnit.Percent) : new SvgLength(filterNode.Attributes["width"].Value);
            this.height = filterNode.Attributes["height"] == null ? new SvgLength(120, SvgLength.LengthUnit.Percent) : new SvgLength(filterNode.Attributes["height"].Value);
            // The filterRes value is kept as the raw attribute string, or empty when the attribute
            // is absent.
            this.filterResolution = filterNode.Attributes["filterRes"] == null ? "" : filterNode.Attributes["filterRes"].Value;

            // The loop variable is typed XmlElement, so every child node is cast to an element as
            // it is enumerated.
            foreach (System.Xml.XmlElement c in filterNode.ChildNodes.OfType<System.Xml.XmlElement>())
            {
                // Names are matched case-sensitively against the SVG element names. Unlisted
                // primitives are skipped, and the order of the list follows the order of the
                // elements.
                switch (c.Name)
                {
                    case "feBlend":
                        {
                            primitives.Add(new BlendFilter(c));
                            break;
                        }
                    case "feGaussianBlur":
                        {
                            primitives.Add(new GaussianBlurFilter(c));
                            break;
                        }
                    case "feOffset":
                        {
                            primitives.Add(new OffsetFilter(c));
                            break;
                        }
                    // Both lighting kinds share one class, and the element name is passed along so
                    // it can tell diffuse from specular.
                    case "feDiffuseLighting":
                    case "feSpecularLighting":
                        {
                            primitives.Add(new LightingFilter(c, c.Name));
                            break;
                        }
                    case "feComposite":
                        {
                            primitives.Add(new CompositeFilter(c));
                            break;
                        }
                    case "feMerge":
                        {
                            primitives.Add(new MergeFilter(c));
                            break;
                        }
                    case "feFlood":
                        {
                            primitives.Add(new FloodFilter(c));
                            break;
                        }
                    case "feTurbulence":
                        {
                            primitives.Add(new TurbulenceFilter(c));
                            break;
                        }
                    case "feColorMatrix":
                        {
                            primitives.Add(new ColorMatrixPrimitive(c));
                            break;
                        }
                    case "feConvolveMatrix":
                        {
                            primitives.Add(new ConvolveMatrixPrimitive(c));
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// returns the identifier
        /// </summary>
        public string Identifier
        {
            get
            {
                return this.identifier;
            }
        }

        /// <summary>
        /// The filter primitives.
        /// </summary>
        internal List<FilterPrimitive> Primitives
        {
            // The live list is returned, not a copy, so changes made by callers change this
            // filter's primitive chain.
            get { return this.primitives; }
        }

        /// <summary>
        /// The reference.
        /// </summary>
        internal string Reference
        {
            get { return this.reference; }
        }

        /// <summary>
        /// Whether the filter units are relative to the object bounding box.
        /// </summary>
        internal bool ObjectBoundingBoxUnits
        {
            get { return this.objectBoundingBoxUnits; }
        }

        /// <summary>
        /// The x coordinate of the filter region.
        /// </summary>
        internal SvgCoordinate FilterX
        {
            get { return this.x; }
        }

        /// <summary>
        /// The y coordinate of the filter region.
        /// </summary>
        internal SvgCoordinate FilterY
        {
            get { return this.y; }
        }

        /// <summary>
        /// The width of the filter region.
        /// </summary>
        internal SvgLength FilterWidth
        {
            get { return this.width; }
        }

        /// <summary>
        /// The height of the filter region.
        /// </summary>
        internal SvgLength FilterHeight
        {
            get { return this.height; }
        }
    }
}
