using System.Drawing;
using System.Text;
using System.Xml;
using App.Geometry;
using NorvoZo.Drawing;
using Xunit;
using Shape = NorvoZo.Drawing.Shape;
using ShapeType = NorvoZo.Drawing.ShapeType;

namespace Codex365.Tests
{
    /// <summary>The shape-drawing library (011 + 014) through TXDrawingCore, as a caller uses it.</summary>
    public class ShapeGeometryTests
    {
        static (TXDrawingCore, Shape) Drawing(ShapeType type, int angle = 0)
        {
            var d = new TXDrawingCore(2880, 1440);
            var s = new Shape(type) { Bounds = new Rectangle(0, 0, 1440, 1440), Angle = angle };
            d.Shapes.Add(s);
            return (d, s);
        }

        static string PathData(Shape s) =>
            s.Paths.GetTransformedPaths(s.OwnerDrawing.GetShapeTransform(s))[0].BuildSvg(s.ShapeFill.ToInternalColor(), s.ShapeOutline.ToInternalColor(), 0);

        [Fact]
        public void AddAShapeBuildsItsPaths()
        {
            var (d, s) = Drawing(ShapeType.Octagon);
            Assert.IsType<ShapeGeometry.Cross>(s.Paths.PrimaryShapeObject);
            string data = PathData(s);
            Assert.Equal(1u, s.Paths.PrimaryShapeObject.PathsCount);
            Assert.Equal(7, data.Split('L').Length - 1);
            Assert.Contains("z\"/>", data);
        }

        [Fact]
        public void LoadedAdjustValueWinsOverTheDefault()
        {
            var s = new Shape(ShapeType.Octagon) { Bounds = new Rectangle(0, 0, 1440, 1440) };
            s.Geometry.Attributes = new Dictionary<string, string> { { "adj", "10000" } };
            new TXDrawingCore().Shapes.Add(s);
            // the octagon starts at (0, x1) with x1 = 10% of the side: 144 twips
            Assert.Contains("M0 144L", PathData(s));
            Assert.Equal(10000, s.Geometry.Content[0].Value);
        }

        [Fact]
        public void OutlineOffsetsGrowWithRotation()
        {
            var (d, s) = Drawing(ShapeType.Rectangle);
            Assert.Equal(new double[] { -10, -10, 10, 10 }, d.CalculateGraphicsPathsOffset(s, new InternalSize(1440, 1440, false)).Select(v => Math.Round(v)));
            s.Angle = 45;
            Assert.Equal(-308, Math.Round(d.CalculateGraphicsPathsOffset(s, new InternalSize(1440, 1440, false))[0]));
        }

        [Theory]
        // the ribbon's outline path comes after its unstroked fill, and its fold curves bulge past their end points
        [InlineData(ShapeType.EllipseRibbon2, 0)]
        // each Bezier of a rotated circle starts where the one before it ended
        [InlineData(ShapeType.Ellipse, 30)]
        public void OutlineOffsetsOfCurvedShapesTakeInHalfTheOutline(ShapeType type, int angle)
        {
            var (d, s) = Drawing(type, angle);
            Assert.Equal(new double[] { -10, -10, 10, 10 }, d.CalculateGraphicsPathsOffset(s, new InternalSize(1440, 1440, false)).Select(v => Math.Round(v)));
        }

        [Fact]
        public void ExportSvgHasOnePathPerShapePath()
        {
            var (d, s) = Drawing(ShapeType.Octagon);
            d.Shapes.Add(new Shape(ShapeType.Ellipse) { Bounds = new Rectangle(1440, 0, 1440, 1440) });
            var doc = new XmlDocument();
            doc.LoadXml(d.GetSVG(new Size(2880, 1440), false));
            XmlNodeList paths = doc.GetElementsByTagName("path");
            Assert.Equal(2, paths.Count);
            Assert.Equal("rgb(91,155,213)", paths[0].ParentNode.Attributes["fill"].Value);
            Assert.StartsWith("M0 421.7", paths[0].Attributes["d"].Value);
        }

        [Fact]
        public void ReadmeExampleWritesTheSvg()
        {
            string file = Path.Combine(Path.GetTempPath(), "drawing.svg");
            var drawing = new NorvoZo.Drawing.TXDrawingCore(2880, 1440);
            drawing.Shapes.Add(new Shape(ShapeType.Octagon) { Bounds = new Rectangle(0, 0, 1440, 1440) });
            drawing.Shapes.Add(new Shape(ShapeType.Heart) { Bounds = new Rectangle(1440, 0, 1440, 1440), Angle = 30 });
            File.WriteAllText(file, drawing.GetSVG(new Size(2880, 1440), false));
            Assert.True(new XmlDocument { InnerXml = File.ReadAllText(file) }.GetElementsByTagName("path").Count >= 2);
        }

