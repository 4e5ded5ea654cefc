/*
 * Stand-in for the rich-text word-processing control NorvoZo.ObteZo of the outside text-control
 * library (not to be had here). Only the members the document viewer calls. The real work is done by
 * Mono's RichTextBox (load, show, find, select, copy, save RTF and text); DOCX and PDF are written by
 * LibreOffice (OfficeConverter.cs); pages are laid out on the page size (Pagination.cs) and printed
 * through a PrintDocument.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace NorvoZo
{
    public class ObteZo : RichTextBox
    {
        private EditMode editMode = EditMode.Edit;
        internal Pagination layout;
        private string sourceRtf, loadedText;
        private int zoom = 100;
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        public ObteZo()
        {
            Sections = new SectionCollection(this);
            Paragraphs = new ParagraphCollection(this);
            TextChars = new TextCharCollection(this);
            HeadersAndFooters = new HeaderFooterCollection();
            HideSelection = false;
            BackColor = SystemColors.Window; // a white page, read-only too
        }

        public event EventHandler InputPositionChanged;

        public EditMode EditMode
        {
            get => editMode;
            set { editMode = value; ReadOnly = value != EditMode.Edit; }
        }

        /// <summary>Zoom in percent (100 = actual size). Mono's RichTextBox does not draw its own
        /// ZoomFactor: the loaded RTF is shown again with its font sizes scaled.</summary>
        public new int ZoomFactor
        {
            get => zoom;
            set
            {
                zoom = Math.Max(2, Math.Min(6400, value));
                if (sourceRtf == null || Text != loadedText) return;
                int at = SelectionStart, length = SelectionLength;
                Rtf = Zoomed(sourceRtf);
                layout = null; // Rtf raises no TextChanged under Mono
                Select(at, length);
                ScrollToCaret();
            }
        }

        private string Zoomed(string rtf) => zoom == 100 ? rtf
            : Regex.Replace(rtf, @"\\fs(\d+)", m => @"\fs" + Math.Max(1, int.Parse(m.Groups[1].Value) * zoom / 100));

        public MeasuringUnit PageUnit { get; set; } = MeasuringUnit.Twip;
        /// <summary>Page size and margins in hundredths of an inch (A4 by default).</summary>
        public PageSize PageSize { get; set; } = new PageSize(827, 1169);
        public PageMargins PageMargins { get; set; } = new PageMargins();
        public SectionCollection Sections { get; }
        public ParagraphCollection Paragraphs { get; }
        public TextCharCollection TextChars { get; }
        public HeaderFooterCollection HeadersAndFooters { get; }
        public HeaderFooterFrameStyle HeaderFooterFrameStyle { get; set; }
        public string FormattingPrinter { get; set; }
        public string[] UserNames { get; set; }
        public Selection Selection => new Selection(this);
        public bool CanCopy => SelectionLength > 0;

        public int Pages => Layout().PageCount;
        public PageCollection GetPages() => new PageCollection(this);

        internal Pagination Layout() => layout ??= new Pagination(this);

        public InputPosition InputPosition
        {
            get => new InputPosition(SelectionStart) { Page = Layout().PageOf(SelectionStart) };
            set
            {
                if (SelectionStart != value.TextPosition)
                    Select(value.TextPosition, 0);
                ScrollToCaret();
            }
        }

        /// <summary>The document point shown at the top left of the control.</summary>
        public Point ScrollLocation
        {
            get => new Point(0, TextLength == 0 ? 0 : -GetPositionFromCharIndex(0).Y);
            set
            {
                // Mono finds characters only inside the visible area: the first one at or below value.Y
                int cur = ScrollLocation.Y, at = 0, hi = TextLength;
                while (at < hi)
                {
                    int mid = (at + hi) / 2;
                    if (GetPositionFromCharIndex(mid).Y + cur < value.Y) at = mid + 1; else hi = mid;
                }
                int next = Layout().FirstCharOf(Layout().PageOf(at) + 1); // a page that starts later on that line gets the caret
                if (next > at && GetLineFromCharIndex(next) == GetLineFromCharIndex(at)) at = next;
                int start = SelectionStart, length = SelectionLength;
                Select(TextLength, 0); ScrollToCaret(); // from the end, ScrollToCaret brings the line to the top
                if (GetLineFromCharIndex(at) != GetLineFromCharIndex(start))
                    Select(at, 0);
                else Select(start, length);
                ScrollToCaret();
            }
        }

        public void Load(string path, StreamType type)
        {
            if (type == StreamType.PlainText)
                Text = File.ReadAllText(path);
            else
            {
                Rtf = Zoomed(sourceRtf = File.ReadAllText(path, Latin1));
                loadedText = Text;
                layout = null; Select(0, 0); // Rtf raises no TextChanged under Mono and leaves the caret at the end
            }
        }

        public void Load(byte[] data, BinaryStreamType type)
        {
            Rtf = Zoomed(sourceRtf = Encoding.UTF8.GetString(data));
            loadedText = Text;
            layout = null; Select(0, 0);
        }

        public void Save(out byte[] data, BinaryStreamType type) => data = Encoding.UTF8.GetBytes(DocumentRtf);

        /// <summary>The loaded RTF while the text is unchanged, else the text as RTF (Mono's RTF writer
        /// garbles characters above 255).</summary>
        internal string DocumentRtf => sourceRtf != null && Text == loadedText ? sourceRtf : PlainRtf(Text);

        internal string PlainRtf(string text)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Font.Name + @";}}\f0\fs" + (int)(Font.SizeInPoints * 2) + " ");
            foreach (char c in text)
                sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\n' ? "\\par\n" : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
            return sb.Append('}').ToString();
        }

        public void Save(string path, StreamType type) => Save(path, type, null);

        public void Save(string path, StreamType type, SaveSettings settings)
        {
            switch (type)
            {
                case StreamType.PlainText:
                    File.WriteAllText(path, Text.Replace("\n", Environment.NewLine), new UTF8Encoding(false));
                    break;
                case StreamType.WordprocessingML:
                    OfficeConverter.Convert(DocumentRtf, path, "docx");
                    break;
                case StreamType.AdobePDF:
                    OfficeConverter.Convert(DocumentRtf, path, "pdf");
                    break;
                case StreamType.AdobePDFA:
                    OfficeConverter.Convert(DocumentRtf, path, OfficeConverter.PdfA);
                    break;
                default:
                    File.WriteAllText(path, DocumentRtf, Latin1);
                    break;
            }
        }

        /// <summary>Returns the position of the next hit at or after start, or -1.</summary>
        public int Find(string text, int start, FindOptions options)
        {
            if (string.IsNullOrEmpty(text) || start < 0 || start >= TextLength)
                return -1;
            int at = Text.IndexOf(text, start, (options & FindOptions.MatchCase) != 0
                ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (at >= 0 && (options & FindOptions.NoHighlight) == 0)
                Select(at, text.Length);
            return at;
        }

        /// <summary>Selects the whole text (Mono's SelectAll leaves the selection empty now and then).</summary>
        public new void SelectAll() => Select(0, TextLength);

        /// <summary>Prints the text with the headers and footers on the default printer.</summary>
        public void Print(string docName) => Layout().Print(docName);

        protected override void OnTextChanged(EventArgs e) { layout = null; base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { layout = null; base.OnFontChanged(e); }
        // Mono's RichTextBox never raises SelectionChanged, so keys and clicks report it too.
        protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); RaiseInput(); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); RaiseInput(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); RaiseInput(); }
        private void RaiseInput() => InputPositionChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A text control without a window, for work on formatted text.</summary>
    public class ServerObteZo : IDisposable
    {
        private ObteZo box;
        public void Create() => box = new ObteZo();
        public string Text { get => box.Text; set => box.Text = value; }
        public Selection Selection => box.Selection;
        public void Select(int start, int length) => box.Select(start, length);
        public void Save(out byte[] data, BinaryStreamType type) => box.Save(out data, type);
        public void Dispose() => box?.Dispose();
    }
}
