using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

namespace SvgFilters
{
	internal class OffsetFilter : NorvoZo.FilterPrimitive
	{
		private float dx;

		private float dy;

		internal OffsetFilter(XmlElement element) : base(element)
		{
			base.m_strName = "feOffset";
			string text = element.GetAttribute("dx");
			string attribute = element.GetAttribute("dy");
			// A missing or empty dx or dy means no shift on that axis.
			this.dx = ((text == null || text == "") ? 0f : FilterUtilities.ParseFloat(text));
			this.dy = ((attribute == null || attribute == "") ? 0f : FilterUtilities.ParseFloat(attribute));
		}

		/// <summary>
		/// The output keeps the source size, so content shifted past an edge is cut off and the
		/// uncovered strip is transparent.
		/// </summary>
		internal Bitmap Apply(Bitmap source)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(source, new PointF(this.dx, this.dy));
			graphics.Dispose();
			return bitmap;
		}
	}
}
