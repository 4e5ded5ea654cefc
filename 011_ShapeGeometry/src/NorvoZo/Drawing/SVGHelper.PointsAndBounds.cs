/*
 * The point and rectangle helpers of SVGHelper: scale, rotate and move a path point (EMU), the
 * bounds of a rotated rectangle (twips), and the left/top/width/height of a rectangle whose size
 * may be negative after a flip (EMU).
 */
using System;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal static partial class SVGHelper
	{
		internal static PathPoint Scale(PathPoint point, double scaleX, double scaleY)
		{
			return new PathPoint(point.EmuX * scaleX, point.EmuY * scaleY, true);
		}

		/// <summary>
		/// Rotates by angle degrees about center, or about the origin when center is null.
		/// </summary>
		internal static PathPoint Rotate(PathPoint point, double angle, PathPoint center = null)
		{
			double cx = center == null ? 0 : center.EmuX;
			double cy = center == null ? 0 : center.EmuY;
			double rad = angle * Math.PI / 180;
			double dx = point.EmuX - cx;
			double dy = point.EmuY - cy;
			return new PathPoint(cx + dx * Math.Cos(rad) - dy * Math.Sin(rad), cy + dx * Math.Sin(rad) + dy * Math.Cos(rad), true);
		}

		internal static PathPoint Translate(PathPoint point, PathPoint offset)
		{
			return new PathPoint(point.EmuX + offset.EmuX, point.EmuY + offset.EmuY, true);
		}

		/// <summary>
		/// Rotates the four corners of bounds by angle degrees about center (twips) and returns the
		/// rectangle that encloses them; corners receives them in the order top-left, top-right,
		/// bottom-right, bottom-left.
		/// </summary>
		internal static BoundsRect GetRealBounds(BoundsRect bounds, PathPoint center, int angle, out PathPoint[] corners)
		{
			double rad = angle * Math.PI / 180;
			double cos = Math.Cos(rad);
			double sin = Math.Sin(rad);
			double[,] source = { { bounds.Left, bounds.Top }, { bounds.Right, bounds.Top }, { bounds.Right, bounds.Bottom }, { bounds.Left, bounds.Bottom } };

			corners = new PathPoint[4];
			double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
			for (int i = 0; i < 4; i++)
			{
				double dx = source[i, 0] - center.TwipsX;
				double dy = source[i, 1] - center.TwipsY;
				double x = center.TwipsX + dx * cos - dy * sin;
				double y = center.TwipsY + dx * sin + dy * cos;
				corners[i] = new PathPoint(x, y, false);
				left = Math.Min(left, x);
				top = Math.Min(top, y);
				right = Math.Max(right, x);
				bottom = Math.Max(bottom, y);
			}

			return new BoundsRect(left, top, right - left, bottom - top, false);
		}

		internal static double GetX(double x, double width)
		{
			return width < 0 ? x + width : x;
		}

		internal static double GetY(double y, double height)
		{
			return height < 0 ? y + height : y;
		}

		internal static double GetWidth(double width)
		{
			return Math.Abs(width);
		}

		internal static double GetHeight(double height)
		{
			return Math.Abs(height);
		}
	}
}
