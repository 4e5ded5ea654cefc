using NorvoZo.Drawing;
using System.Collections.Generic;
namespace ShapeGeometry
{
  using App.Geometry;

  /// <summary>
  /// Builds a thick elliptical arc band between a start angle adj1 and an end angle adj2, with
  /// thickness adj3.
  /// </summary>
  internal class ArcedBand : ShapeObjectSVG
  {
    public ArcedBand(Shape shape)
    {
      this.m_shShape = shape;
      shape.Geometry.Content.Clear();
      // Angles are in 60000ths of a degree: 10800000 is 180 degrees and 21600000 a full turn.
      this.adj1 = SVGHelper.FmlaLiteralValue(10800000.0);  
      this.adj2 = SVGHelper.FmlaLiteralValue(0.0);  
      this.adj3 = SVGHelper.FmlaLiteralValue(25000.0);  
      this.SetLoadedAvLstValues(shape);
    }

    internal override void CreatePaths()
    {
      this.CreateBaseVariables(this.m_shShape);
      // Pinning to 21599999 keeps angles below a full turn, so an arc never wraps onto itself.
      double d1 = SVGHelper.FmlaPinTo(0.0, this.adj1, 21599999.0);
      double d2 = SVGHelper.FmlaPinTo(0.0, this.adj2, 21599999.0);
      double d3 = SVGHelper.FmlaPinTo(0.0, this.adj3, 50000.0);
      double d4 = SVGHelper.FmlaAddSubtract(d2, 0.0, d1);
      // A negative sweep is moved into range by adding a full turn: start 270 degrees, end 90
      // degrees gives -180 and then 180 degrees.
      double d5 = SVGHelper.FmlaAddSubtract(d4, 21600000.0, 0.0);
      double d6 = SVGHelper.FmlaIfElse(d4, d4, d5);
      // The inner arc is drawn back with the negated sweep, so the band closes as a single loop.
      double d7 = SVGHelper.FmlaAddSubtract(0.0, 0.0, d6);
      double d8 = SVGHelper.FmlaSine(this.wd2, d1);
      double d9 = SVGHelper.FmlaCosine(this.hd2, d1);
      double d10 = SVGHelper.FmlaSine(this.wd2, d2);
      double d11 = SVGHelper.FmlaCosine(this.hd2, d2);
      // These give the point on the outer ellipse where it meets the ray at angle adj1, rather
      // than a point found by scaling the angle.
      double d12 = SVGHelper.FmlaCosineArcTan(this.wd2, d9, d8);
      double d13 = SVGHelper.FmlaSineArcTan(this.hd2, d9, d8);
      double d14 = SVGHelper.FmlaCosineArcTan(this.wd2, d11, d10);
      double d15 = SVGHelper.FmlaSineArcTan(this.hd2, d11, d10);
      double d16 = SVGHelper.FmlaAddSubtract(this.hc, d12, 0.0);
      double d17 = SVGHelper.FmlaAddSubtract(this.vc, d13, 0.0);
      double d18 = SVGHelper.FmlaAddSubtract(this.hc, d14, 0.0);
      double d19 = SVGHelper.FmlaAddSubtract(this.vc, d15, 0.0);
      // Band thickness: with ss = 1270000 and adj3 = 25000, d20 = 317500, and both inner radii
      // shrink by that amount.
      double d20 = SVGHelper.FmlaMultiplyDivide(this.ss, d3, 100000.0);
      double d21 = SVGHelper.FmlaAddSubtract(this.wd2, 0.0, d20);
      double d22 = SVGHelper.FmlaAddSubtract(this.hd2, 0.0, d20);
      double d23 = SVGHelper.FmlaSine(d21, d2);
      double d24 = SVGHelper.FmlaCosine(d22, d2);
      double d25 = SVGHelper.FmlaSine(d21, d1);
      double d26 = SVGHelper.FmlaCosine(d22, d1);
      double d27 = SVGHelper.FmlaCosineArcTan(d21, d24, d23);
      double d28 = SVGHelper.FmlaSineArcTan(d22, d24, d23);
      double d29 = SVGHelper.FmlaCosineArcTan(d21, d26, d25);
      double d30 = SVGHelper.FmlaSineArcTan(d22, d26, d25);
      double d31 = SVGHelper.FmlaAddSubtract(this.hc, d27, 0.0);
      double d32 = SVGHelper.FmlaAddSubtract(this.vc, d28, 0.0);
      double d33 = SVGHelper.FmlaAddSubtract(this.hc, d29, 0.0);
      double d34 = SVGHelper.FmlaAddSubtract(this.vc, d30, 0.0);
      double d35 = SVGHelper.FmlaAddSubtract(21600000.0, 0.0, d1);
      // d36 onwards test whether the sweep passes 0, 90, 180 or 270 degrees; if it does, that box
      // edge is used, otherwise the extreme of the arc end points.
      double d36 = SVGHelper.FmlaAddSubtract(d6, 0.0, d35);
      double d37 = SVGHelper.FmlaMaximumValue(d16, d31);
      double d38 = SVGHelper.FmlaMaximumValue(d18, d33);
      double d39 = SVGHelper.FmlaMaximumValue(d37, d38);
      double d40 = SVGHelper.FmlaIfElse(d36, this.r, d39);
      double d41 = SVGHelper.FmlaAddSubtract(this.cd4, 0.0, d1);
      // 27000000 is 90 degrees plus a full turn, which keeps the distance to the 90-degree mark
      // from going negative when the start lies past it.
      double d42 = SVGHelper.FmlaAddSubtract(27000000.0, 0.0, d1);
      double d43 = SVGHelper.FmlaIfElse(d41, d41, d42);
      double d44 = SVGHelper.FmlaAddSubtract(d6, 0.0, d43);
      double d45 = SVGHelper.FmlaMaximumValue(d17, d32);
      double d46 = SVGHelper.FmlaMaximumValue(d19, d34);
      double d47 = SVGHelper.FmlaMaximumValue(d45, d46);
      double d48 = SVGHelper.FmlaIfElse(d44, this.b, d47);
      double d49 = SVGHelper.FmlaAddSubtract(this.cd2, 0.0, d1);
      double d50 = SVGHelper.FmlaAddSubtract(32400000.0, 0.0, d1);
      double d51 = SVGHelper.FmlaIfElse(d49, d49, d50);
      double d52 = SVGHelper.FmlaAddSubtract(d6, 0.0, d51);
      double d53 = SVGHelper.FmlaMinimumValue(d16, d31);
      double d54 = SVGHelper.FmlaMinimumValue(d18, d33);
      double d55 = SVGHelper.FmlaMinimumValue(d53, d54);
      double d56 = SVGHelper.FmlaIfElse(d52, this.l, d55);
      double d57 = SVGHelper.FmlaAddSubtract(this._3cd4, 0.0, d1);
      double d58 = SVGHelper.FmlaAddSubtract(37800000.0, 0.0, d1);
      double d59 = SVGHelper.FmlaIfElse(d57, d57, d58);
      double d60 = SVGHelper.FmlaAddSubtract(d6, 0.0, d59);
      double d61 = SVGHelper.FmlaMinimumValue(d17, d32);
      double d62 = SVGHelper.FmlaMinimumValue(d19, d34);
      double d63 = SVGHelper.FmlaMinimumValue(d61, d62);
      double d64 = SVGHelper.FmlaIfElse(d60, this.t, d63);
      double d65 = SVGHelper.FmlaAddDivide(d16, d33, 2.0);
      double d66 = SVGHelper.FmlaAddDivide(d17, d34, 2.0);
      double d67 = SVGHelper.FmlaAddDivide(d18, d31, 2.0);
      double d68 = SVGHelper.FmlaAddDivide(d19, d32, 2.0);
      double d69 = SVGHelper.FmlaAddSubtract(d1, 0.0, this.cd4);
      double d70 = SVGHelper.FmlaAddSubtract(d2, this.cd4, 0.0);
      double d71 = SVGHelper.FmlaAddDivide(d69, d70, 2.0);
      PathPoint point;
      // Handle order is Adj1, Adj3, Adj2; the update branch below relies on this order through its
      // indices.
      if (this.m_shShape.Geometry.Content.Count == 0)
      {
        double d72 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 10800000.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new ShapeAdjustment(new PathPoint(d16 / 12700.0, d17 / 12700.0, false), "Adj1", 0.0, 21599999.0, d72, this.Shape, false)
        {
          DefaultValue = 10800000.0
        });
        d72 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 25000.0;
        // Adj3 and Adj2 share the inner end point, so one drag spot serves both thickness and end
        // angle.
        this.m_shShape.Geometry.Content.Add((AdjustObject) new AdjustAngle(new PathPoint(d31 / 12700.0, d32 / 12700.0, false), "Adj3", 0.0, 50000.0, d72, this.Shape, true)
        {
          DefaultValue = 25000.0
        });
        d72 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 0.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new ShapeAdjustment(new PathPoint(d31 / 12700.0, d32 / 12700.0, false), "Adj2", 0.0, 21599999.0, d72, this.Shape, false)
        {
          DefaultValue = 0.0
        });
      }
      else
      {
        this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(d16 / 12700.0, d17 / 12700.0, false);
        this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(d31 / 12700.0, d32 / 12700.0, false);
        this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(d31 / 12700.0, d32 / 12700.0, false);
      }
      this.m_shShape.Geometry.Attributes = (Dictionary<string, string>) null;
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, true, AdjustKind.Fifth);
      PathPoint location1 = SVGHelper.MoveTo(d16, d17, this.m_pthCurrentPath);
      // The outer arc runs from the start point through d6; the line then drops to the inner arc,
      // which runs back by d7.
      point = SVGHelper.ArcTo(this.wd2, this.hd2, d1, d6, location1, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d31, d32, true, this.m_pthCurrentPath);
      point = SVGHelper.ArcTo(d21, d22, d2, d7, point, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
    }
  }
}
