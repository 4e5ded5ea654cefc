/*
 * Stand-in for the page layout and printing of the outside text-control library NorvoZo: lays the
 * text of the ObteZo out in lines on the page size and margins (the average width of the document's
 * own characters decides the line length), gives the page count and the first character of each
 * page, and prints the pages with the headers and footers through a PrintDocument on the default
 * printer (here CUPS with the cups-pdf file printer, see README.md).
 */
using System.Drawing.Printing;

namespace NorvoZo
{
    internal class Pagination
    {
        private const float HeaderLines = 2, FooterLines = 3;
        private readonly ObteZo box;
        private readonly List<(int Start, int Length)> lines = new List<(int, int)>();
        private readonly List<int> pageStarts = new List<int> { 0 };
        private readonly int linesPerPage;
        private readonly float lineHeight;

        internal Pagination(ObteZo box)
        {
            this.box = box;
            string text = box.Text;
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                g.PageUnit = GraphicsUnit.Point;
                lineHeight = box.Font.GetHeight(g) * 1.2f; // room for the taller glyphs of fallback fonts
                var sample = text.Length == 0 ? "x" : text.Substring(0, Math.Min(2000, text.Length)).Replace('\n', ' ');
                float avg = g.MeasureString(sample, box.Font, int.MaxValue, StringFormat.GenericTypographic).Width / sample.Length;
                var m = box.PageMargins;
                float width = (float)(box.PageSize.Width - m.Left - m.Right) * 0.72f;
                float height = (float)(box.PageSize.Height - m.Top - m.Bottom) * 0.72f;
                int perLine = Math.Max(1, (int)(width / Math.Max(avg, 0.1f)));
                linesPerPage = Math.Max(1, (int)(height / lineHeight - HeaderLines - FooterLines));
                for (int pos = 0; pos <= text.Length;)
                {
                    int end = text.IndexOf('\n', pos);
                    if (end < 0) end = text.Length;
                    do
                    {
                        int len = Math.Min(perLine, end - pos);
                        if (pos + len < end && text.LastIndexOf(' ', pos + len, len) > pos)
                            len = text.LastIndexOf(' ', pos + len, len) - pos + 1;
                        lines.Add((pos, len));
                        pos += len;
                    } while (pos < end);
                    pos = end + 1;
                }
            }
            for (int i = linesPerPage; i < lines.Count; i += linesPerPage)
                pageStarts.Add(lines[i].Start);
        }

        internal int PageCount => pageStarts.Count;
        internal int FirstCharOf(int page) => pageStarts[Math.Max(0, Math.Min(page - 1, pageStarts.Count - 1))];
        internal int PageOf(int position) => Math.Max(1, pageStarts.Count(s => s <= position));

        internal void Print(string docName)
        {
            var m = box.PageMargins;
            var doc = new PrintDocument { DocumentName = docName };
            doc.DefaultPageSettings.PaperSize = new PaperSize("Page", (int)box.PageSize.Width, (int)box.PageSize.Height);
            doc.DefaultPageSettings.Margins = new Margins((int)m.Left, (int)m.Right, (int)m.Top, (int)m.Bottom);
            int page = 0;
            string text = box.Text;
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                g.PageUnit = GraphicsUnit.Point;
                var r = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                page++;
                DrawPart(g, HeaderFooterType.Header, new RectangleF(r.X, r.Y, r.Width, HeaderLines * lineHeight), page);
                float y = r.Y + HeaderLines * lineHeight;
                foreach (var l in lines.Skip((page - 1) * linesPerPage).Take(linesPerPage))
                {
                    g.DrawString(text.Substring(l.Start, l.Length), box.Font, Brushes.Black, r.X, y, StringFormat.GenericTypographic);
                    y += lineHeight;
                }
                DrawPart(g, HeaderFooterType.Footer, new RectangleF(r.X, r.Bottom - FooterLines * lineHeight, r.Width, FooterLines * lineHeight), page);
                e.HasMorePages = page < PageCount;
            };
            doc.Print();
        }

        private void DrawPart(Graphics g, HeaderFooterType type, RectangleF r, int page)
        {
            var part = box.HeadersAndFooters.GetItem(type);
            if (part == null) return;
            foreach (var table in part.Tables.Items)
                foreach (var cell in table.Cells.Items)
                {
                    float w = r.Width / table.Columns;
                    var cr = new RectangleF(r.X + (cell.Column - 1) * w, r.Y, w, r.Height);
                    var t = cell.PageNumberAt >= 0 ? cell.Text.Insert(Math.Min(cell.PageNumberAt, cell.Text.Length), page.ToString()) : cell.Text;
                    using var font = new Font(cell.FontName ?? box.Font.Name, cell.FontSize > 0 ? cell.FontSize : box.Font.Size);
                    var f = new StringFormat { Alignment = cell.Alignment == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near };
                    g.DrawString(t, font, Brushes.Black, cr, f);
                    if (cell.CellFormat.BottomBorderWidth > 0) g.DrawLine(Pens.Black, cr.Left, cr.Top + lineHeight * 1.2f, cr.Right, cr.Top + lineHeight * 1.2f);
                    if (cell.CellFormat.TopBorderWidth > 0) g.DrawLine(Pens.Black, cr.Left, cr.Top, cr.Right, cr.Top);
                }
        }
    }
}
