using NorvoZo.Drawing;
using System.Collections.Generic;
namespace ShapeGeometry
{
  using App.Geometry;

  /// <summary>
  /// Builds the notched, arrow-like outline; its three adjust values share the range 0 to 50000 and
  /// default to 25000.
  /// </summary>
  internal class NotchedPolygon : ShapeObjectSVG
  {
    public NotchedPolygon(Shape shape)
    {
      this.m_shShape = shape;
      // Handles are rebuilt lazily in CreatePaths, which adds them only while this list is empty.
      shape.Geometry.Content.Clear();
      this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);  
      this.adj2 = SVGHelper.FmlaLiteralValue(25000.0);  
      this.adj3 = SVGHelper.FmlaLiteralValue(25000.0);  
      // Loaded values replace the 25000 defaults set just above, so this call must come after
      // them.
      this.SetLoadedAvLstValues(shape);
    }

    internal override void CreatePaths()
    {
      this.CreateBaseVariables(this.m_shShape);
      double d1 = SVGHelper.FmlaPinTo(0.0, this.adj1, 50000.0);
      double d2 = SVGHelper.FmlaPinTo(0.0, this.adj2, 50000.0);
      double d3 = SVGHelper.FmlaPinTo(0.0, this.adj3, 50000.0);
      // Worked numbers: with ss = 1270000 and adj3 = 25000, d4 = 317500, a quarter of the short
      // side.
      double d4 = SVGHelper.FmlaMultiplyDivide(this.ss, d3, 100000.0);
      double d5 = SVGHelper.FmlaMultiplyDivide(this.ss, d2, 50000.0);
      double d6 = SVGHelper.FmlaAddSubtract(this.r, 0.0, d5);
      double d7 = SVGHelper.FmlaMultiplyDivide(this.ss, d2, 100000.0);
      double d8 = SVGHelper.FmlaAddSubtract(this.r, 0.0, d7);
      double d9 = SVGHelper.FmlaMultiplyDivide(this.ss, d1, 200000.0);
      double d10 = SVGHelper.FmlaAddSubtract(d8, 0.0, d9);
      double d11 = SVGHelper.FmlaAddSubtract(d8, d9, 0.0);
      double d12 = SVGHelper.FmlaMultiplyDivide(this.ss, d1, 100000.0);
      double d13 = SVGHelper.FmlaAddSubtract(this.b, 0.0, d12);
      double d14 = SVGHelper.FmlaMultiplyDivide(d11, 1.0, 2.0);
      double d15 = SVGHelper.FmlaAddDivide(d13, this.b, 2.0);
      double d16 = SVGHelper.FmlaAddDivide(d4, this.b, 2.0);
      PathPoint point;
      if (this.m_shShape.Geometry.Content.Count == 0)
      {
        // Positions are divided by 12700 to turn the same units into handle coordinates: 1270000 /
        // 12700 = 100.
        PathPoint p = new PathPoint(this.l / 12700.0, d13 / 12700.0, false);
        // Only an adjust value read from the loaded definitions is kept; otherwise the handle
        // starts at the default.
        double d17 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1") ? this.adj1 : 25000.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new AdjustHandle(p, "Adj1", 0.0, 50000.0, d17, this.Shape, true)
        {
          DefaultValue = 25000.0
        });
        p = new PathPoint(d6 / 12700.0, this.t / 12700.0, false);
        d17 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2") ? this.adj2 : 25000.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new RadialAdjustHandle(p, "Adj2", 0.0, 50000.0, d17, this.Shape, true)
        {
          DefaultValue = 25000.0
        });
        p = new PathPoint(d10 / 12700.0, d4 / 12700.0, false);
        d17 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3") ? this.adj3 : 25000.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new AdjustHandle(p, "Adj3", 0.0, 50000.0, d17, this.Shape, false)
        {
          DefaultValue = 25000.0
        });
      }
      else
      {
        // The update path relies on the handles having been added in the order Adj1, Adj2, Adj3
        // above.
        this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.l / 12700.0, d13 / 12700.0, false);
        this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(d6 / 12700.0, this.t / 12700.0, false);
        this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(d10 / 12700.0, d4 / 12700.0, false);
      }
      // Cleared after the first build, so later rebuilds no longer look up the loaded values.
      this.m_shShape.Geometry.Attributes = (Dictionary<string, string>) null;
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, true, AdjustKind.Fifth);
      PathPoint location1 = SVGHelper.MoveTo(this.l, d13, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(location1.EmuX, location1.EmuY, d10, d13, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d10, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d6, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d8, this.t, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d11, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d11, this.b, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
    }
  }
}
