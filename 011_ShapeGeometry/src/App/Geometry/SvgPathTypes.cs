using System;
using System.Collections.Generic;
using System.Text;

namespace App.Geometry
{
	internal class SvgPathTypes
	{
		internal class CurveToElement : PathDataElement
		{
			private PathPoint m_clStartPoint;

			private PathPoint m_clRelativeControlPoint2;

			private PathPoint m_clRelativeControlPoint3;

			private PathPoint m_clEndPoint;

			internal CurveToElement(PathPoint clStartPoint, PathPoint clRelativeControlPoint2, PathPoint clRelativeControlPoint3, PathPoint clEndPoint)
			{
				this.m_clStartPoint = clStartPoint;
				this.m_clRelativeControlPoint2 = clRelativeControlPoint2;
				this.m_clRelativeControlPoint3 = clRelativeControlPoint3;
				this.m_clEndPoint = clEndPoint;
			}

			internal override PathDataElement Transform(PathTransform matrix)
			{
				PathPoint start = NorvoZo.Drawing.SVGHelper.Transform(m_clStartPoint, matrix);
				PathPoint end = NorvoZo.Drawing.SVGHelper.Transform(m_clRelativeControlPoint2, matrix);
				PathPoint end2 = NorvoZo.Drawing.SVGHelper.Transform(m_clRelativeControlPoint3, matrix);
				PathPoint end3 = NorvoZo.Drawing.SVGHelper.Transform(m_clEndPoint, matrix);
				return new CurveToElement(start, end, end2, end3);
			}

			/// <summary>
			/// The start point is not written; SVG takes it from the end of the previous command,
			/// so the output depends on element order.
			/// </summary>
			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				return string.Format(
					"C{0} {1} {2}",
					m_clRelativeControlPoint2.ToScaledSvgPair(scaleFactor),
					m_clRelativeControlPoint3.ToScaledSvgPair(scaleFactor),
					m_clEndPoint.ToScaledSvgPair(scaleFactor)
				);
			}

