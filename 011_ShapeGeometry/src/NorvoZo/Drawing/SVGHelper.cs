/*
 * Builds SVG-style path elements for preset shapes and evaluates their guide formulas. GetPathSize
 * picks a square reference size per shape type. Each drawing helper appends elements to the given
 * SvgPath and returns the new current point, which the caller passes back in as the start of the
 * next element. ArcTo turns an elliptical arc into cubic Bézier segments through ArcToBezier and
 * arcToBeziers. Angles in the formula helpers are in 1/60000 of a degree, the unit FmlaArcTan
 * produces.
 */
using System;
using System.Globalization;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal static partial class SVGHelper
	{
		internal const double m_dEmuToTwipsMultiplicator = 0.0015748031496062992;
		/// <summary>
		/// A fixed en-US culture makes ToString always write a period as the decimal separator,
		/// whatever the thread culture.
		/// </summary>
		internal static CultureInfo m_ciEn = new CultureInfo("en-US");

		internal static string ToString(double value)
		{
			return value.ToString(m_ciEn);
		}

		internal static InternalSize GetPathSize(ShapeType shapeType)
		{
			// Unlisted shape types fall back to the same size as FlowChartProcess.
			switch (shapeType)
			{
				case ShapeType.FlowChartPreparation:
				case ShapeType.FlowChartOffpageConnector:
				case ShapeType.ChartX:
				case ShapeType.ChartStar:
				case ShapeType.ChartPlus:
					return new InternalSize(127000, 127000, true);
				case ShapeType.CloudCallout:
				case ShapeType.Cloud:
					return new InternalSize(43200, 43200, true);
				case ShapeType.FlowChartDecision:
				case ShapeType.FlowChartCollate:
				case ShapeType.FlowChartSort:
				case ShapeType.FlowChartExtract:
				case ShapeType.FlowChartMerge:
					return new InternalSize(25400, 25400, true);
				case ShapeType.FlowChartOnlineStorage:
				case ShapeType.FlowChartMagneticDisk:
				case ShapeType.FlowChartMagneticDrum:
				case ShapeType.FlowChartDisplay:
					return new InternalSize(76200, 76200, true);
				case ShapeType.FlowChartTerminator:
				case ShapeType.LightningBolt:
				case ShapeType.IrregularSeal1:
				case ShapeType.IrregularSeal2:
				case ShapeType.FlowChartDocument:
				case ShapeType.FlowChartMultidocument:
					return new InternalSize(21600, 21600, true);
				case ShapeType.FlowChartInputOutput:
				case ShapeType.FlowChartManualInput:
				case ShapeType.FlowChartManualOperation:
				case ShapeType.FlowChartPunchedCard:
				case ShapeType.FlowChartOfflineStorage:
					return new InternalSize(63500, 63500, true);
				case ShapeType.FlowChartPredefinedProcess:
				case ShapeType.FlowChartInternalStorage:
					return new InternalSize(101600, 101600, true);
				case ShapeType.FlowChartProcess:
					return new InternalSize(12700, 12700, true);
				case ShapeType.FlowChartPunchedTape:
					return new InternalSize(254000, 254000, true);
				default:
					return new InternalSize(12700, 12700, true);
			}
		}

		#region Helper for Formula-Expressions

		/// <summary>
		/// Scales first, then rotates about matrix.Center and finally adds Offset. Example with
		/// unit scale, centre (0,0), Cosine 0 and Sine 1: point (10,0) gives rotX 0 and rotY 10, so
		/// the result is (0,10) plus the offset.
		/// </summary>
		internal static PathPoint Transform(PathPoint point, PathTransform matrix)
		{
			PathPoint modPoint = new PathPoint(point.EmuX * matrix.ScaleX, point.EmuY * matrix.ScaleY, true);
			PathPoint modPointCentered = new PathPoint(modPoint.EmuX - matrix.Center.EmuX, modPoint.EmuY - matrix.Center.EmuY, true);

			double dxRot = modPointCentered.EmuX * matrix.Cosine;
			double dyRot = modPointCentered.EmuY * matrix.Sine;
			double rotX = dxRot - dyRot;

			double dxRotY = modPointCentered.EmuX * matrix.Sine;
			double dyRotX = modPointCentered.EmuY * matrix.Cosine;
			double rotY = dxRotY + dyRotX;

			return new PathPoint(rotX + matrix.Offset.EmuX + matrix.Center.EmuX, rotY + matrix.Offset.EmuY + matrix.Center.EmuY, true);
		}

		internal static PathPoint GetPointOnElipse(double angle, double elipseWidth, double elipseHeight)
		{
			// angle is in degrees; Atan2 turns it into the ellipse's parametric angle so the point
			// lies on the ray at that angle rather than on a stretched circle.
			double convertedAngle = angle * Math.PI / 180;
			double adjustedAngle = Math.Atan2(Math.Sin(convertedAngle), Math.Cos(convertedAngle) * (elipseHeight / elipseWidth));
			double pointX = Math.Cos(adjustedAngle) * elipseWidth;
			double pointY = Math.Sin(adjustedAngle) * elipseHeight;
			// Width and height act as radii and the result is relative to the bounding box's
			// top-left, so the centre is (width, height). Example: angle 0 with 100 by 50 gives
			// (200, 50); angle 90 gives (100, 100).
			return new PathPoint(elipseWidth + pointX, elipseHeight + pointY, true);
		}

		internal static PathPoint ArcTo(double ellipseWidth, double ellipseHeight, double angleStart, double angleSweep, PathPoint currentPathEndLocation, bool addMoveTo, SvgPathTypes.SvgPath currentPath)
		{
			// A zero radius adds no element and leaves the current point where it was.
			if (ellipseWidth == 0 || ellipseHeight == 0)
				return currentPathEndLocation;

			var ellipseSize = new InternalSize(ellipseWidth, ellipseHeight, true);
			// Start and sweep are packed into a PathPoint as X and Y, still in 1/60000-degree
			// units.
			var angle = new PathPoint(angleStart, angleSweep, true);

			return ArcTo(currentPathEndLocation, ellipseSize, angle, currentPath);
		}

		private static PathPoint ArcTo(PathPoint currentPathEndLocation, InternalSize ellipseSize, PathPoint angles, SvgPathTypes.SvgPath currentPath)
		{
			double angleStart = angles.EmuX / 60000;
			double angleSweep = angles.EmuY / 60000;
			double angleEnd = (angles.EmuX + angles.EmuY) / 60000;

			// When the sweep is a whole number of turns, either way, the end point would equal the
			// start and ArcToBezier would return null, giving a line instead of an arc; moving the
			// end back toward the start by 0.0001 degree keeps a near-full ellipse.
			if (angleSweep != 0 && angleSweep % 360 == 0)
			{
				angleEnd -= Math.Sign(angleSweep) * 0.0001;
			}

			var p0 = GetPointOnElipse(angleStart, ellipseSize.EmuWidth, ellipseSize.EmuHeight);
			var p1 = GetPointOnElipse(angleEnd, ellipseSize.EmuWidth, ellipseSize.EmuHeight);

			// Both points are relative to the ellipse box; shifting p1 by the gap between p0 and
			// the current point makes the arc start at the current point, and p1 becomes its end.
			p1.OffsetEmu(currentPathEndLocation.EmuX - p0.EmuX, currentPathEndLocation.EmuY - p0.EmuY);

			var lastEndPoint = new PathPoint(currentPathEndLocation.EmuX, currentPathEndLocation.EmuY, true);
			double angle = 0;
			// Flags follow SVG arc semantics: large arc above 180 degrees, positive direction for
			// a non-negative sweep; the ellipse rotation is always 0 here.
			short isLargeArcFlag = (short)((Math.Abs(angleSweep) > 180) ? 1 : 0);
			short isClockwiseFlag = (short)(angleSweep < 0 ? 0 : 1);

			var bezierPoints = ArcToBezier(lastEndPoint.EmuX, lastEndPoint.EmuY, ellipseSize.EmuWidth, ellipseSize.EmuHeight, angle, isLargeArcFlag == 1, isClockwiseFlag == 1, p1.EmuX, p1.EmuY);

			// Null means identical end points, a zero radius or a zero sweep, so a straight line
			// stands in.
			if (bezierPoints == null)
			{
				SvgPathTypes.PathDataElement element = new SvgPathTypes.LineToElement(lastEndPoint, p1, true);
				currentPath.AddElement(element);
			}
			else
			{

				// ArcToBezier returns three points per segment: two control points and the segment
				// end.
				for (int i = 0; i < bezierPoints.Length; i += 3)
				{
					SvgPathTypes.PathDataElement element = new SvgPathTypes.CurveToElement(lastEndPoint, bezierPoints[i], bezierPoints[i + 1], bezierPoints[i + 2]);
					currentPath.AddElement(element);
					lastEndPoint = bezierPoints[i + 2];
				}
			}

			return p1;
		}

		/// <summary>
		/// Converts the endpoint form of an arc (start, end, radii, flags) to centre form, then
		/// maps unit-circle Bézier segments back onto the ellipse. Returns null for equal end
		/// points, a zero radius or a zero sweep.
		/// </summary>
		private static PathPoint[] ArcToBezier(double lastX, double lastY, double radiusX, double radiusY, double angle, bool largeArcFlag, bool sweepFlag, double x, double y)
		{
			if (lastX == x && lastY == y)
			{
				return null;
			}

			if (radiusX == 0 || radiusY == 0)
			{
				return null;
			}

			radiusX = Math.Abs(radiusX);
			radiusY = Math.Abs(radiusY);

			double phi = (angle % 360.0) * Math.PI / 180.0;

			double cosPhi = Math.Cos(phi);
			double sinPhi = Math.Sin(phi);

			double midPointDistanceX = (lastX - x) / 2;
			double midPointDistanceY = (lastY - y) / 2;

			// Half the chord, rotated by -phi into the ellipse's own axes.
			double transformedPointX = cosPhi * midPointDistanceX + sinPhi * midPointDistanceY;
			double transformedPointY = -sinPhi * midPointDistanceX + cosPhi * midPointDistanceY;

			double transformedPointXSquared = Math.Pow(transformedPointX, 2);
			double transformedPointYSquared = Math.Pow(transformedPointY, 2);
			double radiiXSquared = Math.Pow(radiusX, 2);
			double radiiYSquared = Math.Pow(radiusY, 2);

			double radicant = (radiiXSquared * radiiYSquared - radiiXSquared * transformedPointYSquared - radiiYSquared * transformedPointXSquared) / (radiiXSquared * transformedPointYSquared + radiiYSquared * transformedPointXSquared);
			// Negative when the radii are too small to reach both points; clamping to 0 puts the
			// centre at the chord midpoint instead of producing NaN.
			if (radicant < 0) radicant = 0;
			// The sign picks which of the two possible centres is used: negative when largeArcFlag
			// equals sweepFlag.
			radicant = ((largeArcFlag == sweepFlag) ? -1 : 1) * Math.Sqrt(radicant);

			double coeff = radicant * ((radiusX * transformedPointY) / radiusY);
			double CTransformedPointX = coeff;

			coeff = radicant * -((radiusY * transformedPointX) / radiusX);
			double CTransformedPointY = coeff;

			double midPointOfStartAndFinalPointOnenAxisX = ((lastX + x) / 2);
			double midPointOfStartAndFinalPointOnenAxisY = ((lastY + y) / 2);

			double centerX = midPointOfStartAndFinalPointOnenAxisX + (cosPhi * CTransformedPointX - sinPhi * CTransformedPointY);
			double centerY = midPointOfStartAndFinalPointOnenAxisY + (sinPhi * CTransformedPointX + cosPhi * CTransformedPointY);

			double vectorU1 = (transformedPointX - CTransformedPointX) / radiusX;
			double vectorV1 = (transformedPointY - CTransformedPointY) / radiusY;

			double vectorU2 = (-transformedPointX - CTransformedPointX) / radiusX;
			double vectorV2 = (-transformedPointY - CTransformedPointY) / radiusY;

			double n, p;
			const double TAU = 2.0 * Math.PI;

			n = Math.Sqrt(vectorU1 * vectorU1 + vectorV1 * vectorV1);
			p = vectorU1; 
			// Angle of the unit vector from the centre to the start point, signed by its y
			// component so it spans -π to π.
			double startAngle = (vectorV1 < 0 ? -1.0 : 1.0) * Math.Acos(p / n);

			n = Math.Sqrt((vectorU1 * vectorU1 + vectorV1 * vectorV1) * (vectorU2 * vectorU2 + vectorV2 * vectorV2));
			p = vectorU1 * vectorU2 + vectorV1 * vectorV2;
			// Angle between the start and end vectors, signed by their cross product.
			double sweepAngle = (vectorU1 * vectorV2 - vectorV1 * vectorU2 < 0 ? -1 : 1) * checkedArcCos(p / n);

			if (sweepAngle == 0)
				return null;

			// sweepFlag true requires a positive sweep and false a negative one; a full turn is
			// added or removed to get there.
			if (!sweepFlag && sweepAngle > 0)
			{
				sweepAngle -= TAU;
			}
			else if (sweepFlag && sweepAngle < 0)
			{
				sweepAngle += TAU;
			}

			sweepAngle %= TAU;
			startAngle %= TAU;

			var bezierData = arcToBeziers(startAngle, sweepAngle);

			for (int i = 0; i < bezierData.Length; i++)
			{
				var point = bezierData[i];
				// Each unit-circle point is stretched by the radii, rotated by the ellipse angle
				// and moved to the centre.
				point = SVGHelper.Scale(point, radiusX, radiusY);
				point = SVGHelper.Rotate(point, angle, null);
				point = SVGHelper.Translate(point, new PathPoint(centerX, centerY, true));

				bezierData[i] = point;
			}

			// The float rounding in arcToBeziers can drift, so the final point is set to the exact
			// requested end.
			bezierData[bezierData.Length - 1] = new PathPoint(x, y, true);

			return bezierData;
		}

		private static double checkedArcCos(double val)
		{
			// Rounding can push the cosine slightly beyond [-1, 1], where Math.Acos returns NaN;
			// clamping maps it to π or 0.
			if (val < -1)
			{
				return Math.PI;
			}
			else if (val > 1)
			{
				return 0;
			}

			return Math.Acos(val);
		}

		private static PathPoint[] arcToBeziers(double angleStart, double angleExtent)
		{
			// One segment per started quarter turn, so no segment spans more than 90 degrees; an
			// extent of π gives 2 segments and 6 points.
			int numSegments = (int)Math.Ceiling(Math.Abs(angleExtent) * 2 / Math.PI);

			double angleIncrement = angleExtent / numSegments;
			// Handle length for a unit-circle arc of angleIncrement, equal to 4/3·tan(θ/4); for θ
			// = π/2 it is 4/3·0.7071/1.7071 ≈ 0.5523.
			double controlLength = 4.0 / 3.0 * Math.Sin(angleIncrement / 2.0) / (1.0 + Math.Cos(angleIncrement / 2.0));

			float[] coords = new float[numSegments * 6];
			int pos = 0;

			for (int i = 0; i < numSegments; i++)
			{
				double angle = angleStart + i * angleIncrement;

				double dx = Math.Cos(angle);
				double dy = Math.Sin(angle);

				// First control point: the segment start moved forward along its tangent.
				coords[pos++] = (float)(dx - controlLength * dy);
				coords[pos++] = (float)(dy + controlLength * dx);

				angle += angleIncrement;
				dx = Math.Cos(angle);
				dy = Math.Sin(angle);

				// Second control point: the segment end moved back along its tangent, followed by
				// the end point itself.
				coords[pos++] = (float)(dx + controlLength * dy);
				coords[pos++] = (float)(dy - controlLength * dx);

				coords[pos++] = (float)dx;
				coords[pos++] = (float)dy;
			}

			// Six floats per segment become three points, matching the triples ArcTo reads.
			PathPoint[] points = new PathPoint[coords.Length / 2];

			int p = 0;
			for (int i = 0; i < coords.Length; i += 2)
			{
				points[p] = new PathPoint(coords[i], coords[i + 1], true);
				p++;
			}

			return points;
		}

		internal static void Close(SvgPathTypes.SvgPath path)
		{
			SvgPathTypes.PathDataElement element = new SvgPathTypes.ClosePathElement();
			path.AddElement(element);
		}

		internal static PathPoint CubicBezTo(PathPoint point1, PathPoint point2, PathPoint point3, PathPoint point4, SvgPathTypes.SvgPath currentPath)
		{
			SvgPathTypes.PathDataElement element = new SvgPathTypes.CurveToElement(point1, point2, point3, point4);
			currentPath.AddElement(element);

			return point4;
		}

		internal static PathPoint LnTo(double startX, double startY, double endX, double endY, bool startLineTo, SvgPathTypes.SvgPath currentPath)
		{
			var p0 = new PathPoint(startX, startY, true);
			var p1 = new PathPoint(endX, endY, true);

			SvgPathTypes.LineToElement element = new SvgPathTypes.LineToElement(p0, p1, startLineTo);
			currentPath.AddElement(element);
			return p1;
		}

		internal static PathPoint MoveTo(double minX, double minY, SvgPathTypes.SvgPath path)
		{
			var point = new PathPoint(minX, minY, true);
			SvgPathTypes.MoveToElement element = new SvgPathTypes.MoveToElement(point);
			path.AddElement(element);
			return point;
		}

		internal static PathPoint PathEndAndMoveTo(double x, double y, SvgPathTypes.SvgPath pathSettings)
		{
			// Ends the current subpath and starts a new one on the same SvgPath before placing the
			// move.
			pathSettings.AddElement(new SvgPathTypes.EndPathElement());
			pathSettings.AddElement(new SvgPathTypes.StartPathElement(pathSettings));
			var point = new PathPoint(x, y, true);
			SvgPathTypes.MoveToElement moveTo = new SvgPathTypes.MoveToElement(point);
			pathSettings.AddElement(moveTo);
			return point;
		}

		internal static void PathEnd(SvgPathTypes.SvgPath path)
		{
			path.AddElement(new SvgPathTypes.EndPathElement());
		}

		internal static PathPoint QuadBezTo(PathPoint startPoint, PathPoint controlPoint, PathPoint endPoint, SvgPathTypes.SvgPath currentPath)
		{
			// Degree elevation from quadratic to cubic: each cubic control lies two thirds of the
			// way from an end point to the quadratic control. Example: start (0,0), control (3,3),
			// end (6,0) gives (2,2) and (4,2).
			var p0 = new PathPoint(controlPoint.EmuX * 2 / 3 + startPoint.EmuX / 3, controlPoint.EmuY * 2 / 3 + startPoint.EmuY / 3, true);
			var p1 = new PathPoint(controlPoint.EmuX * 2 / 3 + endPoint.EmuX / 3, controlPoint.EmuY * 2 / 3 + endPoint.EmuY / 3, true);

			SvgPathTypes.CurveToElement element = new SvgPathTypes.CurveToElement(startPoint, p0, p1, endPoint);
			currentPath.AddElement(element);
			return endPoint;
		}

		internal static double FmlaMultiplyDivide(double x, double y, double z)
		{
			// A zero z yields infinity or NaN, as double division does, not an exception.
			return (x * y) / z;
		}

		internal static double FmlaAddSubtract(double x, double y, double z)
		{
			return (x + y) - z;
		}

		internal static double FmlaAddDivide(double x, double y, double z)
		{
			return (x + y) / z;
		}

		internal static double FmlaIfElse(double x, double y, double z)
		{
			// Only a strictly positive x selects y; zero and negative values select z.
			if (x > 0)
			{
				return y;
			}

			return z;
		}

		internal static double FmlaAbsoluteValue(double x)
		{
			if (x < 0)
			{
				return -1 * x;
			}

			return x;
		}

		internal static double FmlaArcTan(double x, double y)
		{
			// Returns the angle of (x, y) in 1/60000 degree; x = 1, y = 1 gives 45 degrees, so
			// 2,700,000.
			return Math.Atan2(y, x) * (180 / Math.PI) * 60000.0D;
		}

		internal static double FmlaCosineArcTan(double x, double y, double z)
		{
			// Note the argument order: the angle is taken of the vector (y, z), converted back to
			// radians, and x is scaled by its cosine.
			double dy = FmlaArcTan(y, z);
			dy /= 60000.0D;
			dy *= Math.PI / 180;
			double dcos = Math.Cos(dy);

			return x * dcos;
		}

		internal static double FmlaCosine(double x, double y)
		{
			// y is an angle in 1/60000 degree; for x = 100 and y = 5,400,000 (90 degrees) the
			// result is about 0.
			y /= 60000.0D;
			y *= Math.PI / 180;
			double dcos = Math.Cos(y);

			return x * dcos;
		}

		internal static double FmlaMaximumValue(double x, double y)
		{
			return Math.Max(x, y);
		}

		internal static double FmlaMinimumValue(double x, double y)
		{
			return Math.Min(x, y);
		}

		internal static double FmlaModulo(double x, double y, double z)
		{
			// Returns the Euclidean length of the vector (x, y, z).
			return Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2) + Math.Pow(z, 2));
		}

		internal static double FmlaPinTo(double x, double y, double z)
		{
			// Clamps y into [x, z]; the lower bound is tested first, so if x exceeds z and y is
			// below x, the result is x.
			if (y < x)
			{
				return x;
			}

			if (y > z)
			{
				return z;
			}

			return y;
		}

		internal static double FmlaSineArcTan(double x, double y, double z)
		{
			// Same as FmlaCosineArcTan but with the sine: x is scaled by the sine of the angle of
			// (y, z).
			double vy = FmlaArcTan(y, z);
			vy /= 60000.0D;
			vy *= Math.PI / 180;
			double vsin = Math.Sin(vy);

			return x * vsin;
		}

		internal static double FmlaSine(double x, double y)
		{
			y /= 60000.0D;
			y *= Math.PI / 180;
			double dsin = Math.Sin(y);

			return x * dsin;
		}

		internal static double FmlaSquareRoot(double x)
		{
			// Negative input gives NaN from Math.Sqrt.
			return Math.Sqrt(x);
		}

		internal static double FmlaTangent(double x, double y)
		{
			y /= 60000.0D;
			y *= Math.PI / 180;
			// Near 90 degrees the tangent, and so the result, grows very large.
			double dtan = Math.Tan(y);

			return x * dtan;
		}

		internal static double FmlaLiteralValue(double x)
		{
			return x;
		}
		#endregion
	}
}
