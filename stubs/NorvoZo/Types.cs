/*
 * Stand-in for the small types of the outside text-control library NorvoZo (stream types, save
 * settings, find options, selection, sections, paragraphs, characters and pages): only the members
 * the document viewer calls, working on the RichTextBox behind ObteZo.
 */
using System.Text;

namespace NorvoZo
{
    public enum StreamType { RichTextFormat, WordprocessingML, AdobePDF, AdobePDFA, PlainText, InternalUnicodeFormat }
    public enum BinaryStreamType { InternalUnicodeFormat, InternalFormat }
    public enum EditMode { Edit, ReadAndSelect, ReadOnly }
    [Flags] public enum FindOptions { None = 0, MatchCase = 1, NoHighlight = 2, NoMessageBox = 4 }
    public enum ImageSaveMode { SaveAsData, JPEG }
    public enum MeasuringUnit { Twip }
    public enum HorizontalAlignment { Left, Right }
    public enum NumberFormat { Arabic }

    /// <summary>Page size in hundredths of an inch.</summary>
    public class PageSize
    {
        public PageSize(double width, double height) { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    public class PageMargins
    {
        public double Left { get; set; } = 79.03;
        public double Right { get; set; } = 79.03;
        public double Top { get; set; } = 79.03;
        public double Bottom { get; set; } = 79.03;
    }

    public class SaveSettings
    {
        public PageMargins PageMargins { get; set; }
        public PageSize PageSize { get; set; }
        public ImageSaveMode ImageSaveMode { get; set; }
    }

    public class InputPosition
    {
        public InputPosition(int textPosition) { TextPosition = textPosition; }
        public int TextPosition { get; }
        public int Page { get; internal set; }
    }

    public class ParagraphFormat
    {
        private readonly Action<HorizontalAlignment> set;
        internal ParagraphFormat(Action<HorizontalAlignment> set) { this.set = set; }
        public HorizontalAlignment Alignment { set => this.set(value); }
    }

    /// <summary>The selection of the text control (or of a header or footer).</summary>
    public class Selection
    {
        private readonly ObteZo box;
        private readonly HeaderFooter part;
        internal Selection(ObteZo box) { this.box = box; }
        internal Selection(HeaderFooter part) { this.part = part; }

        public int Start
        {
            get => box?.SelectionStart ?? part.SelStart;
            set { if (box != null) box.SelectionStart = value; else part.SelStart = value; }
        }
        public int Length
        {
            get => box?.SelectionLength ?? part.SelLength;
            set { if (box != null) box.SelectionLength = value; else part.SelLength = value; }
        }
        public string Text
        {
            get => box.SelectedText;
            set { var ro = box.ReadOnly; box.ReadOnly = false; box.SelectedText = value; box.ReadOnly = ro; }
        }
        public Color TextBackColor { set => box.SelectionBackColor = value; }
        public string FontName
        {
            get => box != null ? box.SelectionFont?.Name ?? box.Font.Name : part.Cell()?.FontName;
            set
            {
                if (box == null) { part.Apply(c => c.FontName = value); return; }
                var f = box.SelectionFont ?? box.Font;
                box.SelectionFont = new Font(value, f.Size, f.Style);
            }
        }
        /// <summary>Font size in twips (20 to a point).</summary>
        public int FontSize
        {
            set
            {
                if (box == null) { part.Apply(c => c.FontSize = value / 20f); return; }
                var f = box.SelectionFont ?? box.Font;
                box.SelectionFont = new Font(f.FontFamily, value / 20f, f.Style);
            }
        }
        public ParagraphFormat ParagraphFormat => new ParagraphFormat(a =>
        {
            if (box == null) part.Apply(c => c.Alignment = a);
            else box.SelectionAlignment = a == HorizontalAlignment.Right
                ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
        });
        public void Save(out byte[] data, BinaryStreamType type) => data = Encoding.UTF8.GetBytes(box.PlainRtf(box.SelectedText));
        public void Load(byte[] data, BinaryStreamType type) => box.SelectedRtf = Encoding.UTF8.GetString(data);
    }

    public class SectionCollection
    {
        private readonly ObteZo box;
        internal SectionCollection(ObteZo box) { this.box = box; }
        /// <summary>The (only) section of the document.</summary>
        public Section GetItem() => new Section(box);
    }

    public class Section
    {
        internal Section(ObteZo box) { Format = new SectionFormat { PageSize = new PageSize(box.PageSize.Width * 14.4, box.PageSize.Height * 14.4) }; }
        public SectionFormat Format { get; }
    }

    /// <summary>Section format; PageSize in the control's PageUnit (twips).</summary>
    public class SectionFormat { public PageSize PageSize { get; internal set; } }

    public class Paragraph
    {
        public int Start { get; internal set; }
        public string Text { get; internal set; }
    }

    public class ParagraphCollection
    {
        private readonly ObteZo box;
        internal ParagraphCollection(ObteZo box) { this.box = box; }
        /// <summary>The paragraph that holds the character at the given position.</summary>
        public Paragraph GetItem(int textPosition)
        {
            var text = box.Text;
            textPosition = Math.Max(0, Math.Min(textPosition, text.Length));
            int start = textPosition == 0 ? 0 : text.LastIndexOf('\n', textPosition - 1) + 1;
            int end = text.IndexOf('\n', textPosition);
            if (end < 0) end = text.Length;
            return new Paragraph { Start = start, Text = text.Substring(start, end - start) };
        }
    }

    public class TextChar { public Rectangle Bounds { get; internal set; } }

    /// <summary>Characters with their bounds in document coordinates (pixels from the top of the text).</summary>
    public class TextCharCollection
    {
        private readonly ObteZo box;
        internal TextCharCollection(ObteZo box) { this.box = box; }
        public TextChar this[int textPosition]
        {
            get
            {
                var p = box.GetPositionFromCharIndex(Math.Max(0, Math.Min(textPosition, box.TextLength - 1)));
                return new TextChar { Bounds = new Rectangle(p.X, p.Y + box.ScrollLocation.Y, 1, box.Font.Height) };
            }
        }
    }

    public class Page { public Rectangle Bounds { get; internal set; } }

    /// <summary>Pages numbered from 1.</summary>
    public class PageCollection
    {
        private readonly ObteZo box;
        internal PageCollection(ObteZo box) { this.box = box; }
        public Page this[int number] => new Page { Bounds = box.TextChars[box.Layout().FirstCharOf(number)].Bounds };
    }
}