			internal override BoundsRect GetBounds()
			{
				float[] xValues = new float[] { (float)m_clStartPoint.EmuX, (float)m_clRelativeControlPoint2.EmuX, (float)m_clRelativeControlPoint3.EmuX, (float)m_clEndPoint.EmuX };
				float[] yValues = new float[] { (float)m_clStartPoint.EmuY, (float)m_clRelativeControlPoint2.EmuY, (float)m_clRelativeControlPoint3.EmuY, (float)m_clEndPoint.EmuY };
				// Cubic extremes come from the zero of the derivative: a·t² + b·t + c = 0 with a =
				// 3(P3−3C2+3C1−P0), b = 6(P0−2C1+C2), c = 3(C1−P0). E.g. x = 0,1,0,1 gives a = 6,
				// b = −6, c = 3, discriminant −36, so no interior extreme and only the endpoints
				// count.
				float num = ((float)(3.0 * m_clEndPoint.EmuX - 9.0 * m_clRelativeControlPoint3.EmuX + 9.0 * m_clRelativeControlPoint2.EmuX - 3.0 * m_clStartPoint.EmuX));
				float num2 = ((float)(6.0 * m_clStartPoint.EmuX - 12.0 * m_clRelativeControlPoint2.EmuX + 6.0 * m_clRelativeControlPoint3.EmuX));
				float num3 = ((float)(3.0 * m_clRelativeControlPoint2.EmuX - 3.0 * m_clStartPoint.EmuX));
				float num4 = num2 * num2 - 4f * num * num3;
				float num5 = (float)m_clStartPoint.EmuX;
				float num6 = (float)m_clStartPoint.EmuX;
				List<PathPoint> list = new List<PathPoint>
			{
				m_clStartPoint,
				m_clEndPoint
			};
				if (m_clEndPoint.EmuX < num5)
				{
					num5 = (float)m_clEndPoint.EmuX;
				}
				if (m_clEndPoint.EmuX > num6)
				{
					num6 = (float)m_clEndPoint.EmuX;
				}
				// A negative discriminant means the derivative never crosses zero, so the
				// endpoints alone bound this axis. When a is zero the derivative is linear, its
				// single root is −c/b, and the other division yields infinity or NaN, which the
				// 0 < t < 1 test rejects.
				if (num4 >= 0f)
				{
					float num7 = (num == 0f) ? (-num3 / num2) : (float)(-num2 + System.Math.Sqrt(num4)) / (2f * num);
					float num8 = EvaluateBezier(xValues, num7);
					float num9 = EvaluateBezier(yValues, num7);
					// Only roots strictly inside the curve count; t at 0 or 1 is already covered
					// by the start and end points.
					if (num7 > 0f && (double)num7 < 1.0)
					{
						if (num8 < num5)
						{
							num5 = num8;
						}
						if (num8 > num6)
						{
							num6 = num8;
						}
						// Each interior extreme is also kept as a point of the bounds, next to the
						// start and end.
						list.Add(new PathPoint(num8, num9, emu: true));
					}
					float num10 = (float)(-num2 - System.Math.Sqrt(num4)) / (2f * num);
					float num11 = EvaluateBezier(xValues, num10);
					float num12 = EvaluateBezier(yValues, num10);
					if (num10 > 0f && (double)num10 < 1.0)
					{
						if (num11 < num5)
						{
							num5 = num11;
						}
						if (num11 > num6)
						{
							num6 = num11;
						}
						list.Add(new PathPoint(num11, num12, emu: true));
					}
				}
				// The same root search is repeated on the y values; the x extremes found above do
				// not limit y.
				num = ((float)(3.0 * m_clEndPoint.EmuY - 9.0 * m_clRelativeControlPoint3.EmuY + 9.0 * m_clRelativeControlPoint2.EmuY - 3.0 * m_clStartPoint.EmuY));
				num2 = ((float)(6.0 * m_clStartPoint.EmuY - 12.0 * m_clRelativeControlPoint2.EmuY + 6.0 * m_clRelativeControlPoint3.EmuY));
				num3 = ((float)(3.0 * m_clRelativeControlPoint2.EmuY - 3.0 * m_clStartPoint.EmuY));
				num4 = num2 * num2 - 4f * num * num3;
				float num13 = (float)m_clStartPoint.EmuY;
				float num14 = (float)m_clStartPoint.EmuY;
				if (m_clEndPoint.EmuY < num13)
				{
					num13 = (float)m_clEndPoint.EmuY;
				}
				if (m_clEndPoint.EmuY > num14)
				{
					num14 = (float)m_clEndPoint.EmuY;
				}
				if (num4 >= 0f)
				{
					float num15 = (num == 0f) ? (-num3 / num2) : (float)(-num2 + System.Math.Sqrt(num4)) / (2f * num);
					float num16 = EvaluateBezier(xValues, num15);
					float num17 = EvaluateBezier(yValues, num15);
					if (num15 > 0f && (double)num15 < 1.0)
					{
						if (num17 < num13)
						{
							num13 = num17;
						}
						if (num17 > num14)
						{
							num14 = num17;
						}
						list.Add(new PathPoint(num16, num17, emu: true));
					}
					float num18 = (float)(-num2 - System.Math.Sqrt(num4)) / (2f * num);
					float num19 = EvaluateBezier(xValues, num18);
					float num20 = EvaluateBezier(yValues, num18);
					if (num18 > 0f && (double)num18 < 1.0)
					{
						if (num20 < num13)
						{
							num13 = num20;
						}
						if (num20 > num14)
						{
							num14 = num20;
						}
						list.Add(new PathPoint(num19, num20, emu: true));
					}
				}
				// Width and height are max minus min, so they are never negative, and zero for a
				// flat curve.
				return new BoundsRect(num5, num13, num6 - num5, num14 - num13, emu: true, list.ToArray());
			}

			/// <summary>
			/// Bernstein form of the cubic: at t = 0.5 the weights are 1/8, 3/8, 3/8, 1/8.
			/// </summary>
			private float EvaluateBezier(float[] values, float t)
			{
				return values[0] * (1f - t) * (1f - t) * (1f - t) + 3f * values[1] * t * (1f - t) * (1f - t) + 3f * values[2] * t * t * (1f - t) + values[3] * t * t * t;
			}
		}

		internal class SvgPath
		{
			private PathDataElement m_pdeHead;

			private PathDataElement m_pdeTail;

			private SvgPath m_clParentBrush;

			private bool m_bFill = true;

			private AdjustKind m_eFillShade = AdjustKind.Fifth;

			internal bool IsFill
			{
				get
				{
					return m_bFill;
				}
			}

			internal AdjustKind FillShade
			{
				get
				{
					return m_eFillShade;
				}
			}

			/// <summary>
			/// This links to another path, not to a parent, despite the field name.
			/// </summary>
			internal SvgPath NextPath
			{
				get
				{
					return m_clParentBrush;
				}
				set
				{
					m_clParentBrush = value;
				}
			}

			internal PathDataElement FirstElement => m_pdeHead;

			/// <summary>
			/// This constructor registers the path with its shape and seeds the list with a start
			/// element, so later elements follow the opening path tag.
			/// </summary>
			internal SvgPath(NorvoZo.Drawing.ShapeObjectSVG part, bool fill, AdjustKind svgPatternType)
			{
				part.AddPath(this);
				StartPathElement item = new StartPathElement(this);
				m_pdeHead = (m_pdeTail = item);
				m_bFill = fill;
				m_eFillShade = svgPatternType;
			}

