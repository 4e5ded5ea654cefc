/*
 * The transform SVGHelper.Transform applies to a path point: scale, rotate by the angle (degrees)
 * about Center, then move by Offset. Cosine and Sine are taken once from the angle.
 */
using System;

namespace App.Geometry
{
	internal class PathTransform
	{
		internal PathTransform(PathPoint center, int angle, float scaleX, float scaleY, PathPoint offset)
		{
			this.Center = center;
			this.ScaleX = scaleX;
			this.ScaleY = scaleY;
			this.Offset = offset;
			this.Cosine = Math.Cos(angle * Math.PI / 180);
			this.Sine = Math.Sin(angle * Math.PI / 180);
		}

		internal PathPoint Center { get; private set; }
		internal double ScaleX { get; private set; }
		internal double ScaleY { get; private set; }
		internal PathPoint Offset { get; private set; }
		internal double Cosine { get; private set; }
		internal double Sine { get; private set; }
	}
}
