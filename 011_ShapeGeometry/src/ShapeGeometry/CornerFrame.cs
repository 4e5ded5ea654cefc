using NorvoZo.Drawing;
using System.Collections.Generic;
namespace ShapeGeometry
{
  using App.Geometry;

  /// <summary>
  /// Builds a bevelled frame from one inset value, drawn as filled faces plus a separate outline
  /// path.
  /// </summary>
  internal class CornerFrame : ShapeObjectSVG
  {
    public CornerFrame(Shape shape)
    {
      this.m_shShape = shape;
      shape.Geometry.Content.Clear();
      this.adj = SVGHelper.FmlaLiteralValue(12500.0);
      this.SetLoadedAvLstValues(shape);
    }

    internal override void CreatePaths()
    {
      this.CreateBaseVariables(this.m_shShape);
      double d1 = SVGHelper.FmlaPinTo(0.0, this.adj, 50000.0);
      // The inset is adj per 100000 of ss; pinning adj to 50000 keeps it at most half the short
      // side, so d2 never passes d3 or d4.
      double d2 = SVGHelper.FmlaMultiplyDivide(this.ss, d1, 100000.0);
      double d3 = SVGHelper.FmlaAddSubtract(this.r, 0.0, d2);
      double d4 = SVGHelper.FmlaAddSubtract(this.b, 0.0, d2);
      PathPoint point;
      // The single handle sits on the top edge at x = d2, so dragging it sideways changes the
      // inset.
      if (this.m_shShape.Geometry.Content.Count == 0)
      {
        PathPoint p = new PathPoint(d2 / 12700.0, this.t / 12700.0, false);
        double d5 = this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj") ? this.adj : 12500.0;
        this.m_shShape.Geometry.Content.Add((AdjustObject) new RadialAdjustHandle(p, "Adj", 0.0, 50000.0, d5, this.Shape, false)
        {
          DefaultValue = 12500.0
        });
      }
      else
        this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(d2 / 12700.0, this.t / 12700.0, false);
      this.m_shShape.Geometry.Attributes = (Dictionary<string, string>) null;
      // The inner face and the four side faces each get their own path and AdjustKind, so each
      // face can be shaded separately.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, false, AdjustKind.Fifth);
      PathPoint location1 = SVGHelper.MoveTo(d2, d2, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(location1.EmuX, location1.EmuY, d3, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d4, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
      // Top face: a trapezoid from the outer top edge in to the inner top edge.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, false, AdjustKind.Third);
      point = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d2, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
      // Bottom face, from the outer bottom corners in to the inner bottom edge.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, false, AdjustKind.First);
      point = SVGHelper.MoveTo(this.l, this.b, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
      // Left face, joining the outer left edge to the inner left edge.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, false, AdjustKind.Second);
      point = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
      // Right face, mirroring the left one.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, false, AdjustKind.Undefined);
      point = SVGHelper.MoveTo(this.r, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d2, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
      // The final path draws the outline: outer rectangle, inner rectangle, then the four corner
      // bevel lines as open segments.
      this.m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath((ShapeObjectSVG) this, true, AdjustKind.Fourth);
      point = SVGHelper.MoveTo(this.l, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.t, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.b, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.l, this.b, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      point = SVGHelper.PathEndAndMoveTo(d2, d2, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d4, true, this.m_pthCurrentPath);
      SVGHelper.Close(this.m_pthCurrentPath);
      // These segments are left open; a Close here would draw back to their start points.
      point = SVGHelper.PathEndAndMoveTo(this.l, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.PathEndAndMoveTo(this.l, this.b, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d2, d4, true, this.m_pthCurrentPath);
      point = SVGHelper.PathEndAndMoveTo(this.r, this.t, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d2, true, this.m_pthCurrentPath);
      point = SVGHelper.PathEndAndMoveTo(this.r, this.b, this.m_pthCurrentPath);
      point = SVGHelper.LnTo(point.EmuX, point.EmuY, d3, d4, true, this.m_pthCurrentPath);
      SVGHelper.PathEnd(this.m_pthCurrentPath);
    }
  }
}
