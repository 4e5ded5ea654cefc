/*
 * The SVG element parser. ReadRootElement loads the XML (no resolver) and returns the svg root.
 * Parse fills an SvgDocument in two passes: first the definitions anywhere in the tree (filters,
 * gradients and patterns into Definitions, clip paths as SvgDefinition nodes, so they come before
 * the shapes that use them), then the drawing elements in document order. Presentation
 * properties (fill, stroke, ..., from attributes or a style attribute) cascade to children,
 * transforms collect innermost first. An element with a filter or an opacity below 1 starts a
 * group node (LightingState) that holds the shapes drawn under it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace SvgFilters
{
    internal static partial class FilterUtilities
    {
        private static readonly Regex PathToken = new Regex(@"[MmZzLlHhVvCcSsQqTtAa]|[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?", RegexOptions.Compiled);
        private static readonly Regex TransformPattern = new Regex(@"(matrix|translate|scale|rotate|skewX|skewY)\s*\(([^)]*)\)", RegexOptions.Compiled);
        private static readonly string[] Inherited = { "fill", "fill-opacity", "fill-rule", "stroke", "stroke-width", "stroke-opacity",
            "stroke-linecap", "stroke-linejoin", "stroke-miterlimit", "stroke-dasharray", "color", "visibility", "clip-rule" };
        private static readonly HashSet<string> NotDrawn = new HashSet<string> { "defs", "clipPath", "filter", "linearGradient", "radialGradient",
            "pattern", "mask", "symbol", "title", "desc", "metadata", "style", "marker", "script" };

        /// <summary>
        /// Loads the document from the reader; returns its root when that is an svg element,
        /// else null (also for text that is no XML).
        /// </summary>
        internal static XmlElement ReadRootElement(XmlTextReader reader, out XmlDocument document)
        {
            document = new XmlDocument { XmlResolver = null };
            try
            {
                document.Load(reader);
            }
            catch (XmlException)
            {
                return null;
            }
            XmlElement root = document.DocumentElement;
            return root != null && root.LocalName == "svg" ? root : null;
        }

        /// <summary>
        /// Fills the document's Definitions and Nodes from the svg root element.
        /// </summary>
        internal static void Parse(SvgDocument document, XmlElement root)
        {
            var byId = new Dictionary<string, XmlElement>();
            foreach (XmlElement element in root.GetElementsByTagName("*").OfType<XmlElement>())
            {
                string id = element.GetAttribute("id");
                if (id.Length > 0 && !byId.ContainsKey(id))
                    byId.Add(id, element);
            }

            var context = new ParseContext(document, byId);
            var rootStyle = new LightingState(root, null, 16f, document);
            var rootProperties = context.Cascade(root, new Dictionary<string, string>());

            foreach (XmlElement element in byId.Values)
                context.ReadDefinition(element, rootProperties);

            foreach (XmlElement child in root.ChildNodes.OfType<XmlElement>())
                context.Walk(child, rootProperties, new List<NorvoZo.ITransformAttribute>(), rootStyle, null, "");
        }

        private class ParseContext
        {
            private readonly SvgDocument document;
            private readonly Dictionary<string, XmlElement> byId;

            internal ParseContext(SvgDocument document, Dictionary<string, XmlElement> byId)
            {
                this.document = document;
                this.byId = byId;
            }

            private float Width { get { return document.ViewBox.Width > 0 ? document.ViewBox.Width : 100f; } }

            private float Height { get { return document.ViewBox.Height > 0 ? document.ViewBox.Height : 100f; } }

            /// <summary>
            /// The inherited properties plus the element's own, a style attribute winning over
            /// presentation attributes. Non-inherited own properties are kept under their name too.
            /// </summary>
            internal Dictionary<string, string> Cascade(XmlElement element, Dictionary<string, string> parent)
            {
                var properties = parent.Where(p => Inherited.Contains(p.Key) || p.Key == "font-size")
                    .ToDictionary(p => p.Key, p => p.Value);
                foreach (XmlAttribute attribute in element.Attributes)
                    properties[attribute.LocalName] = attribute.Value.Trim();
                foreach (string declaration in element.GetAttribute("style").Split(';'))
                {
                    int colon = declaration.IndexOf(':');
                    if (colon > 0)
                        properties[declaration.Substring(0, colon).Trim()] = declaration.Substring(colon + 1).Trim();
                }
                return properties;
            }

            private static string Get(Dictionary<string, string> properties, string name, string fallback = "")
            {
                string value;
                return properties.TryGetValue(name, out value) && value.Length > 0 ? value : fallback;
            }

            private float Length(XmlElement element, string name, float reference, float fontSize = 16f)
            {
                string value = element.GetAttribute(name);
                return value.Length == 0 ? 0f : ToPixels(new SvgLength(value), reference, fontSize);
            }

            private static string UrlId(string value)
            {
                Match match = Regex.Match(value ?? "", @"url\(\s*#([^)\s]+)\s*\)");
                return match.Success ? match.Groups[1].Value : null;
            }

            /// <summary>
            /// Reads one definition element: filter, gradient, pattern or clipPath.
            /// </summary>
            internal void ReadDefinition(XmlElement element, Dictionary<string, string> rootProperties)
            {
                string id = element.GetAttribute("id");
                switch (element.LocalName)
                {
                    case "filter":
                        document.Definitions[id] = new KernelCell(element);
                        break;
                    case "linearGradient":
                    case "radialGradient":
                        document.Definitions[id] = ReadGradient(element);
                        break;
                    case "pattern":
                        {
                            var content = new List<SvgShape>();
                            var properties = Cascade(element, rootProperties);
                            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
                            {
                                SvgShape shape = CreateShape(child, Cascade(child, properties), new List<NorvoZo.ITransformAttribute>());
                                if (shape != null && shape.Path != null)
                                    content.Add(shape);
                            }
                            var tile = new RectangleF(Length(element, "x", Width), Length(element, "y", Height),
                                Length(element, "width", Width), Length(element, "height", Height));
                            document.Definitions[id] = new PatternPaint(tile, content);
                            break;
                        }
                    case "clipPath":
                        {
                            var shapes = new List<SvgShape>();
                            var paths = new List<GraphicsPath>();
                            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
                            {
                                GraphicsPath path = BuildPath(child);
                                if (path == null)
                                    continue;
                                var own = ParseTransform(child.GetAttribute("transform"));
                                if (own.Count == 0)
                                    shapes.Add(new SvgShape(path, null, null, null, document.ViewBox.Size, 1f));
                                else
                                {
                                    GraphicsPath work = null;
                                    foreach (var transform in own)
                                        transform.ApplyTransformation(path, ref work);
                                    paths.Add(path);
                                }
                            }
                            var clip = new SvgDefinition(id, shapes, paths, ParseTransform(element.GetAttribute("transform")).ToArray());
                            document.Nodes.Add(clip);
                            break;
                        }
                }
            }

            private PaintServer ReadGradient(XmlElement element)
            {
                // Stops and unspecified attributes may come from a gradient named by xlink:href.
                XmlElement source = element;
                var chain = new List<XmlElement> { element };
                XmlElement linked;
                while (chain.Count < 10 && byId.TryGetValue((Href(source) ?? "").TrimStart('#'), out linked) && !chain.Contains(linked))
                    chain.Add(source = linked);
                Func<string, string> attribute = name => chain.Select(e => e.GetAttribute(name)).FirstOrDefault(v => v.Length > 0) ?? "";

                var stops = new List<KeyValuePair<float, Color>>();
                XmlElement withStops = chain.FirstOrDefault(e => e.ChildNodes.OfType<XmlElement>().Any(c => c.LocalName == "stop"));
                if (withStops != null)
                {
                    foreach (XmlElement stop in withStops.ChildNodes.OfType<XmlElement>().Where(c => c.LocalName == "stop"))
                    {
                        var properties = Cascade(stop, new Dictionary<string, string>());
                        string offsetText = Get(properties, "offset", "0");
                        float offset = offsetText.EndsWith("%") ? ParseFloat(offsetText) / 100f : ParseFloat(offsetText);
                        Color color = ParseColor(Get(properties, "stop-color", "black")) ?? Color.Black;
                        float opacity = ParseFloat(Get(properties, "stop-opacity", "1"));
                        stops.Add(new KeyValuePair<float, Color>(offset, Color.FromArgb((int)(Math.Max(0, Math.Min(1, opacity)) * color.A), color)));
                    }
                }

                bool userSpace = attribute("gradientUnits") == "userSpaceOnUse";
                Func<string, string, float> value = (name, fallback) =>
                {
                    string text = attribute(name);
                    if (text.Length == 0) text = fallback;
                    return text.EndsWith("%") ? ParseFloat(text) / 100f * (userSpace ? Width : 1f) : ParseFloat(text);
                };

                bool radial = element.LocalName == "radialGradient";
                float[] geometry = radial
                    ? new[] { value("cx", "50%"), value("cy", "50%"), value("r", "50%") }
                    : new[] { value("x1", "0%"), value("y1", "0%"), value("x2", "100%"), value("y2", "0%") };
                return new GradientPaint(radial, geometry, userSpace, stops, 1f);
            }

            private static string Href(XmlElement element)
            {
                string href = element.GetAttribute("href", "http://www.w3.org/1999/xlink");
                return href.Length > 0 ? href : element.GetAttribute("href");
            }

            /// <summary>
            /// Draws an element and its children: shapes go into the open group node or the
            /// document's nodes.
            /// </summary>
            internal void Walk(XmlElement element, Dictionary<string, string> parent, List<NorvoZo.ITransformAttribute> parentTransforms,
                LightingState parentStyle, LightingState group, string clip)
            {
                if (NotDrawn.Contains(element.LocalName) || element.GetAttribute("display") == "none")
                    return;

                var properties = Cascade(element, parent);
                if (Get(properties, "display") == "none")
                    return;

                var transforms = ParseTransform(element.GetAttribute("transform"));
                if (element.LocalName == "svg")
                {
                    var viewport = new RectangleF(Length(element, "x", Width), Length(element, "y", Height),
                        element.HasAttribute("width") ? Length(element, "width", Width) : Width,
                        element.HasAttribute("height") ? Length(element, "height", Height) : Height);
                    string viewBox = element.GetAttribute("viewBox");
                    transforms.Add(new ViewportLayout(viewBox.Length > 0 ? ParseViewBox(viewBox) : new RectangleF(PointF.Empty, viewport.Size),
                        viewport, HorizontalAlignment.Middle, VerticalAlignment.Middle));
                }
                if (element.LocalName == "use")
                    transforms.Add(new MatrixTransform(new Matrix(1, 0, 0, 1, Length(element, "x", Width), Length(element, "y", Height))));
                transforms.AddRange(parentTransforms);

                float fontSize = properties.ContainsKey("font-size") ? ToPixels(new SvgLength(properties["font-size"]), parentStyle.FontSize, parentStyle.FontSize) : parentStyle.FontSize;
                var style = new LightingState(element, parentStyle, fontSize, document);
                if (element.GetAttribute("style").Contains("opacity") && properties.ContainsKey("opacity"))
                    style.Opacity = properties["opacity"];
                style.Identifier = element.GetAttribute("id");

                if (element.HasAttribute("clip-path") || properties.ContainsKey("clip-path"))
                    clip = Get(properties, "clip-path", clip);

                if (group == null)
                {
                    string filterId = UrlId(Get(properties, "filter"));
                    NorvoZo.Def filter;
                    float opacity = properties.ContainsKey("opacity") ? ParseFloat(properties["opacity"]) : 1f;
                    if (filterId != null && document.Definitions.TryGetValue(filterId, out filter) && filter is KernelCell)
                    {
                        group = new LightingState((KernelCell)filter, style, fontSize);
                        document.Nodes.Add(group);
                    }
                    else if (opacity < 1f)
                    {
                        group = style;
                        document.Nodes.Add(group);
                    }
                }

                SvgShape shape = CreateShape(element, properties, transforms);
                if (shape != null && Get(properties, "visibility") != "hidden")
                {
                    shape.Reference = clip;
                    shape.Identifier = style.Identifier;
                    shape.BitmapIndex = style.BitmapIndex;
                    if (group != null)
                        group.Elements.Add(shape);
                    else
                        document.Nodes.Add(shape);
                }

                XmlElement used;
                if (element.LocalName == "use" && byId.TryGetValue((Href(element) ?? "").TrimStart('#'), out used) && !IsAncestor(used, element))
                    Walk(used.LocalName == "symbol" ? RenameSymbol(used) : used, properties, transforms, style, group, clip);

                foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
                    Walk(child, properties, transforms, style, group, clip);
            }

            private static bool IsAncestor(XmlNode candidate, XmlNode node)
            {
                for (XmlNode n = node; n != null; n = n.ParentNode)
                    if (n == candidate)
                        return true;
                return false;
            }

            /// <summary>
            /// A symbol drawn through use is drawn as a group.
            /// </summary>
            private static XmlElement RenameSymbol(XmlElement symbol)
            {
                XmlElement group = symbol.OwnerDocument.CreateElement("g", symbol.NamespaceURI);
                foreach (XmlNode child in symbol.ChildNodes)
                    group.AppendChild(child.CloneNode(true));
                return group;
            }

            /// <summary>
            /// The shape of a drawing element (path with fill and stroke, or an embedded image), or
            /// null for a container or an element with nothing to draw.
            /// </summary>
            internal SvgShape CreateShape(XmlElement element, Dictionary<string, string> properties, List<NorvoZo.ITransformAttribute> transforms)
            {
                if (element.LocalName == "image")
                {
                    string href = Href(element) ?? "";
                    int comma = href.IndexOf("base64,", StringComparison.Ordinal);
                    if (comma < 0)
                        return null;
                    var bounds = new RectangleF(Length(element, "x", Width), Length(element, "y", Height),
                        Length(element, "width", Width), Length(element, "height", Height));
                    return new SvgShape(href.Substring(comma + 7).Trim(), bounds, transforms.ToArray());
                }

                GraphicsPath path = BuildPath(element);
                if (path == null)
                    return null;
                if (Get(properties, "fill-rule") == "evenodd")
                    path.FillMode = FillMode.Alternate;

                return new SvgShape(path, transforms.Count > 0 ? transforms.ToArray() : null,
                    ReadStroke(properties), ReadPaint(Get(properties, "fill", "black"), Get(properties, "fill-opacity", "1"), properties),
                    document.ViewBox.Size, 1f);
            }

            private PaintServer ReadPaint(string value, string opacityText, Dictionary<string, string> properties)
            {
                float opacity = ParseFloat(opacityText);
                if (value == "currentColor")
                    value = Get(properties, "color", "black");

                string id = UrlId(value);
                if (id != null)
                {
                    NorvoZo.Def definition;
                    if (document.Definitions.TryGetValue(id, out definition) && definition is PaintServer)
                        return definition is PatternPaint ? (PaintServer)definition : ((PaintServer)definition).WithOpacity(opacity);
                    // A missing paint server falls back to the colour given after the url, if any.
                    value = value.Substring(value.IndexOf(')') + 1).Trim();
                }

                Color? color = ParseColor(value);
                return color.HasValue ? new PaintServer(color.Value, opacity) : null;
            }

            private StrokeServer ReadStroke(Dictionary<string, string> properties)
            {
                PaintServer paint = ReadPaint(Get(properties, "stroke", "none"), Get(properties, "stroke-opacity", "1"), properties);
                if (paint == null)
                    return null;

                float diagonal = (float)(Math.Sqrt(Width * Width + Height * Height) / Math.Sqrt(2));
                float width = ToPixels(new SvgLength(Get(properties, "stroke-width", "1")), diagonal, 16f);
                string cap = Get(properties, "stroke-linecap", "butt");
                string join = Get(properties, "stroke-linejoin", "miter");
                string dashes = Get(properties, "stroke-dasharray", "none");

                return new StrokeServer(paint, width,
                    cap == "round" ? LineCap.Round : cap == "square" ? LineCap.Square : LineCap.Flat,
                    join == "round" ? LineJoin.Round : join == "bevel" ? LineJoin.Bevel : LineJoin.MiterClipped,
                    ParseFloat(Get(properties, "stroke-miterlimit", "4")),
                    dashes == "none" ? null : ConvertSVGToFloats(0, dashes));
            }

            /// <summary>
            /// The outline of rect, circle, ellipse, line, polyline, polygon or path, in user units.
            /// </summary>
            internal GraphicsPath BuildPath(XmlElement element)
            {
                var path = new GraphicsPath(FillMode.Winding);
                switch (element.LocalName)
                {
                    case "rect":
                        {
                            float x = Length(element, "x", Width), y = Length(element, "y", Height);
                            float w = Length(element, "width", Width), h = Length(element, "height", Height);
                            if (w <= 0 || h <= 0)
                                return null;
                            float rx = Length(element, "rx", Width), ry = Length(element, "ry", Height);
                            if (!element.HasAttribute("rx")) rx = ry;
                            if (!element.HasAttribute("ry")) ry = rx;
                            rx = Math.Min(rx, w / 2);
                            ry = Math.Min(ry, h / 2);
                            if (rx <= 0 || ry <= 0)
                                path.AddRectangle(new RectangleF(x, y, w, h));
                            else
                            {
                                path.AddArc(x, y, 2 * rx, 2 * ry, 180, 90);
                                path.AddArc(x + w - 2 * rx, y, 2 * rx, 2 * ry, 270, 90);
                                path.AddArc(x + w - 2 * rx, y + h - 2 * ry, 2 * rx, 2 * ry, 0, 90);
                                path.AddArc(x, y + h - 2 * ry, 2 * rx, 2 * ry, 90, 90);
                                path.CloseFigure();
                            }
                            return path;
                        }
                    case "circle":
                    case "ellipse":
                        {
                            float cx = Length(element, "cx", Width), cy = Length(element, "cy", Height);
                            float rx = element.LocalName == "circle" ? Length(element, "r", Width) : Length(element, "rx", Width);
                            float ry = element.LocalName == "circle" ? rx : Length(element, "ry", Height);
                            if (rx <= 0 || ry <= 0)
                                return null;
                            path.AddEllipse(cx - rx, cy - ry, 2 * rx, 2 * ry);
                            return path;
                        }
                    case "line":
                        path.AddLine(Length(element, "x1", Width), Length(element, "y1", Height), Length(element, "x2", Width), Length(element, "y2", Height));
                        return path;
                    case "polyline":
                    case "polygon":
                        {
                            float[] values = ConvertSVGToFloats(0, element.GetAttribute("points"));
                            if (values.Length < 4)
                                return null;
                            var points = new PointF[values.Length / 2];
                            for (int i = 0; i < points.Length; i++)
                                points[i] = new PointF(values[2 * i], values[2 * i + 1]);
                            if (element.LocalName == "polygon")
                                path.AddPolygon(points);
                            else
                                path.AddLines(points);
                            return path;
                        }
                    case "path":
                        {
                            AddPathData(path, element.GetAttribute("d"));
                            return path.PointCount > 0 ? path : null;
                        }
                }
                return null;
            }
        }

        /// <summary>
        /// The entries of a transform attribute in the order they act on a point (the last one
        /// written first).
        /// </summary>
        internal static List<NorvoZo.ITransformAttribute> ParseTransform(string text)
        {
            var list = new List<NorvoZo.ITransformAttribute>();
            foreach (Match match in TransformPattern.Matches(text ?? ""))
            {
                float[] v = ConvertSVGToFloats(0, match.Groups[2].Value);
                float Arg(int i, float fallback) => v.Length > i ? v[i] : fallback;
                NorvoZo.ITransformAttribute transform = null;
                switch (match.Groups[1].Value)
                {
                    case "matrix":
                        if (v.Length >= 6)
                            transform = new MatrixTransform(new Matrix(v[0], v[1], v[2], v[3], v[4], v[5]));
                        break;
                    case "translate":
                        transform = new MatrixTransform(new Matrix(1, 0, 0, 1, Arg(0, 0), Arg(1, 0)));
                        break;
                    case "scale":
                        transform = new ScaleTransform(Arg(0, 1), Arg(1, Arg(0, 1)));
                        break;
                    case "rotate":
                        {
                            var matrix = new Matrix();
                            matrix.RotateAt(Arg(0, 0), new PointF(Arg(1, 0), Arg(2, 0)));
                            transform = new MatrixTransform(matrix);
                            break;
                        }
                    case "skewX":
                        transform = new SkewTransform(Arg(0, 0), true);
                        break;
                    case "skewY":
                        transform = new SkewTransform(Arg(0, 0), false);
                        break;
                }
                if (transform != null)
                    list.Insert(0, transform);
            }
            return list;
        }

        /// <summary>
        /// Adds the figures of SVG path data (M L H V C S Q T A Z, absolute and relative).
        /// </summary>
        internal static void AddPathData(GraphicsPath path, string data)
        {
            var tokens = PathToken.Matches(data ?? "").Cast<Match>().Select(m => m.Value).ToList();
            int i = 0;
            char command = ' ', previous = ' ';
            PointF current = PointF.Empty, start = PointF.Empty, control = PointF.Empty;

            Func<bool> hasNumber = () => i < tokens.Count && !char.IsLetter(tokens[i][0]);
            Func<float> next = () => float.Parse(tokens[i++], NumberStyles.Float, CultureInfo.InvariantCulture);

            while (i < tokens.Count)
            {
                if (char.IsLetter(tokens[i][0]))
                    command = tokens[i++][0];
                else if (command == ' ' || char.ToUpper(command) == 'Z')
                    break;

                bool relative = char.IsLower(command);
                PointF origin = relative ? current : PointF.Empty;
                Func<PointF> point = () => { float x = next(); float y = next(); return new PointF(origin.X + x, origin.Y + y); };
                char upper = char.ToUpper(command);

                if (upper != 'Z' && !hasNumber())
                    break;

                switch (upper)
                {
                    case 'M':
                        path.StartFigure();
                        current = start = point();
                        command = relative ? 'l' : 'L';
                        break;
                    case 'L':
                        {
                            PointF p = point();
                            path.AddLine(current, p);
                            current = p;
                            break;
                        }
                    case 'H':
                        {
                            var p = new PointF(origin.X + next(), current.Y);
                            path.AddLine(current, p);
                            current = p;
                            break;
                        }
                    case 'V':
                        {
                            var p = new PointF(current.X, origin.Y + next());
                            path.AddLine(current, p);
                            current = p;
                            break;
                        }
                    case 'C':
                    case 'S':
                        {
                            PointF c1 = upper == 'C' ? point() :
                                (previous == 'C' || previous == 'S' ? new PointF(2 * current.X - control.X, 2 * current.Y - control.Y) : current);
                            PointF c2 = point();
                            PointF p = point();
                            path.AddBezier(current, c1, c2, p);
                            control = c2;
                            current = p;
                            break;
                        }
                    case 'Q':
                    case 'T':
                        {
                            PointF q = upper == 'Q' ? point() :
                                (previous == 'Q' || previous == 'T' ? new PointF(2 * current.X - control.X, 2 * current.Y - control.Y) : current);
                            PointF p = point();
                            path.AddBezier(current,
                                new PointF(current.X + 2f / 3 * (q.X - current.X), current.Y + 2f / 3 * (q.Y - current.Y)),
                                new PointF(p.X + 2f / 3 * (q.X - p.X), p.Y + 2f / 3 * (q.Y - p.Y)), p);
                            control = q;
                            current = p;
                            break;
                        }
                    case 'A':
                        {
                            float rx = Math.Abs(next()), ry = Math.Abs(next()), angle = next();
                            bool large = next() != 0, sweep = next() != 0;
                            PointF p = point();
                            AddArc(path, current, p, rx, ry, angle, large, sweep);
                            current = p;
                            break;
                        }
                    case 'Z':
                        path.CloseFigure();
                        current = start;
                        break;
                }
                previous = upper;
            }
        }

        /// <summary>
        /// An elliptical arc from start to end (SVG endpoint form) as cubic Bezier pieces.
        /// </summary>
        private static void AddArc(GraphicsPath path, PointF start, PointF end, float rx, float ry, float angle, bool large, bool sweep)
        {
            if (start == end)
                return;
            if (rx == 0 || ry == 0)
            {
                path.AddLine(start, end);
                return;
            }

            double phi = angle * Math.PI / 180, cos = Math.Cos(phi), sin = Math.Sin(phi);
            double dx = (start.X - end.X) / 2.0, dy = (start.Y - end.Y) / 2.0;
            double x1 = cos * dx + sin * dy, y1 = -sin * dx + cos * dy;
            double lambda = x1 * x1 / (rx * rx) + y1 * y1 / (ry * ry);
            double rxd = rx, ryd = ry;
            if (lambda > 1)
            {
                rxd *= Math.Sqrt(lambda);
                ryd *= Math.Sqrt(lambda);
            }

            double numerator = rxd * rxd * ryd * ryd - rxd * rxd * y1 * y1 - ryd * ryd * x1 * x1;
            double factor = Math.Sqrt(Math.Max(0, numerator / (rxd * rxd * y1 * y1 + ryd * ryd * x1 * x1)));
            if (large == sweep)
                factor = -factor;
            double cx1 = factor * rxd * y1 / ryd, cy1 = -factor * ryd * x1 / rxd;
            double cx = cos * cx1 - sin * cy1 + (start.X + end.X) / 2.0;
            double cy = sin * cx1 + cos * cy1 + (start.Y + end.Y) / 2.0;

            double theta = Math.Atan2((y1 - cy1) / ryd, (x1 - cx1) / rxd);
            double delta = Math.Atan2((-y1 - cy1) / ryd, (-x1 - cx1) / rxd) - theta;
            if (sweep && delta < 0) delta += 2 * Math.PI;
            if (!sweep && delta > 0) delta -= 2 * Math.PI;

            int segments = (int)Math.Ceiling(Math.Abs(delta) / (Math.PI / 2));
            double step = delta / segments;
            double k = 4.0 / 3.0 * Math.Tan(step / 4);
            Func<double, double, PointF> map = (ex, ey) =>
                new PointF((float)(cx + cos * rxd * ex - sin * ryd * ey), (float)(cy + sin * rxd * ex + cos * ryd * ey));

            PointF from = start;
            for (int s = 0; s < segments; s++)
            {
                double a1 = theta + s * step, a2 = a1 + step;
                PointF c1 = map(Math.Cos(a1) - k * Math.Sin(a1), Math.Sin(a1) + k * Math.Cos(a1));
                PointF c2 = map(Math.Cos(a2) + k * Math.Sin(a2), Math.Sin(a2) - k * Math.Cos(a2));
                PointF to = s == segments - 1 ? end : map(Math.Cos(a2), Math.Sin(a2));
                path.AddBezier(from, c1, c2, to);
                from = to;
            }
        }
    }
}
