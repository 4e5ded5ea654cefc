/*
 * Base of every shape class: the shape it draws, the list of SVG paths CreatePaths builds (linked
 * through SvgPath.NextPath), the adjust values (defaults from the class's constructor, then the
 * values loaded with the shape through SetLoadedAvLstValues) and the built-in DrawingML guides
 * that CreateBaseVariables fills from the path box before each build.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal class ShapeObject
	{
		internal Shape m_shShape;
		internal SvgPathTypes.SvgPath m_pthCurrentPath;

		private SvgPathTypes.SvgPath firstPath;
		private SvgPathTypes.SvgPath lastPath;
		private uint pathsCount;

		// adjust values
		internal double adj, adj1, adj2, adj3, adj4, adj5, adj6, adj7, adj8;

		// star stretch factors (hf horizontal, vf vertical), kept like the adjust values
		internal double hf, vf;
		internal bool SaveHF, SaveVF;

		// built-in guides (angles in 1/60000 degree)
		internal double l, t, r, b, w, h, hc, vc, wd2, hd2, wd3, hd3, wd4, hd4, wd6, hd6, wd8, wd32;
		internal double ss, ssd6, ssd8, ssd16, ssd32;
		internal double cd2 = 10800000, cd4 = 5400000, _3cd4 = 16200000;

		// scratch control points of the Bézier-heavy classes
		internal PathPoint ipt2, ipt3, ipt4;

		internal Shape Shape
		{
			get { return this.m_shShape; }
		}

		internal SvgPathTypes.SvgPath FirstPath
		{
			get { return this.firstPath; }
		}

		internal uint PathsCount
		{
			get { return this.pathsCount; }
		}

		internal virtual void CreatePaths()
		{
		}

		internal void AddPath(SvgPathTypes.SvgPath path)
		{
			if (this.firstPath == null)
				this.firstPath = path;
			else
				this.lastPath.NextPath = path;

			this.lastPath = path;
			this.pathsCount++;
		}

		/// <summary>
		/// Starts a new build: empties the path list and fills the guides from the shape's path box.
		/// </summary>
		internal void CreateBaseVariables(Shape shape)
		{
			this.firstPath = this.lastPath = null;
			this.pathsCount = 0;

			InternalSize size = shape.Paths.PathSize;
			this.l = 0;
			this.t = 0;
			this.w = size.EmuWidth;
			this.h = size.EmuHeight;
			this.r = this.w;
			this.b = this.h;
			this.hc = this.w / 2;
			this.vc = this.h / 2;
			this.wd2 = this.w / 2;
			this.hd2 = this.h / 2;
			this.wd3 = this.w / 3;
			this.hd3 = this.h / 3;
			this.wd4 = this.w / 4;
			this.hd4 = this.h / 4;
			this.wd6 = this.w / 6;
			this.hd6 = this.h / 6;
			this.wd8 = this.w / 8;
			this.wd32 = this.w / 32;
			this.ss = Math.Min(this.w, this.h);
			this.ssd6 = this.ss / 6;
			this.ssd8 = this.ss / 8;
			this.ssd16 = this.ss / 16;
			this.ssd32 = this.ss / 32;
		}

		/// <summary>
		/// Takes the adjust values loaded with the shape ("adj", "adj1" ... "adj8") over the
		/// defaults the constructor set.
		/// </summary>
		internal void SetLoadedAvLstValues(Shape shape)
		{
			Dictionary<string, string> values = shape.Geometry.Attributes;
			if (values == null)
				return;

			foreach (KeyValuePair<string, string> pair in values)
			{
				double value;
				if (!double.TryParse(pair.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					continue;

				switch (pair.Key)
				{
					case "adj": this.adj = value; break;
					case "adj1": this.adj1 = value; break;
					case "adj2": this.adj2 = value; break;
					case "adj3": this.adj3 = value; break;
					case "adj4": this.adj4 = value; break;
					case "adj5": this.adj5 = value; break;
					case "adj6": this.adj6 = value; break;
					case "adj7": this.adj7 = value; break;
					case "adj8": this.adj8 = value; break;
					case "hf": this.hf = value; break;
					case "vf": this.vf = value; break;
				}
			}
		}
	}
}
