using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using NorvoZo;

namespace SvgFilters
{
    /// <summary>
    /// Holds one parsed SVG root: its size attributes, the fitted layout, the drawing nodes and one
    /// background bitmap slot per index used by filter inputs.
    /// </summary>
    internal class SvgDocument
    {
        #region private vars
        private Graphics graphics;
        private RectangleF viewport;
        private RectangleF? viewBox;
        private Dictionary<string, NorvoZo.Def> definitions = new Dictionary<string, NorvoZo.Def>();
        private List<SvgNode> nodes = new List<SvgNode>();
        private NorvoZo.ImageProvider.ImageSetting settings;
        private ViewportLayout layout;
        /// <summary>
        /// Starts empty so that BitmapIndex values of -1 never index into it; BitmapCount
        /// reallocates it.
        /// </summary>
        private Bitmap[] bitmaps = new Bitmap[0];
        private int bitmapCount;
        private string widthAttribute;
        private string heightAttribute;
        private bool hasWidth;
        private bool hasHeight;
        private RectangleF? viewBoxAttribute;
        private RectangleF bounds = RectangleF.Empty;
        private float scale = 1;
        private bool isVisible;
        #endregion

        #region c'tor
        internal SvgDocument(System.Xml.XmlElement element, NorvoZo.ImageProvider.ImageSetting setting)
        {
            // Attributes must be read before UpdateLayout, which depends on hasWidth, hasHeight
            // and viewBoxAttribute.
            this.ReadAttributes(element, setting);
            // An empty area with unscaled layout keeps the view box in user units and applies no
            // alignment.
            this.UpdateLayout(RectangleF.Empty, true);
        }

        internal SvgDocument(System.Xml.XmlElement element, RectangleF area, HorizontalAlignment alignX, VerticalAlignment alignY, NorvoZo.ImageProvider.ImageSetting setting)
        {
            this.ReadAttributes(element, setting);
            // Alignment only acts as a flag here: anything other than None on both axes turns on
            // scaled, centred layout.
            this.UpdateLayout(area, alignX == HorizontalAlignment.None && alignY == VerticalAlignment.None);
        }

        /// <summary>
        /// Builds the layout around a centre point for drawing on a given Graphics, using its DPI
        /// and a zoom factor.
        /// </summary>
        internal SvgDocument(Graphics graphics, System.Xml.XmlElement element, float zoom, PointF center, HorizontalAlignment alignX, VerticalAlignment alignY)
        {
            this.graphics = graphics;

            string width = element.GetAttribute("width");
            string height = element.GetAttribute("height");

            if (!string.IsNullOrEmpty(width) && !string.IsNullOrEmpty(height))
            {
                // Percent lengths resolve against the clip bounds of the target Graphics; 16 is
                // passed as the scale argument.
                float widthPixels = FilterUtilities.ToPixels(new SvgLength(width), graphics.ClipBounds.Width, 16);
                float heightPixels = FilterUtilities.ToPixels(new SvgLength(height), graphics.ClipBounds.Height, 16);
                this.viewBox = new RectangleF(0, 0, widthPixels, heightPixels);
            }

            else
            {
                string viewBoxText = element.GetAttribute("viewBox");

                if (!string.IsNullOrEmpty(viewBoxText))
                {
                    RectangleF parsed = FilterUtilities.ParseViewBox(viewBoxText);
                    // Only the view box size is kept; its origin is reset to 0,0.
                    this.viewBox = new RectangleF(0, 0, parsed.Width, parsed.Height);
                }
                else
                {
                    this.viewBox = RectangleF.Empty;
                }
            }

            // Always true here, since every branch above assigns a value (possibly empty).
            if (this.viewBox != null)
            {
                // Converts 96-DPI user units to device pixels; at 144 DPI and zoom 2, for example,
                // the factor is 3.
                float factorX = graphics.DpiX / 96f * zoom;
                float factorY = graphics.DpiY / 96f * zoom;
                float scaledWidth = ((RectangleF)(this.viewBox)).Width * factorX;
                float scaledHeight = ((RectangleF)(this.viewBox)).Height * factorY;
                // Centres the scaled box on the point; a 100x50 box scaled by 3 at centre
                // (400,300) gives left 250 and top 225.
                float left = center.X - scaledWidth / 2;
                float top = center.Y - scaledHeight / 2;

                this.viewport = new RectangleF(left, top, scaledWidth, scaledHeight);
            }

            this.layout = new ViewportLayout(this.viewBox, this.viewport, alignX, alignY);
        }
        #endregion

