/*
 * The adjust handles of one shape, in the order the shape class adds them. LayoutCache holds the
 * adjust values a snapshot was loaded with, until the shape builds its handles again.
 */
using System.Collections;
using System.Collections.Generic;
using NorvoZo.Drawing;

namespace App.Geometry
{
	internal class ContentHolder : CollectionBase
	{
		private List<double> layoutCache = new List<double>();

		internal AdjustObject this[int index]
		{
			get { return (AdjustObject)this.List[index]; }
		}

		internal void Add(AdjustObject handle)
		{
			this.List.Add(handle);
		}

		internal List<double> LayoutCache
		{
			get { return this.layoutCache; }
		}

		internal double[] LayoutValues
		{
			get { return this.layoutCache.ToArray(); }
		}
	}
}
