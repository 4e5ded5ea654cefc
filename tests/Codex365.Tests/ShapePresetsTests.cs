using System.Drawing;
using NorvoZo.Drawing;
using Xunit;
using Shape = NorvoZo.Drawing.Shape;
using ShapeType = NorvoZo.Drawing.ShapeType;

namespace Codex365.Tests
{
    /// <summary>The GDI preset shapes (012) created by the canvas's factory outside SVG-only mode.</summary>
    public class ShapePresetsTests
    {
        static Shape AddToGdiCanvas(Shape s)
        {
            var drawing = new TXDrawing(new TXDrawingCore(), false);
            drawing.Shapes.AddShape(s, ShapeCollection.AddStyle.None);
            Assert.Contains("<path", drawing.PrintPaint(new Rectangle(0, 0, 100, 100), false));
            return s;
        }

        [Fact]
        public void GdiShapeGetsItsPresetsDefaults()
        {
            var s = AddToGdiCanvas(new Shape(ShapeType.Star5) { Bounds = new Rectangle(0, 0, 1440, 1440) });
            var preset = Assert.IsType<ShapePresets.BevelShape>(s.Paths.PrimaryShapeObject);
            Assert.Equal((19098d, 105146d, 110557d), (preset.adj, preset.hf, preset.vf));
            Assert.IsType<ShapeGeometry.Star10Shape>(s.Paths.SvgShapeObject);
        }

        [Fact]
        public void LoadedAdjustValueWinsOverThePresetDefault()
        {
            var s = new Shape(ShapeType.Star5) { Bounds = new Rectangle(0, 0, 1440, 1440) };
            s.Geometry.Attributes = new Dictionary<string, string> { { "adj", "30000" } };
            var preset = (ShapeObject)AddToGdiCanvas(s).Paths.PrimaryShapeObject;
            Assert.Equal((30000d, 105146d), (preset.adj, preset.hf));
        }

        [Fact]
        public void SvgOnlyCanvasMakesNoGdiObject()
        {
            var s = new Shape(ShapeType.Star5);
            new TXDrawingCore().Shapes.Add(s);
            Assert.IsType<ShapeGeometry.Star10Shape>(s.Paths.PrimaryShapeObject);
            Assert.Null(s.Paths.SvgShapeObject);
        }
    }
}