        #region internaler Daten
        /// <summary>
        /// Ruft die Zeichenanweisungen der Grafik ab.
        /// </summary>
        internal List<SvgNode> Nodes
        {
            get
            {
                return nodes;
            }
        }

        /// <summary>
        /// Ruft die Abmessungen des Darstellungsbereichs der SVG Datei
        /// in Pixel ab.
        /// </summary>
        internal RectangleF Viewport
        {
            get
            {
                return viewport;
            }
        }

        /// <summary>
        /// Ruft die Abmessungen
        /// des Darstellungsbereichs der SVG Datei in Benutzereinheiten ab.
        /// </summary>
        internal RectangleF ViewBox
        {
            get
            {
                if (!viewBox.HasValue)
                    return RectangleF.Empty;

                return viewBox.Value;
            }
        }

        internal Graphics Canvas
        {
            get
            {
                return graphics;
            }
            set
            {
                graphics = value;
            }
        }

        internal Dictionary<string, NorvoZo.Def> Definitions
        {
            get
            {
                return definitions;
            }
        }

        internal NorvoZo.ImageProvider.ImageSetting Settings
        {
            get
            {
                return settings;
            }
        }

        internal RectangleF? ViewBoxAttribute
        {
            get
            {
                return viewBoxAttribute;
            }
        }

        internal float Scale
        {
            get
            {
                return scale;
            }
        }
        #endregion

        #region private vars
        internal float[] LayoutMatrix
        {
            get
            {
                return layout.Matrix;
            }
        }

        /// <summary>
        /// Ruft die Breite der SVG Grafik ab.
        /// </summary>
        internal string WidthAttribute
        {
            get
            {
                return widthAttribute;
            }
        }

        /// <summary>
        /// Ruft die height des SVG Grafik ab.
        /// </summary>
        internal string HeightAttribute
        {
            get
            {
                return heightAttribute;
            }
        }

        /// <summary>
        /// Ruft ab, ob die SVG Grafik eine Breite angibt.
        /// </summary>
        internal bool HasWidth
        {
            get
            {
                return hasWidth;
            }
        }

        /// <summary>
        /// Ruft ab, ob die SVG Grafik eine Höhe angibt.
        /// </summary>
        internal bool HasHeight
        {
            get
            {
                return hasHeight;
            }
        }

        internal Bitmap[] Bitmaps
        {
            get
            {
                return bitmaps;
            }
        }

