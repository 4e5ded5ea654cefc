/*
 * A rectangle kept in twips and EMU at once, like PathPoint: the constructor takes either unit and
 * converts to the other. X, Y, Width and Height are twips; the Emu* edges are EMU. The optional
 * points are the path points the rectangle was measured from (a path element's bounds keep them).
 */
using System;
using NorvoZo.Drawing;

namespace App.Geometry
{
	internal class BoundsRect
	{
		private double x;
		private double y;
		private double width;
		private double height;
		private PathPoint[] points;

		internal BoundsRect(double x, double y, double width, double height, bool emu)
			: this(x, y, width, height, emu, new PathPoint[0])
		{
		}

		internal BoundsRect(double x, double y, double width, double height, bool emu, params PathPoint[] points)
		{
			if (emu)
			{
				this.x = MeasuringHelper.EMU2Twips(x);
				this.y = MeasuringHelper.EMU2Twips(y);
				this.width = MeasuringHelper.EMU2Twips(width);
				this.height = MeasuringHelper.EMU2Twips(height);
			}
			else
			{
				this.x = x;
				this.y = y;
				this.width = width;
				this.height = height;
			}
			this.points = points ?? new PathPoint[0];
		}

		internal double X { get { return this.x; } }
		internal double Y { get { return this.y; } }
		internal double Width { get { return this.width; } }
		internal double Height { get { return this.height; } }

		internal double Left { get { return this.x; } }
		internal double Top { get { return this.y; } }
		internal double Right { get { return this.x + this.width; } }
		internal double Bottom { get { return this.y + this.height; } }

		internal double EmuLeft { get { return MeasuringHelper.Twips2EMU(this.Left); } }
		internal double EmuTop { get { return MeasuringHelper.Twips2EMU(this.Top); } }
		internal double EmuRight { get { return MeasuringHelper.Twips2EMU(this.Right); } }
		internal double EmuBottom { get { return MeasuringHelper.Twips2EMU(this.Bottom); } }

		internal PathPoint Location
		{
			get { return new PathPoint(this.x, this.y, false); }
		}

		internal InternalSize Size
		{
			get { return new InternalSize(this.width, this.height, false); }
		}

		internal PathPoint[] Points
		{
			get { return this.points; }
		}

		/// <summary>
		/// Compares the edges within a tolerance in twips; null when there is nothing to compare
		/// with.
		/// </summary>
		internal bool? IsSameBounds(BoundsRect other, int tolerance)
		{
			if (other == null)
				return null;

			return Math.Abs(this.Left - other.Left) <= tolerance && Math.Abs(this.Top - other.Top) <= tolerance
				&& Math.Abs(this.Right - other.Right) <= tolerance && Math.Abs(this.Bottom - other.Bottom) <= tolerance;
		}

		internal bool Contains(PathPoint point)
		{
			return point.TwipsX >= this.Left && point.TwipsX <= this.Right && point.TwipsY >= this.Top && point.TwipsY <= this.Bottom;
		}
	}
}