			/// <summary>
			/// This constructor leaves the list empty; the first AddElement becomes the head.
			/// </summary>
			internal SvgPath(bool fill, AdjustKind svgPatternType)
			{
				m_bFill = fill;
				m_eFillShade = svgPatternType;
			}

			/// <summary>
			/// Builds a singly linked list; the tail is kept so each append takes constant time.
			/// </summary>
			internal void AddElement(PathDataElement pde)
			{
				if (m_pdeHead == null)
				{
					m_pdeHead = pde;
				}
				else
				{
					m_pdeTail.Next = pde;
				}
				m_pdeTail = pde;
			}

			/// <summary>
			/// A path value of zero writes stroke="none" instead of a border colour; a nonzero
			/// value is passed on as the line width.
			/// </summary>
			internal string BuildSvg(NorvoZo.Drawing.InternalColor color, NorvoZo.Drawing.InternalColor border, int path)
			{
				StringBuilder stringBuilder = new StringBuilder();
				string text = FormatColorAttribute(color, fill: true);
				string value = ((path != 0) ? FormatColorAttribute(border, fill: false, path) : " stroke=\"none\"");
				string value2 = $"<g{text}{value}>";
				stringBuilder.Append(value2);
				// Elements are written head to tail with no separators, so each one must carry its
				// own command letter or leading space.
				for (PathDataElement pathDataElement = m_pdeHead; pathDataElement != null; pathDataElement = pathDataElement.Next)
				{
					stringBuilder.Append(pathDataElement.ToSVGPathData());
				}
				stringBuilder.Append("</g>");
				return stringBuilder.ToString();
			}

