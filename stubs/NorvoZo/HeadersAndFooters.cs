/*
 * Stand-in for the header/footer object model of the outside text-control library NorvoZo
 * (headers, footers, their tables and cells, page number fields): only the members the document
 * viewer calls, kept in memory and drawn by Pagination.Print on every printed page.
 */
namespace NorvoZo
{
    [Flags] public enum HeaderFooterType { Header = 1, Footer = 2, All = 3 }
    public enum HeaderFooterFrameStyle { None, TwoLines }

    public class HeaderFooterCollection
    {
        internal readonly List<HeaderFooter> Items = new List<HeaderFooter>();
        public int Count => Items.Count;
        public void Add(HeaderFooterType type) { if (GetItem(type) == null) Items.Add(new HeaderFooter(type)); }
        public void Remove(HeaderFooterType type) => Items.RemoveAll(h => (h.Type & type) != 0);
        public HeaderFooter GetItem(HeaderFooterType type) => Items.Find(h => h.Type == type);
    }

    public class HeaderFooter
    {
        internal HeaderFooter(HeaderFooterType type) { Type = type; Tables = new TableCollection(this); PageNumberFields = new PageNumberFieldCollection(this); }
        internal HeaderFooterType Type { get; }
        internal bool Active;
        internal int SelStart, SelLength;
        public TableCollection Tables { get; }
        public PageNumberFieldCollection PageNumberFields { get; }
        public Selection Selection => new Selection(this);
        public void Activate() => Active = true;
        public void Deactivate() => Active = false;

        /// <summary>The cells in text order; each cell's text is followed by one cell mark.</summary>
        internal IEnumerable<TableCell> Cells() => Tables.Items.SelectMany(t => t.Cells.Items);
        internal int StartOf(TableCell cell) => Cells().TakeWhile(c => c != cell).Sum(c => c.Text.Length + 1);
        internal TableCell Cell() => Cells().FirstOrDefault(c => SelStart >= c.Start && SelStart <= c.Start + c.Text.Length);
        internal void Apply(Action<TableCell> set)
        {
            foreach (var c in Cells().Where(c => c.Start <= SelStart + SelLength && SelStart <= c.Start + c.Text.Length))
                set(c);
        }
    }

    public class TableCollection
    {
        private readonly HeaderFooter owner;
        internal readonly List<Table> Items = new List<Table>();
        internal TableCollection(HeaderFooter owner) { this.owner = owner; }
        /// <summary>Adds a table with the given id; false when the id is taken.</summary>
        public bool Add(int rows, int columns, int id)
        {
            if (GetItem(id) != null) return false;
            Items.Add(new Table(owner, rows, columns, id));
            return true;
        }
        public Table GetItem(int id) => Items.Find(t => t.Id == id);
    }

    public class Table
    {
        internal Table(HeaderFooter owner, int rows, int columns, int id)
        {
            Id = id; Columns = columns; Cells = new TableCellCollection();
            for (int r = 1; r <= rows; r++)
                for (int c = 1; c <= columns; c++)
                    Cells.Items.Add(new TableCell(owner, r, c));
        }
        internal int Id { get; }
        internal int Columns { get; }
        public TableCellCollection Cells { get; }
    }

    public class TableCellCollection
    {
        internal readonly List<TableCell> Items = new List<TableCell>();
        public TableCell GetItem(int row, int column) => Items.Find(c => c.Row == row && c.Column == column);
    }

    public class TableCell
    {
        private readonly HeaderFooter owner;
        internal TableCell(HeaderFooter owner, int row, int column) { this.owner = owner; Row = row; Column = column; }
        internal int Row, Column, PageNumberAt = -1;
        internal HorizontalAlignment Alignment;
        internal string FontName;
        internal float FontSize;
        public string Text { get; set; } = "";
        public int Start => owner.StartOf(this);
        public TableCellFormat CellFormat { get; } = new TableCellFormat();
    }

    public class TableCellFormat
    {
        public int TopBorderWidth { get; set; }
        public int BottomBorderWidth { get; set; }
        public int LeftBorderWidth { get; set; }
        public int RightBorderWidth { get; set; }
    }

    public class PageNumberField
    {
        public PageNumberField(int startNumber, NumberFormat format) { StartNumber = startNumber; }
        internal int StartNumber { get; }
    }

    /// <summary>Page number fields, placed at the selection of the active header or footer.</summary>
    public class PageNumberFieldCollection
    {
        private readonly HeaderFooter owner;
        internal PageNumberFieldCollection(HeaderFooter owner) { this.owner = owner; }
        public bool CanAdd => owner.Active && owner.Cell() != null;
        public void Clear(bool keepText) { foreach (var c in owner.Cells()) c.PageNumberAt = -1; }
        public void Add(PageNumberField field)
        {
            var cell = owner.Cell();
            if (cell != null) cell.PageNumberAt = owner.SelStart - cell.Start;
        }
    }
}
