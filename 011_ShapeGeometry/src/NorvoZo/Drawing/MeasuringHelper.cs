/*
 * Unit conversions of the drawing: 1 twip = 635 EMU, 15 twips = 1 pixel at 96 dpi, zoom in
 * percent; and how far a rotated shape's corners reach past the canvas on each side.
 */
using System;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal static class MeasuringHelper
	{
		internal static double EMU2Twips(double emu)
		{
			return emu / 635d;
		}

		internal static double Twips2EMU(double twips)
		{
			return twips * 635d;
		}

		/// <summary>
		/// Applies a zoom in percent; with reverse the zoom is taken back out.
		/// </summary>
		internal static double ZoomValue(double value, int zoomFactor, bool reverse)
		{
			return reverse ? value * 100d / zoomFactor : value * zoomFactor / 100d;
		}

		internal static double Twips2Pixels(double twips, int zoomFactor)
		{
			return ZoomValue(twips, zoomFactor, false) / 15d;
		}

		/// <summary>
		/// Left, top, right and bottom distances (twips, never negative) by which the points reach
		/// past the canvas.
		/// </summary>
		internal static double[] GetMaxBoundsOffset(PathPoint[] points, BoundsRect canvas, int angle)
		{
			double[] result = new double[4];
			if (points == null || canvas == null)
				return result;

			foreach (PathPoint p in points)
			{
				result[0] = Math.Max(result[0], canvas.Left - p.TwipsX);
				result[1] = Math.Max(result[1], canvas.Top - p.TwipsY);
				result[2] = Math.Max(result[2], p.TwipsX - canvas.Right);
				result[3] = Math.Max(result[3], p.TwipsY - canvas.Bottom);
			}
			return result;
		}
	}
}