			internal string FormatColorAttribute(NorvoZo.Drawing.InternalColor color, bool fill, double lineWidth = 0.0)
			{
				// Stroke colours are never shaded; only fill colours follow the shade kind.
				byte[] array;
				if (!fill)
				{
					array = new byte[3] { color.Red, color.Green, color.Blue };
				}
				else
				{
					switch (m_eFillShade)
					{
						// Third and Second pass a positive factor to one shading call, while
						// Undefined and First pass a negative factor to another.
						case AdjustKind.Third:
							{
								NorvoZo.Drawing.Kernel.DrawHelper.ColorShader obj3 = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color);
								float fact = 0.4f;
								array = obj3.Lighten(fact);
								break;
							}
						case AdjustKind.Second:
							{
								NorvoZo.Drawing.Kernel.DrawHelper.ColorShader obj = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color);
								float fact = 0.81f;
								array = obj.Lighten(fact);
								break;
							}
						case AdjustKind.Undefined:
							{
								NorvoZo.Drawing.Kernel.DrawHelper.ColorShader obj2 = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color);
								float num = -0.1f;
								array = obj2.Darken(num);
								break;
							}
						case AdjustKind.First:
							{
								NorvoZo.Drawing.Kernel.DrawHelper.ColorShader obj4 = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color);
								float num = -0.2f;
								array = obj4.Darken(num);
								break;
							}
						case AdjustKind.Fifth:
							array = new byte[3] { color.Red, color.Green, color.Blue };
							break;
						// Any other shade kind yields no colour, which falls through to a "none"
						// attribute below.
						default:
							array = null;
							break;
					}
				}
				if (array != null)
				{
					// The first component is copied from the input colour unchanged; only the
					// other three take the shaded values.
					NorvoZo.Drawing.InternalColor obj5 = new NorvoZo.Drawing.InternalColor();
					obj5.Alpha = color.Alpha;
					obj5.Red = array[0];
					obj5.Green = array[1];
					obj5.Blue = array[2];
					// Line width goes only to stroke attributes; fill always passes zero.
					double num2 = (fill ? 0.0 : lineWidth);
					return obj5.ToSvgString((float)num2, null);
				}
				if (fill)
				{
					return " fill=\"none\"";
				}
				return " stroke=\"none\"";
			}
		}

		internal abstract class PathDataElement
		{
			private PathDataElement m_pdeNext;

			internal PathDataElement Next
			{
				get
				{
					return m_pdeNext;
				}
				set
				{
					m_pdeNext = value;
				}
			}

			internal abstract string ToSVGPathData(double scaleFactor = 1.0);

			internal abstract BoundsRect GetBounds();

			internal abstract PathDataElement Transform(PathTransform matrix);
		}

		internal class ClosePathElement : PathDataElement
		{
			internal override PathDataElement Transform(PathTransform matrix)
			{
				return new ClosePathElement();
			}

			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				return "z";
			}

			/// <summary>
			/// Close, end and start elements return null bounds, so callers combining bounds must
			/// skip nulls.
			/// </summary>
			internal override BoundsRect GetBounds()
			{
				return null;
			}
		}

		internal class EndPathElement : PathDataElement
		{
			internal override PathDataElement Transform(PathTransform matrix)
			{
				return new EndPathElement();
			}

			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				// Closes the d attribute quote and the path tag opened by the start element.
				return "\"/>";
			}

			internal override BoundsRect GetBounds()
			{
				return null;
			}
		}

		internal class LineToElement : PathDataElement
		{
			private PathPoint m_ptStart;

			private PathPoint m_ptEnd;

			private double m_dMinA;

			private double m_dMaxA;

			private double m_dMinB;

			private double m_dMaxB;

			private double m_dSpanA;

			private double m_dSpanB;

			private double m_dLeft;

			private double m_dRight;

			private double m_dBottom;

			private double m_dTop;

			private double m_dWidth;

			private double m_dHeight;

			private bool m_bLineCommand;

			internal LineToElement(PathPoint start, PathPoint end, bool lineCommand)
			{
				m_ptStart = start;
				m_ptEnd = end;
				// The two extra coordinate ranges are computed here but not used by GetBounds.
				m_dMinA = Math.Min(m_ptStart.TwipsX, m_ptEnd.TwipsX);
				m_dMaxA = Math.Max(m_ptStart.TwipsX, m_ptEnd.TwipsX);
				m_dMinB = Math.Min(m_ptStart.TwipsY, m_ptEnd.TwipsY);
				m_dMaxB = Math.Max(m_ptStart.TwipsY, m_ptEnd.TwipsY);
				m_dLeft = Math.Min(m_ptStart.EmuX, m_ptEnd.EmuX);
				m_dTop = Math.Min(m_ptStart.EmuY, m_ptEnd.EmuY);
				m_dRight = Math.Max(m_ptStart.EmuX, m_ptEnd.EmuX);
				m_dBottom = Math.Max(m_ptStart.EmuY, m_ptEnd.EmuY);
				m_dWidth = m_dRight - m_dLeft;
				m_dHeight = m_dBottom - m_dTop;
				m_dSpanA = m_dMaxA - m_dMinA;
				m_dSpanB = m_dMaxB - m_dMinB;
				m_bLineCommand = lineCommand;
			}

			/// <summary>
			/// A transform recomputes every cached range through the constructor instead of moving
			/// the old ones.
			/// </summary>
			internal override PathDataElement Transform(PathTransform matrix)
			{
				PathPoint pₘ = NorvoZo.Drawing.SVGHelper.Transform(m_ptStart, matrix);
				PathPoint pₘ2 = NorvoZo.Drawing.SVGHelper.Transform(m_ptEnd, matrix);
				return new LineToElement(pₘ, pₘ2, m_bLineCommand);
			}

			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				// Without the line command only a space and the point are written, relying on
				// SVG's implicit repetition of the previous command.
				if (!m_bLineCommand)
				{
					return string.Format(" {0}", m_ptEnd.ToScaledSvgPair(scaleFactor));
				}
				return string.Format("L{0}", m_ptEnd.ToScaledSvgPair(scaleFactor));
			}

			internal override BoundsRect GetBounds()
			{
				return new BoundsRect(m_dLeft, m_dTop, m_dWidth, m_dHeight, emu: true, m_ptStart, m_ptEnd);
			}
		}

		internal class MoveToElement : PathDataElement
		{
			private PathPoint m_ptMoveTo;

			internal MoveToElement(PathPoint moveTo)
			{
				m_ptMoveTo = moveTo;
			}

			internal override PathDataElement Transform(PathTransform matrix)
			{
				return new MoveToElement(NorvoZo.Drawing.SVGHelper.Transform(m_ptMoveTo, matrix));
			}

			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				return "M" + m_ptMoveTo.ToScaledSvgPair(scaleFactor);
			}

			internal override BoundsRect GetBounds()
			{
				// A move has zero width and height, anchored at its single point.
				return new BoundsRect(m_ptMoveTo.EmuX, m_ptMoveTo.EmuY, 0.0, 0.0, emu: true, m_ptMoveTo);
			}
		}

		internal class StartPathElement : PathDataElement
		{
			private SvgPath m_clParentBrush;

			internal SvgPath Owner => m_clParentBrush;

			internal StartPathElement(SvgPath parent)
			{
				m_clParentBrush = parent;
			}

			/// <summary>
			/// Start, close and end elements hold no coordinates, so a transform just builds a
			/// fresh element.
			/// </summary>
			internal override PathDataElement Transform(PathTransform matrix)
			{
				return new StartPathElement(m_clParentBrush);
			}

			internal override string ToSVGPathData(double scaleFactor = 1.0)
			{
				return "<path d=\"";
			}

			internal override BoundsRect GetBounds()
			{
				return null;
			}
		}
	}
}
