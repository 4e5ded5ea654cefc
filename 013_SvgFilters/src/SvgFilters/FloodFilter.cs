/*
 * Implements feFlood: the constructor fixes a colour, black when flood-color is absent, and an
 * opacity, 1 when flood-opacity is absent. Render fills the clipped region of a new bitmap of the
 * given bitmap's size with that colour.
 */
using System.Drawing;
using System.Xml;

namespace SvgFilters
{
	//<feFlood result="flood" flood-color="#36b" flood-opacity="0.7" width="100%" height="100%" />
	internal class FloodFilter : NorvoZo.FilterPrimitive
	{
		private Color? mFloodColor;
		private float mFloodOpacity = 1;

		internal FloodFilter(XmlElement element)
			: base(element)
		{
			m_strName = "feFlood";

			string floodcolor = element.GetAttribute("flood-color");
			this.mFloodColor = FilterUtilities.ParseColor(
				(!string.IsNullOrEmpty(floodcolor)) ? floodcolor : "black");

			string floodOpacity = element.GetAttribute("flood-opacity");
			this.mFloodOpacity = (!string.IsNullOrEmpty(floodOpacity))
				? FilterUtilities.ParseFloat(floodOpacity) : 1;
		}

		internal Bitmap Render(Bitmap input, RectangleF bounds, float scale)
		{
			// clip bounds
			RectangleF region = this.ToClipBounds(bounds, scale);

			// Fills a new bitmap of the input's size, so the input (maybe a named result) stays
			// as it is. Opacity 0.7 gives alpha (int)178.5 = 178, and opacities outside 0–1 give an
			// alpha that Color.FromArgb rejects.
			Bitmap output = new Bitmap(input.Width, input.Height);
			using (Graphics g = Graphics.FromImage(output))
			{
				g.FillRectangle(
					new SolidBrush(Color.FromArgb(
						(int)(this.mFloodOpacity / 1F * 255), this.mFloodColor.Value)), region);
			}

			return output;
		}
	}
}