        internal int BitmapCount
        {
            get
            {
                return bitmapCount;
            }
            set
            {
                // The assignment runs inside the comparison, so the array is only reallocated, and
                // old bitmaps dropped, when the count really changes.
                if (bitmapCount != (bitmapCount = value))
                    bitmaps = new Bitmap[bitmapCount];
            }
        }
        internal bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                isVisible = value;
            }
        }
        #endregion

        /// <summary>
        /// Stores width, height and viewBox. When no view box exists, a missing width or height
        /// falls back to 500 and both sizes count as given.
        /// </summary>
        private void ReadAttributes(System.Xml.XmlElement element, NorvoZo.ImageProvider.ImageSetting setting)
        {
            widthAttribute = element.GetAttribute("width");
            heightAttribute = element.GetAttribute("height");

            hasWidth = !string.IsNullOrEmpty(widthAttribute);
            hasHeight = !string.IsNullOrEmpty(heightAttribute);

            string viewBoxText = element.GetAttribute("viewBox");

            // The lower-case spelling is only tried when the standard "viewBox" attribute is
            // empty; the assignment inside the condition reuses the same variable.
            if (!string.IsNullOrEmpty(viewBoxText) || !string.IsNullOrEmpty(viewBoxText = element.GetAttribute("viewbox")))
            {
                viewBoxAttribute = FilterUtilities.ParseViewBox(viewBoxText);
            }
            else
            {
                widthAttribute = !hasWidth ? "500" : widthAttribute;
                heightAttribute = !hasHeight ? "500" : heightAttribute;
                hasWidth = hasHeight = true;
            }

            settings = setting;
        }

        /// <summary>
        /// Sets viewport and view box for the target area. In scaled mode the size from the
        /// attributes, times the setting's ScaleFactor, replaces the area.
        /// </summary>
        internal void UpdateLayout(RectangleF area, bool unscaled)
        {
            viewport = area;
            bool hasSize = false;
            bool sizeGiven = hasWidth || hasHeight;

            hasSize = sizeGiven;

            // The scaled path applies only when a size is given; otherwise the view box attribute,
            // then the attribute size, decide the view box.
            if (sizeGiven && !unscaled)
            {
                viewBox = GetSize(widthAttribute, heightAttribute, viewport);

                // For example, width 200 and ScaleFactor 1.5 give a viewport 300 wide; the
                // position of the area is discarded.
                viewport = new RectangleF(
                    ((RectangleF)(viewBox)).X * settings.ScaleFactor,
                    ((RectangleF)(viewBox)).Y * settings.ScaleFactor,
                    ((RectangleF)(viewBox)).Width * settings.ScaleFactor,
                    ((RectangleF)(viewBox)).Height * settings.ScaleFactor);
            }
            else if (viewBoxAttribute.HasValue)
                viewBox = new RectangleF(0, 0, viewBoxAttribute.Value.Width, viewBoxAttribute.Value.Height);
            else if (hasSize)
                viewBox = GetSize(widthAttribute, heightAttribute, viewport);

            HorizontalAlignment alignX;
            VerticalAlignment alignY;

            if (unscaled)
            {
                alignX = HorizontalAlignment.None;
                alignY = VerticalAlignment.None;
            }
            else
            {
                alignX = HorizontalAlignment.Middle;
                alignY = VerticalAlignment.Middle;
            }

            // A parsed viewBox attribute takes precedence over the computed size, so user
            // coordinates map from the declared box.
            this.layout = new ViewportLayout(
                viewBoxAttribute == null ? viewBox : viewBoxAttribute,
                viewport, alignX, alignY);
        }

        /// <summary>
        /// Resolves width and height against the area; a missing value uses the area's own
        /// dimension. The origin is always 0,0.
        /// </summary>
        private RectangleF GetSize(string width, string height, RectangleF area)
        {
            bool hasWidthValue = !string.IsNullOrEmpty(width);
            bool hasHeightValue = !string.IsNullOrEmpty(height);
            float resultWidth;

            if (hasWidthValue)
                resultWidth = FilterUtilities.ToPixels(new SvgLength(width), area.Width, 16);
            else
                resultWidth = area.Width;

            float resultHeight;

            if (hasHeightValue)
                resultHeight = FilterUtilities.ToPixels(new SvgLength(height), area.Height, 16);
            else
                resultHeight = area.Height;

            return new RectangleF(0, 0, resultWidth, resultHeight);
        }

        #region Drawing

        /// <summary>
        /// Draws every node onto the given Graphics, then restores the caller's pixel offset and
        /// smoothing modes.
        /// </summary>
        internal void Draw(Graphics graphics, RectangleF area, bool force)
        {
            PixelOffsetMode pixelOffsetMode = graphics.PixelOffsetMode;
            SmoothingMode smoothingMode = graphics.SmoothingMode;

            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            // Paths are transformed in place while drawing, so clones keep the stored nodes
            // unchanged and Draw can be called more than once.
            SvgNode[] copies = new SvgNode[nodes.Count];

            for (int i = 0; i < copies.Length; i++)
                copies[i] = nodes[i].Clone();

            var clipDefinitions = new Dictionary<string, SvgDefinition>();

            // Definitions register only as they are reached, so a shape can only use a clip
            // defined earlier in the list.
            foreach (var node in copies)
            {
                if (node is SvgShape)
                {
                    DrawToBackground(node, area, clipDefinitions);
                    PointF offset;
                    DrawShape(node as SvgShape, graphics, area, clipDefinitions, false, out offset);
                }
                else if (node is SvgDefinition)
                {
                    SvgDefinition definition = node as SvgDefinition;
                    // The key matches the "url(#id)" form of a shape's Reference. Add throws on a
                    // duplicate identifier.
                    clipDefinitions.Add("url(#" + definition.Identifier + ")", definition);
                }
                else if (node is LightingState)
                {
                    // A group with a filter runs it over the group's drawing.
                    if ((node as LightingState).Filter != null)
                        DrawFiltered(node as LightingState, (node as LightingState).Filter, area, graphics, clipDefinitions);
                    else
                        DrawGroup(node as LightingState, graphics, area, clipDefinitions);
                }
            }
            graphics.PixelOffsetMode = pixelOffsetMode;
            graphics.SmoothingMode = smoothingMode;
        }

        /// <summary>
        /// Copies the drawn source into the background slot, creating it at the source size on
        /// first use. Returns null when index is -1.
        /// </summary>
        private Bitmap StoreBackground(int index, Bitmap source, RectangleF area, ImageAttributes attributes)
        {
            Bitmap background = null;

            if (index != -1)
            {
                background = bitmaps[index];

                if (background == null)
                {
                    background = new Bitmap(source.Width, source.Height);
                    this.bitmaps[index] = background;
                }
                using (Graphics backgroundGraphics = Graphics.FromImage(background))
                    backgroundGraphics.DrawImage(source, Rectangle.Round(area), area.X, area.Y, area.Width, area.Height, GraphicsUnit.Pixel, attributes);
            }
            return background;
        }

        /// <summary>
        /// Renders a shape a second time into its background bitmap so later filters can read
        /// BackgroundImage. The clone keeps the caller's path untouched.
        /// </summary>
        private void DrawToBackground(SvgNode node, RectangleF area, Dictionary<string, SvgDefinition> clipDefinitions)
        {
            if (node.BitmapIndex != -1)
            {
                Bitmap background = this.bitmaps[node.BitmapIndex];

                if (background == null)
                {
                    background = new Bitmap((int)area.Width, (int)area.Height);
                    this.bitmaps[node.BitmapIndex] = background;
                }

                using (Graphics backgroundGraphics = Graphics.FromImage(background))
                {
                    PointF offset;
                    DrawShape(node.Clone() as SvgShape, backgroundGraphics, area, clipDefinitions, false, out offset);
                }
            }
        }

        /// <summary>
        /// Draws a group into an off-screen bitmap of the area's size, then blends it onto the
        /// target at the group's opacity.
        /// </summary>
        private void DrawGroup(LightingState group, Graphics graphics, RectangleF area, Dictionary<string, SvgDefinition> clipDefinitions)
        {
            RectangleF rect = new RectangleF(0, 0, area.Width, area.Height);
            bool measure = false;

            if (!measure)
            {
                Bitmap groupBitmap = new Bitmap((int)area.Width, (int)area.Height);

                using (Graphics groupGraphics = Graphics.FromImage(groupBitmap))
                {

                    foreach (SvgShape shape in group.Elements)
                    {
                        PointF offset;
                        DrawShape(shape, groupGraphics, area, clipDefinitions, measure, out offset);
                    }
                }

                float opacity = 1;
                // A missing or unparsable opacity falls back to 1, fully opaque.
                if (!string.IsNullOrEmpty(group.Opacity) && !float.TryParse(group.Opacity, NumberStyles.Float, CultureInfo.InvariantCulture, out opacity))
                    opacity = 1;

                // Identity matrix except alpha, which is scaled by opacity; 0.5 halves every
                // pixel's alpha.
                ColorMatrix matrix = new ColorMatrix(
                new float[][]{
                new float[]{1,0,0,0,0},
                new float[]{0,1,0,0,0},
                new float[]{0,0,1,0,0},
                new float[]{0,0,0,opacity,0},
                new float[]{0,0,0,0,1}
            });

                var attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                graphics.DrawImage(groupBitmap, Rectangle.Round(rect), rect.X, rect.Y, rect.Width, rect.Height, GraphicsUnit.Pixel, attributes);

                // The background snapshot includes the opacity applied by the same attributes.
                this.StoreBackground(group.BitmapIndex, groupBitmap, rect, attributes);

                groupBitmap.Dispose();
            }
        }

        /// <summary>
        /// Draws the group into a SourceGraphic bitmap, runs the filter primitives in order over
        /// named results, and draws the final result clipped to the filter region.
        /// </summary>
        private void DrawFiltered(LightingState group, KernelCell filter, RectangleF area, Graphics graphics, Dictionary<string, SvgDefinition> clipDefinitions)
        {
            var results = new Dictionary<string, Bitmap>();
            var sourceGraphic = new Bitmap((int)area.Width, (int)area.Height);
            results.Add("SourceGraphic", sourceGraphic);
            // Starts at MaxValue so the first drawn bounds replace the origin through Math.Min.
            var shapeBounds = new RectangleF(float.MaxValue, float.MaxValue, 0, 0);

            var offset = PointF.Empty;

            using (Graphics sourceGraphics = Graphics.FromImage(sourceGraphic))
            {
                foreach (SvgShape shape in group.Elements)
                {
                    // offset holds only the last shape's value; the lighting filters receive it.
                    var drawn = DrawShape(shape, sourceGraphics, area, clipDefinitions, true, out offset);
                    // The union's right and bottom edges, taken before the origin moves.
                    float right = shapeBounds.X == float.MaxValue ? drawn.Right : Math.Max(drawn.Right, shapeBounds.Right);
                    float bottom = shapeBounds.Y == float.MaxValue ? drawn.Bottom : Math.Max(drawn.Bottom, shapeBounds.Bottom);
                    shapeBounds.X = Math.Min(drawn.Left, shapeBounds.Left);
                    shapeBounds.Y = Math.Min(drawn.Top, shapeBounds.Top);
                    shapeBounds.Width = right - shapeBounds.X;
                    shapeBounds.Height = bottom - shapeBounds.Y;
                }
            }

            RectangleF region = RectangleF.Empty;
            float width = area.Width;
            float height = area.Height;

            // Ratio of device pixels to user units; an empty view box gives infinity or NaN here.
            float scaleX = width / this.layout.ViewBox.Width;
            float scaleY = height / this.layout.ViewBox.Height;

            float maxScale = Math.Max(scaleX, scaleY);
            float filterScale = filter.ObjectBoundingBoxUnits ? 1 : Math.Min(scaleX, scaleY);

            float divisor = filterScale;

            // Offsets of a centred view box within the viewport, in user units. Bounding-box
            // filters use 1 instead and skip this.
            float offsetX = filter.ObjectBoundingBoxUnits ? 1 : this.layout.Viewport.X / divisor + this.layout.Viewport.Width / 2 / divisor - this.layout.ViewBox.Width / 2;
            float offsetY = filter.ObjectBoundingBoxUnits ? 1 : this.layout.Viewport.Y / divisor + this.layout.Viewport.Height / 2 / divisor - this.layout.ViewBox.Height / 2;


            if (filter.ObjectBoundingBoxUnits)
            {
                // Percent positions are relative to the shape bounds, so the bounds origin is
                // added; absolute lengths are not offset.
                region.X = (filter.FilterX.Length.Unit == SvgLength.LengthUnit.Percent ? shapeBounds.X : 0) + FilterUtilities.ToPixels(filter.FilterX, shapeBounds.Width, group.FontSize);
                region.Y = (filter.FilterY.Length.Unit == SvgLength.LengthUnit.Percent ? shapeBounds.Y : 0) + FilterUtilities.ToPixels(filter.FilterY, shapeBounds.Height, group.FontSize);
                region.Width = FilterUtilities.ToPixels(filter.FilterWidth, shapeBounds.Width, group.FontSize);
                region.Height = FilterUtilities.ToPixels(filter.FilterHeight, shapeBounds.Height, group.FontSize);
            }
            else
            {
                region.X = (FilterUtilities.ToPixels(filter.FilterX, width, group.FontSize) + offsetX) * filterScale;
                region.Y = (FilterUtilities.ToPixels(filter.FilterY, height, group.FontSize) + offsetY) * filterScale;
                region.Width = FilterUtilities.ToPixels(filter.FilterWidth, width, group.FontSize) * filterScale;
                region.Height = FilterUtilities.ToPixels(filter.FilterHeight, height, group.FontSize) * filterScale;
            }

            float opacity = 1;

            // opacity
            if (!string.IsNullOrEmpty(group.Opacity))
                if (!float.TryParse(group.Opacity, NumberStyles.Float,
                        CultureInfo.InvariantCulture, out opacity))
                    opacity = 1;

            // At full opacity the source bitmap is left as is.
            if (opacity < 1)
            {
                var matrix = new ColorMatrix(
                    new float[][]{
                        new float[]{1,0,0,0,0},
                        new float[]{0,1,0,0,0},
                        new float[]{0,0,1,0,0},
                        new float[]{0,0,0,opacity,0},
                        new float[]{0,0,0,0,1}
                });

                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // Drawn from a copy onto the cleared bitmap, so the alpha is scaled, not composited.
                using (Bitmap unfaded = new Bitmap(sourceGraphic))
                using (Graphics opacityGraphics = Graphics.FromImage(sourceGraphic))
                {
                    Rectangle rect = new Rectangle(0, 0, sourceGraphic.Width, sourceGraphic.Height);

                    opacityGraphics.Clear(Color.Transparent);
                    opacityGraphics.DrawImage(unfaded, rect, rect.X, rect.Y, rect.Width, rect.Height, GraphicsUnit.Pixel, attributes);
                }
            }

            // A copy, so primitives replacing current never dispose or alter SourceGraphic.
            Bitmap current = new Bitmap(sourceGraphic);

            if (group.BitmapIndex != -1)
            {
                Bitmap background = this.bitmaps[group.BitmapIndex];

                if (background == null)
                {
                    background = new Bitmap((int)area.Width, (int)area.Height);
                    this.bitmaps[group.BitmapIndex] = background;
                }

                results.Add("BackgroundImage", background);
            }

            foreach (var primitive in filter.Primitives)
            {
                // A null input, meaning no "in" attribute or an unknown name, falls back to the
                // previous primitive's output.
                Bitmap input = ResolveInput(primitive.In, results, graphics);
                Bitmap output = null;

                switch (primitive.Name)
                {
                    case "feBlend":
                        Bitmap blendInput = ResolveInput((primitive as BlendFilter).SecondInputName, results, graphics);
                        output = ((primitive as BlendFilter)).Apply(input == null ? current : input, blendInput, region, group.FontSize);
                        break;

                    case "feGaussianBlur":
                        // maxScale converts the blur deviation to pixels; alpha inputs are flagged
                        // so the blur treats them as alpha-only.
                        output = ((primitive as GaussianBlurFilter)).Apply(input == null ? current : input, maxScale, region,
                            primitive.In == "SourceAlpha" ||
                            primitive.In == "BackgroundAlpha");
                        break;

                    case "feOffset":
                        output = ((primitive as OffsetFilter)).Apply(input == null ? current : input);
                        break;

                    case "feSpecularLighting":
                    case "feDiffuseLighting":
                        output = ((primitive as LightingFilter)).ApplyFilter(input == null ? current : input, region, offset, group.FontSize);
                        break;

                    case "feComposite":
                        Bitmap compositeInput = ResolveInput((primitive as CompositeFilter).SecondInputName, results, graphics);
                        output = ((primitive as CompositeFilter)).Render(input == null ? current : input, compositeInput, region, group.FontSize);
                        break;

                    case "feMerge":
                        output = ((primitive as MergeFilter)).Render(results, region, group.FontSize);
                        break;

                    case "feFlood":
                        output = ((primitive as FloodFilter)).Render(input == null ? current : input, region, group.FontSize);
                        break;

                    case "feTurbulence":
                        output = ((primitive as TurbulenceFilter)).Render(input == null ? current : input, region, group.FontSize);
                        break;

                    case "feColorMatrix":
                        output = ((primitive as ColorMatrixPrimitive)).Apply(input == null ? current : input, region, group.FontSize);
                        break;

                    case "feConvolveMatrix":
                        output = ((primitive as ConvolveMatrixPrimitive)).Apply(input == null ? current : input, region, group.FontSize);
                        break;
                }

                // An unknown primitive name leaves output null, and the next primitive treats that
                // as no previous result.
                current = output;

                this.StoreResult(primitive.Result, results, current);
            }


            // Writes the possibly replaced BackgroundImage entry back to the slot for later
            // groups.
            if (group.BitmapIndex != -1)
                this.bitmaps[group.BitmapIndex] = results["BackgroundImage"];

            graphics.DrawImage(current, Rectangle.Round(region), region.X, region.Y, region.Width, region.Height, GraphicsUnit.Pixel);
            current.Dispose();

            sourceGraphic.Dispose();
        }

        /// <summary>
        /// Ignores unnamed results; a repeated name overwrites the earlier bitmap.
        /// </summary>
        private void StoreResult(string name, Dictionary<string, Bitmap> results, Bitmap bitmap)
        {
            if (!string.IsNullOrEmpty(name))
            {
                if (results.ContainsKey(name))
                    results[name] = bitmap;
                else results.Add(name, bitmap);
            }
        }

        /// <summary>
        /// Maps a filter input name to a bitmap. Alpha variants are extracted once and cached in
        /// results.
        /// </summary>
        private Bitmap ResolveInput(string name, Dictionary<string, Bitmap> results, Graphics graphics)
        {
            Bitmap input = null;

            if (!string.IsNullOrEmpty(name))
            {
                switch (name)
                {
                    case "SourceGraphic":
                        {
                            input = results["SourceGraphic"];
                            break;
                        }
                    case "SourceAlpha":
                        {
                            Bitmap alpha;

                            if (!results.TryGetValue("SourceAlpha", out alpha))
                                results.Add("SourceAlpha", alpha = FilterUtilities.ExtractAlpha(results["SourceGraphic"], Thresholds.Alpha));

                            input = alpha;
                            break;
                        }
                    case "BackgroundImage":
                        {
                            // Throws KeyNotFoundException when the group has no background slot
                            // (BitmapIndex -1).
                            input = results["BackgroundImage"];
                            break;
                        }
                    case "BackgroundAlpha":
                        {
                            Bitmap alpha = null;

                            if (!results.TryGetValue("BackgroundAlpha", out alpha))
                                results.Add("BackgroundAlpha", alpha = FilterUtilities.ExtractAlpha(results["BackgroundImage"], Thresholds.Alpha));

                            input = alpha;
                            break;
                        }
                    // Fill and stroke paint inputs reuse the source graphic.
                    case "FillPaint":
                        {
                            input = results["SourceGraphic"];
                            break;
                        }
                    case "StrokePaint":
                        {
                            input = results["SourceGraphic"];
                            break;
                        }
                    default:
                        {
                            results.TryGetValue(name, out input);
                            break;
                        }
                }
            }

            return input;
        }

        /// <summary>
        /// Applies clip, transforms and layout to the shape's path in place and draws it. With
        /// measure set, returns the drawn bounds, including the pen width.
        /// </summary>
        private RectangleF DrawShape(SvgShape shape, Graphics graphics, RectangleF area, Dictionary<string, SvgDefinition> clipDefinitions,
            bool measure, out PointF offset)
        {
            SvgDefinition clip;
            GraphicsPath workPath;

            // The clip stays set until ResetClip below; the picture branch returns without
            // resetting it.
            if (clipDefinitions.TryGetValue(shape.Reference, out clip))
            {
                GraphicsPath clipPath = new GraphicsPath();
                foreach (SvgShape clipShape in clip.Shapes)
                    clipPath.AddPath(clipShape.Path, false);

                var transformPath = new GraphicsPath();
                foreach (GraphicsPath path in clip.Paths)
                {
                    GraphicsPath copy = path.Clone() as GraphicsPath;
                    clipPath.AddPath(copy, false);
                }

                FilterUtilities.TransformClip(ref clipPath, clip.Transforms, ref transformPath);
                this.layout.ApplyScale(clipPath, ref transformPath, false);
                this.layout.ApplyTransform(clipPath, ref transformPath);
                graphics.SetClip(clipPath);
            }

            workPath = null;
            if (shape.Picture != null)
            {
                PointF[] points = FilterUtilities.GetImagePoints(shape.Bounds, shape.Transforms, ref workPath);

                // Image points take the layout scale and its translation, as paths do.
                scale =
                    this.layout.ApplyScale(null, ref workPath, false);
                float[] layoutMatrix = this.layout.Matrix;

                for (int i = 0; i < points.Length; i++)
                    points[i] = new PointF(points[i].X * scale + layoutMatrix[4], points[i].Y * scale + layoutMatrix[5]);

                graphics.DrawImage(shape.Picture, points);

                GraphicsPath outline = new GraphicsPath();
                outline.AddLines(points);
                offset = PointF.Empty;

                return outline.GetBounds();
            }

            else
            {
                float strokeScale = 1;
                Pen pen;

                // Stroke width follows scale and skew factors so lines thicken with the geometry.
                if (shape.Transforms != null)
                {
                    var start = shape.Path.PointCount > 0 ? shape.Path.PathPoints[0] : PointF.Empty;

                    foreach (NorvoZo.ITransformAttribute transform in shape.Transforms)
                    {
                        Boolean isSkew = false;

                        if ((transform is ScaleTransform) || (isSkew = transform is SkewTransform))
                        {
                            strokeScale *= isSkew ? (transform as SkewTransform).Factor : (transform as ScaleTransform).Factor;
                        }
                        else if (transform is ViewportLayout)
                            strokeScale *= (transform as ViewportLayout).ApplyScale(shape.Path, ref workPath, true);

                        transform.ApplyTransformation(shape.Path, ref workPath);
                    }

                    // Offset is how far the transforms moved the first path point, e.g. from
                    // (10,10) to (30,25) gives (20,15).
                    offset = shape.Path.PointCount > 0 ? new PointF(shape.Path.PathPoints[0].X - start.X, shape.Path.PathPoints[0].Y - start.Y) : PointF.Empty;
                }
                else
                    offset = PointF.Empty;

                scale =
                    this.layout.ApplyScale(shape.Path, ref workPath, false);

                strokeScale *= scale;

                this.layout.ApplyTransform(shape.Path, ref workPath);

                // The outline is stroked from the path as it stands: libgdiplus drops the closed
                // mark of a figure that ends in a curve when it flattens, leaving the last edge open.
                GraphicsPath strokePath = shape.Path;

                if (shape.Fill != null)
                {
                    // Flatten turns curves into line segments before the brush is built from the
                    // path.
                    strokePath = (GraphicsPath)shape.Path.Clone();
                    shape.Path.Flatten();
                    Brush brush = (shape.Fill as PaintServer).CreateBrush(this, shape);

                    if (brush != null)
                        graphics.FillPath(brush, shape.Path);
                }

                pen = null;

                if (shape.Stroke != null)
                {
                    pen = (shape.Stroke as StrokeServer).CreatePen(this, shape, strokeScale);

                    if (pen != null)
                        graphics.DrawPath(pen, strokePath);
                }

                graphics.ResetClip();

                if (measure)
                {
                    if (pen == null)
                        return shape.Path.GetBounds();
                    return shape.Path.GetBounds(new Matrix(), pen);
                }

                return RectangleF.Empty;
            }
        }
        #endregion
    }
}
