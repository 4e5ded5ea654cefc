using System;
using System.Reflection;
using System.Xml;
using System.Globalization;
using System.IO;

namespace NorvoZo
{
    /// <summary>
    /// TXSVGResources
    /// </summary>
    /// 
    public class TXSVGResources
    {
        static private XmlDocument XmlResourceInfo;
        static private XmlDocument XmlGroupInfo;

        /// <summary>
        /// Both tables load once per AppDomain; a missing resource makes this constructor throw,
        /// and every later use of the class fails.
        /// </summary>
        static TXSVGResources()
        {
            XmlResourceInfo = new XmlDocument();
            XmlGroupInfo = new XmlDocument();

            Assembly AssemblyContext = Assembly.GetExecutingAssembly();

            XmlResourceInfo.Load(AssemblyContext.GetManifestResourceStream("NorvoZo.Images.ImagePathes.xml"));
            XmlGroupInfo.Load(AssemblyContext.GetManifestResourceStream("NorvoZo.Images.GroupMarker.xml"));
        }

        /// <summary>
        /// Image kinds of the SVG resources
        /// </summary>
        public enum ImageKind
        {
            /// <summary>
            /// Small images/icons (16x16)
            /// </summary>
            Small_16x16 = 16,
            /// <summary>
            /// Large images (32x32)
            /// </summary>
            Large_32x32 = 32,
            /// <summary>
            /// Extra large images (76x76)
            /// </summary>
            Large_76x76 = 76            
        }

        /// <summary>
        /// Gets an SVG resource
        /// </summary>
        /// <param name="itemID">
        /// Toolbar item ID
        /// </param>
        /// <param name="imageKind">
        /// Kind of the image
        /// </param>
        static public Stream GetSVG(string itemID, ImageKind imageKind)
        {
            return GetSVG(itemID, imageKind, null);
        }

        /// <summary>
        /// Gets an SVG resource
        /// </summary>
        /// <param name="itemID">
        /// Toolbar item ID
        /// </param>
        /// <param name="imageKind">
        /// Kind of the image
        /// </param>
        /// <param name="culture">
        /// Culture
        /// </param>
        static public Stream GetSVG(string itemID, ImageKind imageKind, CultureInfo culture)
        {
            Stream streamReader = null;

            //use internal language-specific SVG resource, if any
            if (culture != null)
            {
                // English never takes the language-specific lookup and goes straight to the
                // embedded file, then table, then placeholder chain.
                if (culture.TwoLetterISOLanguageName != "en")
                {
                    // A language-specific icon is looked up as itemID plus "_" and the uppercase
                    // two-letter code, for example "TXITEM_BOLD_DE", and only in the XML table.
                    streamReader = GetSVGFromXML(itemID + "_" + culture.TwoLetterISOLanguageName.ToUpper(), imageKind);
                }
            }

            if (streamReader == null)
            {
                // Embedded file names omit the "TXITEM_" prefix, so "TXITEM_BOLD" at Small_16x16
                // resolves to "NorvoZo.Images.Small_16x16.BOLD.svg".
                string resourceID = itemID.Replace("TXITEM_", "");

                string resourceName = "NorvoZo.Images." + imageKind.ToString() + "." + resourceID + ".svg";

                streamReader = Assembly.GetAssembly(typeof(TXSVGResources)).GetManifestResourceStream(resourceName);

                if (streamReader == null)
                {
                    // The table lookup uses the full itemID, prefix included, unlike the embedded
                    // file name above.
                    streamReader = GetSVGFromXML(itemID, imageKind);

                    if (streamReader == null)
                    {
                        // The placeholder is per size, so each ImageKind folder needs its own
                        // dummy.svg or the result can still be null.
                        resourceName = "NorvoZo.Images." + imageKind.ToString() + ".dummy.svg";

                        streamReader = Assembly.GetAssembly(typeof(TXSVGResources)).GetManifestResourceStream(resourceName);
                    }
                }
            }

            return streamReader;
        }

        static Stream GetSVGFromXML(string itemID, ImageKind imageKind)
        {
            Stream streamReader = null;

            // The path is built from itemID and the enum name, so each must be a valid XML element
            // name; a Large_76x76 request matches only a child element of that exact name.
            XmlNode nodeResource = XmlResourceInfo.SelectSingleNode("ImageContainers/" + itemID + "/" + imageKind.ToString());

            if (nodeResource != null)
            {
                string resourceName = "NorvoZo." + nodeResource.FirstChild.Value;

                // load SVG resource from internal assembly
                streamReader = Assembly.GetAssembly(typeof(TXSVGResources)).GetManifestResourceStream(resourceName);
            }

            return streamReader;
        }
    }
}
