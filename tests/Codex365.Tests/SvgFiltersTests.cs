using System.Drawing;
using System.Text;
using System.Xml;
using SvgFilters;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>The SVG document and filter library (013): load, lay out, paint and filter.</summary>
    public class SvgFiltersTests
    {
        const string Ns = "xmlns=\"http://www.w3.org/2000/svg\"";

        static NorvoZo.SVG Load(string body, string root) =>
            new NorvoZo.SVG(new MemoryStream(Encoding.UTF8.GetBytes($"<svg {Ns} {root}>{body}</svg>")));

        static Bitmap Paint(NorvoZo.SVG svg, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
                svg.Paint(g, new RectangleF(0, 0, width, height));
            return bitmap;
        }

        static XmlElement Element(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        static Bitmap Filled(Color color, int size = 10)
        {
            var bitmap = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        static readonly RectangleF Ten = new RectangleF(0, 0, 10, 10);

        [Fact]
        public void PaintsShapesOfAnSvg()
        {
            var svg = Load("<rect x='10' y='10' width='80' height='80' fill='#ff0000'/>" +
                "<path d='M 60 60 h 20 v 20 h -20 z' fill='rgb(0,0,255)'/>", "width='100' height='100'");
            Bitmap bitmap = Paint(svg, 100, 100);

            Assert.Equal(Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(30, 30));
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(70, 70));
            Assert.Equal(0, bitmap.GetPixel(2, 2).A);
        }

        [Fact]
        public void FitsTheViewBoxIntoTheCanvas()
        {
            var svg = Load("<rect width='100' height='100' fill='lime'/>", "viewBox='0 0 100 100'");
            Assert.Equal(new RectangleF(50, 0, 200, 200), svg.GetBounds(new RectangleF(0, 0, 300, 200)));
            int[] viewPort = { 0, 0, 300, 200 }, bounds = new int[4];
            svg.GetBounds(ref viewPort, ref bounds);
            Assert.Equal(new[] { 50, 0, 250, 200 }, bounds);
            Assert.Equal(new RectangleF(50, 75, 100, 50), Load("", "width='100' height='50'").GetBounds(new RectangleF(0, 0, 200, 200)));

            Bitmap bitmap = Paint(svg, 300, 200);
            Assert.Equal(0, bitmap.GetPixel(45, 100).A);
            Assert.Equal(Color.FromArgb(255, 0, 255, 0), bitmap.GetPixel(55, 100));
            Assert.Equal(0, bitmap.GetPixel(255, 100).A);
        }

        [Fact]
        public void EachFilterPrimitiveWorksOnABitmap()
        {
            Bitmap flood = new FloodFilter(Element("<feFlood flood-color='red'/>")).Render(new Bitmap(10, 10), Ten, 16);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), flood.GetPixel(5, 5));

            Color grey = new ColorMatrixPrimitive(Element("<feColorMatrix type='saturate' values='0'/>")).Apply(Filled(Color.Red), Ten, 16).GetPixel(5, 5);
            Assert.Equal(grey.R, grey.G);
            Assert.InRange((int)grey.R, 53, 55);

            var dot = new Bitmap(10, 10);
            dot.SetPixel(2, 5, Color.Black);
            Assert.Equal(255, new OffsetFilter(Element("<feOffset dx='3'/>")).Apply(dot).GetPixel(5, 5).A);

            var square = new Bitmap(40, 40);
            using (var g = Graphics.FromImage(square))
                g.FillRectangle(Brushes.Red, 10, 10, 20, 20);
            Bitmap blurred = new GaussianBlurFilter(Element("<feGaussianBlur stdDeviation='2'/>")).Apply(square, 1, new RectangleF(0, 0, 40, 40), false);
            Assert.InRange((int)blurred.GetPixel(10, 20).A, 1, 254);

            Bitmap masked = new CompositeFilter(Element("<feComposite operator='in' in2='x'/>")).Render(Filled(Color.Red), new Bitmap(10, 10), Ten, 16);
            Assert.Equal(0, masked.GetPixel(5, 5).A);
            // out keeps what the second input leaves uncovered: a quarter covered keeps three quarters
            Bitmap uncovered = new CompositeFilter(Element("<feComposite operator='out' in2='x'/>")).Render(Filled(Color.Red), Filled(Color.FromArgb(64, 0, 0, 255)), Ten, 16);
            Assert.InRange((int)uncovered.GetPixel(5, 5).A, 190, 191);

            var turbulence = new TurbulenceFilter(Element("<feTurbulence baseFrequency='0.05' numOctaves='2' seed='1'/>"));
            Bitmap noise = turbulence.Render(new Bitmap(10, 10), Ten, 16);
            Assert.Equal(noise.GetPixel(3, 7), turbulence.Render(new Bitmap(10, 10), Ten, 16).GetPixel(3, 7));
            Assert.NotEqual(0, noise.GetPixel(3, 7).ToArgb());

            Bitmap lit = new LightingFilter(Element("<feDiffuseLighting><feDistantLight azimuth='0' elevation='90'/></feDiffuseLighting>"), "feDiffuseLighting")
                .ApplyFilter(Filled(Color.Black), Ten, PointF.Empty, 16);
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), lit.GetPixel(5, 5));

            Color multiplied = new BlendFilter(Element("<feBlend mode='multiply' in2='x'/>")).Apply(Filled(Color.FromArgb(255, 255, 128, 0)), Filled(Color.FromArgb(255, 128, 255, 255)), Ten, 16).GetPixel(5, 5);
            Assert.Equal(Color.FromArgb(255, 128, 128, 0), multiplied);

            Bitmap convolved = new ConvolveMatrixPrimitive(Element("<feConvolveMatrix order='3' kernelMatrix='0 0 0 0 1 0 0 0 0'/>")).Apply(Filled(Color.Blue), Ten, 16);
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), convolved.GetPixel(5, 5));

            var merge = new MergeFilter(Element("<feMerge><feMergeNode in='a'/><feMergeNode in='b'/></feMerge>"));
            var inputs = new Dictionary<string, Bitmap> { { "a", Filled(Color.Red) }, { "b", new Bitmap(10, 10) } };
            inputs["b"].SetPixel(5, 5, Color.Blue);
            Bitmap merged = merge.Render(inputs, Ten, 16);
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), merged.GetPixel(5, 5));
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), merged.GetPixel(4, 5));
        }

        [Fact]
        public void PatternPaintsEachShapeOfItsTile()
        {
            var svg = Load("<defs><pattern id='p' width='20' height='10'><rect width='10' height='10' fill='red'/>" +
                "<rect x='10' width='10' height='10' fill='lime'/></pattern></defs><rect width='100' height='100' fill='url(#p)'/>", "width='100' height='100'");
            Bitmap bitmap = Paint(svg, 100, 100);

            Assert.Equal(Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(45, 55));
            Assert.Equal(Color.FromArgb(255, 0, 255, 0), bitmap.GetPixel(55, 55));
        }

        [Fact]
        public void RendersAFilteredGroup()
        {
            var svg = Load("<defs><filter id='f'><feGaussianBlur stdDeviation='3'/></filter></defs>" +
                "<g filter='url(#f)'><rect x='20' y='20' width='60' height='60' fill='red'/></g>", "width='100' height='100'");
            Bitmap bitmap = Paint(svg, 100, 100);

            Assert.Equal(Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(50, 50));
            Assert.InRange((int)bitmap.GetPixel(20, 50).A, 1, 254);
            Assert.Equal(0, bitmap.GetPixel(2, 2).A);
        }

        [Fact]
        public void PaintsTheSvgOfADrawing()
        {
            var drawing = new NorvoZo.Drawing.TXDrawingCore(2880, 1440);
            drawing.Shapes.Add(new NorvoZo.Drawing.Shape(NorvoZo.Drawing.ShapeType.Octagon) { Bounds = new Rectangle(0, 0, 1440, 1440) });
            var svg = new NorvoZo.SVG(new MemoryStream(Encoding.UTF8.GetBytes(drawing.GetSVG(new Size(2880, 1440), false))));
            // the SVG declares its size (2880 x 1440), so it is painted at that size
            Bitmap bitmap = Paint(svg, 2880, 1440);
            Assert.Equal(Color.FromArgb(255, 91, 155, 213), bitmap.GetPixel(720, 720));
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), bitmap.GetPixel(2160, 720));
        }

        [Fact]
        public void PixelFiltersReachTheLastPixel()
        {
            var saturate = new ColorMatrixPrimitive(Element("<feColorMatrix type='saturate' values='0'/>"));
            Assert.Equal(255, saturate.Apply(Filled(Color.Red), Ten, 16).GetPixel(9, 9).A);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), CompositeFilter.ApplyOver(Filled(Color.Red), new Bitmap(10, 10), 2.1f, Ten).GetPixel(9, 9));
            var light = new LightingFilter(Element("<feDiffuseLighting><feDistantLight elevation='90'/></feDiffuseLighting>"), "feDiffuseLighting");
            Assert.Equal(255, light.ApplyFilter(Filled(Color.Black), Ten, PointF.Empty, 16).GetPixel(9, 9).A);
        }

        [Fact]
        public void ColorMatrixAddsOffsetsClampsAndTurnsHueInDegrees()
        {
            Color c = new ColorMatrixPrimitive(Element("<feColorMatrix values='2 0 0 0 0 0 1 0 0 0.5 0 0 1 0 0 0 0 0 1 0'/>"))
                .Apply(Filled(Color.FromArgb(255, 200, 0, 0)), Ten, 16).GetPixel(5, 5);
            Assert.Equal(255, c.R);
            Assert.InRange((int)c.G, 127, 128);
            Color turned = new ColorMatrixPrimitive(Element("<feColorMatrix type='hueRotate' values='360'/>")).Apply(Filled(Color.Red), Ten, 16).GetPixel(5, 5);
            Assert.InRange((int)turned.R, 253, 255);
            Assert.InRange((int)turned.G + turned.B, 0, 2);
            Color quarter = new ColorMatrixPrimitive(Element("<feColorMatrix type='hueRotate' values='90'/>")).Apply(Filled(Color.Red), Ten, 16).GetPixel(5, 5);
            Assert.Equal((0, 0), ((int)quarter.R, (int)quarter.B));
            Assert.InRange((int)quarter.G, 89, 92);
        }

        [Fact]
        public void LightingReadsDiffuseConstantAndBearsAMissingLight()
        {
            var half = new LightingFilter(Element("<feDiffuseLighting diffuseConstant='0.5'><feDistantLight elevation='90'/></feDiffuseLighting>"), "feDiffuseLighting");
            Assert.InRange((int)half.ApplyFilter(Filled(Color.Black), Ten, PointF.Empty, 16).GetPixel(5, 5).R, 126, 128);
            var dark = new LightingFilter(Element("<feDiffuseLighting><!-- no light --> </feDiffuseLighting>"), "feDiffuseLighting");
            Assert.NotNull(dark.ApplyFilter(Filled(Color.Black), Ten, PointF.Empty, 16));
        }

        [Fact]
        public void FilterWithACommentIsRead()
        {
            var svg = Load("<filter id='f'><!-- flood --><feFlood flood-color='blue'/></filter><rect x='20' y='20' width='60' height='60' fill='red' filter='url(#f)'/>",
                "width='100' height='100'");
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), Paint(svg, 100, 100).GetPixel(50, 50));
        }

        [Fact]
        public void BlurOfZeroKeepsTheInputAndConvolveAddsItsBias()
        {
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), new GaussianBlurFilter(Element("<feGaussianBlur stdDeviation='0'/>")).Apply(Filled(Color.Red), 1, Ten, false).GetPixel(5, 5));
            Color biased = new ConvolveMatrixPrimitive(Element("<feConvolveMatrix order='1' kernelMatrix='1' bias='0.5' preserveAlpha='true'/>")).Apply(Filled(Color.Black), Ten, 16).GetPixel(5, 5);
            Assert.InRange((int)biased.R, 127, 128);
            Color unordered = new ConvolveMatrixPrimitive(Element("<feConvolveMatrix kernelMatrix='0 0 0 0 1 0 0 0 0' bias='0.5' preserveAlpha='true'/>")).Apply(Filled(Color.Black), Ten, 16).GetPixel(5, 5);
            Assert.InRange((int)unordered.R, 127, 128); // no order attribute: 3 by 3
        }

        [Fact]
        public void FilteredGroupKeepsItsOpacityAndAPercentSubregion()
        {
            var svg = Load("<filter id='f'><feOffset/></filter><g filter='url(#f)' opacity='0.5'><rect width='50' height='50' fill='red'/></g>", "width='100' height='100'");
            Assert.InRange((int)Paint(svg, 100, 100).GetPixel(25, 25).A, 120, 135);
            Bitmap flood = new FloodFilter(Element("<feFlood flood-color='red' x='50%'/>")).Render(Filled(Color.Blue), Ten, 16);
            Assert.Equal(0, flood.GetPixel(2, 5).A);
            Assert.Equal(255, flood.GetPixel(7, 5).A);
        }

        [Fact]
        public void FilteredGroupCoversAnEarlierShapeRightOfALaterOne()
        {
            var svg = Load("<filter id='f'><feOffset/></filter><g filter='url(#f)'><rect x='60' y='60' width='30' height='30' fill='red'/>" +
                "<rect x='10' y='10' width='20' height='20' fill='blue'/></g>", "width='100' height='100'");
            Bitmap bitmap = Paint(svg, 100, 100);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(85, 85));
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(15, 15));
        }

        [Fact]
        public void BlurAwayFromTheOriginTakesNothingLeftOfItsArea()
        {
            var image = new Bitmap(60, 40);
            using (var g = Graphics.FromImage(image))
            {
                g.FillRectangle(Brushes.Blue, 0, 0, 4, 40);
                g.FillRectangle(Brushes.Red, 30, 10, 20, 20);
            }
            Bitmap blurred = new GaussianBlurFilter(Element("<feGaussianBlur stdDeviation='2'/>")).Apply(image, 1, new RectangleF(30, 10, 20, 20), false);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), blurred.GetPixel(38, 18));
        }

        [Fact]
        public void StreamWithoutAnSvgRoot_PaintsNothingAndKeepsTheViewport()
        {
            var html = new NorvoZo.SVG(new MemoryStream(Encoding.UTF8.GetBytes("<html/>")));
            Assert.Equal(new RectangleF(0, 0, 30, 20), html.GetBounds(new RectangleF(0, 0, 30, 20)));
            Assert.Equal(0, Paint(html, 30, 20).GetPixel(5, 5).A);
        }

        [Fact]
        public void ImageFollowsTheLayout()
        {
            var svg = Load("<image x='60' y='60' width='20' height='20' href='data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAAQAAAAEAQMAAACTPww9AAAABGdBTUEAALGPC/xhBQAAACBjSFJNAAB6JgAAgIQAAPoAAACA6AAAdTAAAOpgAAA6mAAAF3CculE8AAAABlBMVEUAAP////973JksAAAAAWJLR0QB/wIt3gAAAAd0SU1FB+oMEgsZHbC4ynEAAAALSURBVAjXY2CAAAAACAABLyDdMQAAACV0RVh0ZGF0ZTpjcmVhdGUAMjAyNi0xMi0xOFQxMToyNToyOSswMDowMLJqXREAAAAldEVYdGRhdGU6bW9kaWZ5ADIwMjYtMTItMThUMTE6MjU6MjkrMDA6MDDDN+WtAAAAAElFTkSuQmCC'/>", "viewBox='0 0 100 100'");
            Bitmap bitmap = Paint(svg, 300, 200);
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(190, 140));
            Assert.Equal(0, bitmap.GetPixel(140, 140).A);
        }
    }
}