        [Fact]
        public void UndoAndRedoRestoreTheShape()
        {
            var (d, s) = Drawing(ShapeType.Rectangle);
            s.Angle = 45;
            d.Undo();
            Assert.Equal(0, d.Shapes[0].Angle);
            Assert.True(d.CanRedo);
            d.Redo();
            Assert.Equal(45, d.Shapes[0].Angle);
        }

        [Fact]
        public void SaveAndLoadKeepShapesAndColours()
        {
            var (d, s) = Drawing(ShapeType.Star5, 30);
            s.ShapeFill.Color = Color.FromArgb(255, 10, 20, 30);
            d.BackColor = Color.Red;
            var stream = new MemoryStream();
            d.Save(stream);
            var copy = new TXDrawingCore();
            stream.Position = 0;
            copy.Load(stream);
            Shape loaded = Assert.Single(copy.Shapes);
            Assert.Equal((ShapeType.Star5, 30, new Rectangle(0, 0, 1440, 1440)), (loaded.Type, loaded.Angle, loaded.Bounds));
            Assert.Equal(105146, loaded.Paths.PrimaryShapeObject.hf);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), loaded.ShapeFill.Color.ToArgb());
            Assert.Equal(new Size(2880, 1440), copy.Size);
            Assert.Equal(Color.Red.ToArgb(), copy.BackColor.ToArgb());
        }

        [Fact]
        public void UndoAfterLoadKeepsTheLoadedShapes()
        {
            var (d, s) = Drawing(ShapeType.Octagon);
            var stream = new MemoryStream();
            d.Save(stream);
            var copy = new TXDrawingCore();
            stream.Position = 0;
            copy.Load(stream);
            copy.Shapes[0].Angle = 45;
            copy.Undo();
            Assert.Equal(0, Assert.Single(copy.Shapes).Angle);
        }

        [Fact]
        public void CopyPasteAndCut()
        {
            var (d, s) = Drawing(ShapeType.Octagon);
            Assert.False(d.CanPaste);
            d.Copy();
            d.Paste();
            Assert.Equal(new[] { 0, 1 }, d.Shapes.Select(x => x.Index));
            d.Cut();
            Assert.Single(d.Shapes);
        }

        [Fact]
        public void CanvasSizeIsClampedAndRaisesPropertyChanged()
        {
            var d = new TXDrawingCore();
            var changed = new List<string>();
            d.PropertyChanged += (o, e) => changed.Add(e.PropertyName);
            d.Size = new Size(0, -5);
            Assert.Equal(new Size(1, 1), d.Size);
            Assert.Contains("Size", changed);
        }

        [Fact]
        public void ShapeCreatedEventGetsTheShape()
        {
            var d = new TXDrawingCore();
            Shape created = null;
            d.ShapeCreated += (o, e) => created = e.Shape;
            var s = new Shape(ShapeType.Heart);
            d.Shapes.Add(s);
            Assert.Same(s, created);
        }

        [Theory]
        [InlineData(725, 5)]
        [InlineData(-90, 270)]
        [InlineData(-360, 0)]
        public void AngleIsNormalisedToAWholeTurn(int angle, int expected)
        {
            Assert.Equal(expected, new Shape(ShapeType.Rectangle) { Angle = angle }.Angle);
        }

        [Fact]
        public void FlipMirrorsThePath()
        {
            var (d, s) = Drawing(ShapeType.RightTriangle);
            string before = PathData(s);
            s.Flip = Flip.Horizontal;
            Assert.NotEqual(before, PathData(s));
            Assert.Equal(new Rectangle(0, 0, 1440, 1440), s.Bounds);
            s.Size = new Size(720, 360);
            s.Type = ShapeType.Octagon;
            Assert.IsType<ShapeGeometry.Cross>(s.Paths.PrimaryShapeObject);
            Assert.Contains("M720 ", PathData(s));
        }

        [Fact]
        public void RotatedShapeGivenANewType_TurnsAboutThatTypesCentre()
        {
            var (d, s) = Drawing(ShapeType.Cloud, 45);
            s.Type = ShapeType.Rectangle;
            var (freshDrawing, fresh) = Drawing(ShapeType.Rectangle, 45);
            var size = new InternalSize(1440, 1440, false);
            Assert.Equal(freshDrawing.CalculateGraphicsPathsOffset(fresh, size).Select(v => Math.Round(v)), d.CalculateGraphicsPathsOffset(s, size).Select(v => Math.Round(v)));
        }

        [Fact]
        public void FormulaFunctions()
        {
            Assert.Equal(2700000, SVGHelper.FmlaArcTan(1, 1), 3);
            Assert.Equal(50000, SVGHelper.FmlaPinTo(0, 70000, 50000));
            Assert.Equal(5, SVGHelper.FmlaModulo(3, 4, 0));
        }

        [Fact]
        public void FullCircleArcBecomesFourBeziers()
        {
            var path = new SvgPathTypes.SvgPath(true, AdjustKind.Fifth);
            SVGHelper.ArcTo(100, 100, 0, 21600000, new PathPoint(200, 100, true), false, path);
            int curves = 0;
            for (var e = path.FirstElement; e != null; e = e.Next)
                curves += e is SvgPathTypes.CurveToElement ? 1 : 0;
            Assert.Equal(4, curves);
            // a whole turn the other way, from 180 degrees (the rim of a funnel), is an ellipse too
            path = new SvgPathTypes.SvgPath(true, AdjustKind.Fifth);
            SVGHelper.ArcTo(100, 100, 10800000, -21600000, new PathPoint(0, 100, true), false, path);
            curves = 0;
            for (var e = path.FirstElement; e != null; e = e.Next)
                curves += e is SvgPathTypes.CurveToElement ? 1 : 0;
            Assert.Equal(4, curves);
        }

        [Fact]
        public void EveryShapeTypeExportsWellFormedSvg()
        {
            foreach (ShapeType type in Enum.GetValues(typeof(ShapeType)))
            {
                var (d, s) = Drawing(type, 30);
                string svg = d.GetSVG(new Size(2880, 1440), true);
                var doc = new XmlDocument();
                doc.LoadXml(svg);
                Assert.True(doc.GetElementsByTagName("path").Count > 0 && !svg.Contains("NaN") && !svg.Contains("Infinity"), type + svg);
            }
        }

        [Fact]
        public void ShapeTypeWithoutItsOwnClassIsDrawnAsARectangle()
        {
            var (d, s) = Drawing(ShapeType.LeftBrace);
            Assert.IsType<ShapeGeometry.RectangleShape>(s.Paths.PrimaryShapeObject);
        }

        static Bitmap Painted(ShapeType type)
        {
            var d = new TXDrawingCore(720, 720);
            d.Shapes.Add(new Shape(type) { Bounds = new Rectangle(0, 0, 720, 720) });
            var bitmap = new Bitmap(720, 720);
            using (var g = Graphics.FromImage(bitmap))
                new NorvoZo.SVG(new MemoryStream(Encoding.UTF8.GetBytes(d.GetSVG(new Size(720, 720), false)))).Paint(g, new RectangleF(0, 0, 720, 720));
            return bitmap;
        }

        [Fact]
        public void LeftAndRightBracketsAreMirrorImages()
        {
            Bitmap left = Painted(ShapeType.LeftBracket), right = Painted(ShapeType.RightBracket);
            int differing = 0;
            for (int y = 0; y < 720; y++)
                for (int x = 0; x < 720; x++)
                    differing += left.GetPixel(x, y) == right.GetPixel(719 - x, y) ? 0 : 1;
            // only edge pixels differ; an unmirrored bracket or a rectangle differs in 5 % or more
            Assert.InRange(differing, 0, 720 * 720 / 100);
        }

        [Theory]
        [InlineData(ShapeType.ChartX, 180, 180)]
        [InlineData(ShapeType.ChartStar, 360, 100)]
        [InlineData(ShapeType.ChartPlus, 100, 360)]
        // its path ends with the bottom-left corner's curve, so the closing edge is the left side
        [InlineData(ShapeType.RoundRectangle, 3, 360)]
        public void LinesAndOutlinesArePaintedOverTheFill(ShapeType type, int x, int y)
        {
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), Painted(type).GetPixel(x, y));
        }

        [Fact]
        public void ToolbarIconFallsBackToThePlaceholder()
        {
            using (var icon = NorvoZo.TXSVGResources.GetSVG("TXITEM_BOLD", NorvoZo.TXSVGResources.ImageKind.Small_16x16))
            {
                var doc = new XmlDocument();
                doc.Load(icon);
                Assert.Equal("16", doc.DocumentElement.GetAttribute("width"));
            }
        }
    }
}
