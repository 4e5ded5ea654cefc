using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using NorvoZo;

namespace SvgFilters
{
    /// <summary>
    /// Base drawing node carrying a clip reference and an optional background bitmap index.
    /// </summary>
    internal class SvgNode
    {
        #region internaler Daten

        /// <summary>
        /// Ruft den Verweis der Grafik ab.
        /// </summary>
        internal string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                // Null becomes empty, which keeps clip lookups by Reference from failing on null
                // keys.
                this.reference = (string.IsNullOrEmpty(value) ? string.Empty : value);
            }
        }

        /// <summary>
        /// The id of the element the node was built from.
        /// </summary>
        internal string Identifier { get; set; }
        #endregion

        internal virtual SvgNode Clone()
        {
            return null;
        }

        #region private vars
        protected string reference = string.Empty;
        /// <summary>
        /// -1 marks a node with no background bitmap slot.
        /// </summary>
        protected int bitmapIndex = -1;
        #endregion

        #region internaler Daten

        /// <summary>
        /// Ruft den Index der Hintergrund-Bitmap der Grafik ab.
        /// </summary>
        internal int BitmapIndex
        {
            get
            {
                return bitmapIndex;
            }
            set
            {
                bitmapIndex = value;
            }
        }
        #endregion
    }
}
