/*
 * Implements feMerge by stacking the inputs named by its feMergeNode children. The first named
 * bitmap is the bottom layer, and each later one is drawn over the accumulated result with
 * CompositeFilter.ApplyOver.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;

namespace SvgFilters
{
	//<feMerge width="100%" height="100%" xmlns="http://www.w3.org/2000/svg">
	//    <feMergeNode in="offsetBlur" />
	//    <feMergeNode in="SourceGraphic" />
	//</feMerge>
	internal class MergeFilter : NorvoZo.FilterPrimitive
	{
		internal class MergeNode
		{
			private string input1;

			internal MergeNode(XmlElement element)
			{
				this.input1 = element.GetAttribute("in");
			}

			internal string InputName { get { return this.input1; } }
		}

		private List<MergeNode> mergeItems = new List<MergeNode>();

		internal MergeFilter(XmlElement element)
			: base(element)
		{
			m_strName = "feMerge";

			foreach (XmlElement c in element.ChildNodes.OfType<XmlElement>())
			{
				if (c.Name == "feMergeNode")
					this.mergeItems.Add(new MergeNode(c));
			}
		}

		internal Bitmap Render(Dictionary<string, Bitmap> inputs, RectangleF bounds, float scale)
		{
			Bitmap firstBmp;
			// At least one feMergeNode is needed, because the first entry is indexed directly; if
			// the first input is not in the dictionary, the whole merge returns null.
			if (!inputs.TryGetValue(this.mergeItems[0].InputName, out firstBmp))
				return null;

			// clip bounds
			RectangleF region = this.ToClipBounds(bounds, scale);

			Bitmap input2Bmp;
			for (int k = 1; k < this.mergeItems.Count; k++)
			{
				// Names missing from the dictionary are skipped, and the later node is passed as
				// input1 so that it lands on top.
				if (inputs.TryGetValue(this.mergeItems[k].InputName, out input2Bmp))
				{
					firstBmp = CompositeFilter.ApplyOver(input2Bmp, firstBmp, 2.1F, region);
				}
			}

			return firstBmp;
		}
	}
}
