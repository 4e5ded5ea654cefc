/*
 * Shows document search results as owner-drawn rows of varying height in a docked ListBox, and
 * exports the shown rows as RTF. FillGrid or Filtering decides which rows of DataSource.Items go
 * into DocumetListDataView. RedrawItems then loads the ListBox with plain integer indexes into
 * that list, so MeasureItem and DrawItem both look up the row by e.Index and must wrap the caption
 * the same way. Selecting a row copies its fields into the Active_ fields and raises
 * PreviewDocument. Double-click or Enter adds the row's Id to Visited and raises DocumentClick.
 */
using VELROVIK.Windows.Forms;
using System.IO;
using System.Text;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using static System.Windows.Forms.ListBox;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;
using VELROVIK.Codex.Codex365Controls;
using System.Windows.Forms.Design;

namespace VELROVIK.Codex.CodexListBox
{
    public partial class CodexListBoxV2 : UserControl
    {
        /// <summary>
        /// The Active_ fields are filled from the selected row by the selection handler, and they
        /// keep these defaults until the first selection.
        /// </summary>
        public string Active_TCaption = "";
        public string Active_DCaption = "";
        public int Active_ID = -1;
        public string Active_Preview = "";
        public int Active_DocStatus = -1;
        public int Active_History = -1;
        /// <summary>
        /// Both icon flags change the height measured for a row as well as what is drawn in it.
        /// </summary>
        public bool ShowHisotryIcon = true;
        public bool ShowAttechmentIcon = true;
        /// <summary>
        /// Must be set before FillGrid, before a Filtering call that changes the view, and before
        /// painting, because those paths read it without a null check.
        /// </summary>
        public DocumentSearchResultViewModel? DataSource = null;
        /// <summary>
        /// Holds the Ids of rows opened by double-click or Enter, each at most once. Rows whose Id
        /// is missing get a blue bar on the left.
        /// </summary>
        public List<int> Visited = new();
        public string ProgramName = "";
        public int callfrom = 0;
        /// <summary>
        /// Set by InitializeVarialbles; when true, DrawItem appends a status tag to each title.
        /// </summary>
        public bool usestatus = false;
        /// <summary>
        /// The rows now shown, either DataSource.Items itself or a filtered copy of it. ListBox
        /// items are indexes into this list, so it must not be replaced without calling
        /// RedrawItems.
        /// </summary>
        public List<Codex365DocumentListViewModelItem> DocumetListDataView { get; private set { listBox1.Items.Clear(); field = value; } } // cleared while the old view stands: Mono measures the selected row again on clearing
        /// <summary>
        /// ShowEncoding and ShowIDMode only append text to the drawn title; the measured height
        /// does not depend on the title.
        /// </summary>
        public Boolean ShowEncoding = false;
        public Boolean InternalMode = false;
        public Boolean ShowIDMode = false;
        /// <summary>
        /// When true, caption text of rows in Visited is drawn in a dark purple instead of black.
        /// </summary>
        public bool Policy_VistiedLinksHiglitedInMagenta = false;
        /// <summary>
        /// Both setters replace the fonts used by MeasureItem and DrawItem. Heights are measured
        /// when items are added, so rows already loaded keep their old heights until RedrawItems
        /// runs again.
        /// </summary>
        public void SetSylfaen()
        {
            Titlefont = new Font("Segoe UI", (float)11.5, FontStyle.Bold);
            Captionfont = new Font("Segoe UI", (float)10, FontStyle.Regular);
         }
        public void SetSegoeUI()
        {
            Titlefont = new Font("Segoe UI", (float)11.5, FontStyle.Bold);
            Captionfont = new Font("Segoe UI", (float)9, FontStyle.Regular);
        }

        /// <summary>
        /// Built for the current DPI by DefineIcons. The document icon's width sets the caption's
        /// left offset, and the icon heights feed the row height.
        /// </summary>
        private Bitmap document_codified_icon;
        private Bitmap document_icon;
        private Bitmap history_icon;
        private Bitmap attachment_icon;
        /// <summary>
        /// Number shown for row 0: with 1, row index 4 is drawn as "5." and exported the same way.
        /// </summary>
        public int StartingEnumarationFrom = 1;
        /// <summary>
        /// When blank, DataSource.SearchHighlightedTextInCaption is highlighted instead; Filtering
        /// sets this to the active filter.
        /// </summary>
        public String HighlightedText = "";
        SolidBrush TopTitleBrush;
        SolidBrush TopTitleBrushActive;
        SolidBrush BackTextBrush;
        private int m_DPI = 96;
        Font? Titlefont;
        Font? Captionfont;
        /// <summary>
        /// All margins are in device pixels, recomputed by DefineMargines whenever the DPI changes.
        /// </summary>
        int _leftMargin;
        int _rightMargin;
        int _topMargin;
        int _left_idicator_widht;
        int _large_icon_top_margin;
        int _small_icon_top_margin;
        int _DistanceIconAndText;
        int _onePixel;
        int _title_top_margin;
        int _between_lines;
        int _bottom_margin;
        int LWithSize;
        /// <summary>
        /// Last filter applied; Filtering returns at once when it is called again with the same
        /// text.
        /// </summary>
        public string _FilterBy = "";
        public CodexListBoxV2()
        {
            // Order matters: InitializeComponent creates listBox1, SetSegoeUI creates the fonts
            // that measuring needs, and m_DPI must be set before DefineIcons picks icon sizes.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, value: true);
            this.SetStyle(ControlStyles.ResizeRedraw, value: false);
            this.UpdateStyles();
            InitializeComponent();
            listBox1.IntegralHeight = false; // Mono would cut its height to a whole number of ItemHeight rows
            SetSegoeUI();
            TopTitleBrush = new SolidBrush(Codex365DocumentListBoxColors.CL_Title);
            TopTitleBrushActive = new SolidBrush(Codex365DocumentListBoxColors.CL_TitleActive);
            BackTextBrush = new SolidBrush(Color.Black);
            Disposed += (s, ev) => { TopTitleBrush.Dispose(); TopTitleBrushActive.Dispose(); BackTextBrush.Dispose(); Titlefont?.Dispose(); Captionfont?.Dispose(); };
            m_DPI = DeviceDpi;
            DefineIcons();
            DefineMargines();
        }

        /// <summary>
        /// LogicalToDeviceUnits scales the 96-DPI values by DeviceDpi/96. For example, at 144 DPI
        /// the left margin of 8 becomes 12 and _onePixel becomes 2 (rounding may vary).
        /// </summary>
        void DefineMargines()
        {
            m_DPI = DeviceDpi;
            _left_idicator_widht = LogicalToDeviceUnits(3);
            _leftMargin = LogicalToDeviceUnits(8);
            _topMargin = LogicalToDeviceUnits(3);
            _large_icon_top_margin = LogicalToDeviceUnits(4);
            _small_icon_top_margin = LogicalToDeviceUnits(2);
            _onePixel = LogicalToDeviceUnits(1);
            _title_top_margin = LogicalToDeviceUnits(6);
            _between_lines = LogicalToDeviceUnits(6);
            _rightMargin = LogicalToDeviceUnits(12);
            _DistanceIconAndText = LogicalToDeviceUnits(8);
            _bottom_margin = LogicalToDeviceUnits(12);
        }
        void DefineIcons()
        {
            // Each icon is copied into a new Bitmap sized for m_DPI, so m_DPI must already hold
            // the current DPI.
            document_codified_icon = new Bitmap(Codex365DocumentListBoxIconsHelper.GetCodeDocumentIcon(m_DPI));
            document_icon = new Bitmap(Codex365DocumentListBoxIconsHelper.GetDocumentIcon(m_DPI));
            history_icon = new Bitmap(Codex365DocumentListBoxIconsHelper.GetHistoryIcon(m_DPI));
            attachment_icon = new Bitmap(Codex365DocumentListBoxIconsHelper.GetAttachmentIcon(m_DPI));
        }
        /// <summary>
        /// Refreshes m_DPI first so the icons and margins are rebuilt for the new DPI, then
        /// repaints.
        /// </summary>
        private void CodexListBoxV2_DpiChangedBeforeParent(object sender, EventArgs e)
        {
            m_DPI = DeviceDpi;
            DefineIcons();
            DefineMargines();
            Invalidate();
        }
        /// <summary>
        /// Releases the brushes and both fonts this control created, then the base control's
        /// resources. The fonts are always present because the constructor calls SetSegoeUI.
        /// </summary>
        public void Dispose()
        {
            TopTitleBrush.Dispose();
            TopTitleBrushActive.Dispose();
            BackTextBrush.Dispose();
            Titlefont.Dispose();
            Captionfont.Dispose();
            base.Dispose();
        }
        /// <summary>
        /// DocumentClick fires on double-click or Enter; PreviewDocument fires on every change of
        /// the selection.
        /// </summary>
        public event CallDocumentEventHandler DocumentClick;
        public event PreviewDocumentEventHandler PreviewDocument;
        /// <summary>
        /// Receives the Id, title and caption of the opened row from DoVisited.
        /// </summary>
        protected virtual void OnDocumentClick(CodexListEventArgs e)
        {
            //
            // If anyone is listening, 
            // invoke the event and pass
            // the appropriate parameters
            //
            if (DocumentClick != null)
            {
                DocumentClick(this, e);
            }
        }
        /// <summary>
        /// Handlers read the selected row from the Active_ fields, which are filled just before
        /// this is raised.
        /// </summary>
        protected virtual void OnDocumentPreview()
        {
            if (PreviewDocument != null)
            {
                PreviewDocument(this);
            }
        }

        /// <summary>
        /// 1 or 2 turn status tags on, 0 turns them off, and any other value leaves usestatus
        /// unchanged. In every case the ListBox width is recorded.
        /// </summary>
        public void InitializeVarialbles(int Varialbe)
        {
            switch (Varialbe)
            {
                case 2:
                    usestatus = true;
                    break;
                case 1:
                    usestatus = true;
                    break;
                case 0:
                    usestatus = false;
                    break;
            }
            LWithSize = listBox1.ClientSize.Width;
        }

        /// <summary>
        /// Reloads the ListBox with one integer per row, from 0 to Count-1. With OwnerDrawVariable,
        /// MeasureItem runs for each added item and DrawItem later paints it. DocumetListDataView
        /// must not be null.
        /// </summary>
        private void RedrawItems()
        {
            SetStyle(
                  ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                , true);

            SuspendLayout();
            listBox1.BeginUpdate();
            LWithSize = listBox1.ClientSize.Width;
            // Setting the extent to the client width keeps rows from scrolling sideways, since
            // captions are wrapped to this width.
            listBox1.HorizontalExtent = LWithSize;
            listBox1.Enabled = false;

            listBox1.SelectionMode = SelectionMode.One;
            listBox1.DrawMode = DrawMode.OwnerDrawVariable;
            // Clearing first makes item values start again at 0, matching indexes into the current
            // view.
            listBox1.Items.Clear();
            // Fill the ListBox.
            for (int i = 0; i <= DocumetListDataView.Count - 1; i++)
            {
                listBox1.Items.Add(i);
            }
            listBox1.ItemHeight = Math.Min(255, Enumerable.Range(0, listBox1.Items.Count).Select(listBox1.GetItemHeight).DefaultIfEmpty(listBox1.ItemHeight).Max()); // the tallest row: Mono pages and scrolls by ItemHeight
            listBox1.Enabled = true;
            // Selecting row 0 raises SelectedIndexChanged, which fills the Active_ fields and
            // raises PreviewDocument. An empty list leaves nothing selected.
            if (listBox1.Items.Count > 0) listBox1.SelectedIndex = 0;

            listBox1.EndUpdate();

            this.ResumeLayout();
        }

        /// <summary>
        /// With reset true the whole DataSource.Items is shown and any filtered view is dropped.
        /// With false the current view is redrawn as it is. _FilterBy is not changed here, so a
        /// later Filtering call with the old filter text does nothing.
        /// </summary>
        public void FillGrid(Boolean reset = true)

        {
            if (reset)
            {
                DocumetListDataView = DataSource.Items;
            }
            RedrawItems();
        }

        /// <summary>
        /// Returns true only when a non-empty filter matched at least one caption and the view was
        /// replaced. Empty text restores all rows and returns false. A filter with no match keeps
        /// the previous view and returns false. Matching is a case-sensitive substring test: with
        /// captions "Tax Code" and "Civil Code", "Code" keeps both rows, while "code" keeps none
        /// and returns false.
        /// </summary>
        public bool Filtering(String FilterBy)
        {
            if (FilterBy == _FilterBy) return false;
            if (FilterBy == "")
            {
                DocumetListDataView = DataSource.Items;
                _FilterBy = FilterBy;
                HighlightedText = _FilterBy;
                RedrawItems();
                return false;
            }
            else
            {
                // Counting the matches first means a filter with no hits never empties the list.
                if (DataSource.Items.Where(s => s.Caption.Contains(FilterBy)).Count() > 0)
                {
                    DocumetListDataView = DataSource.Items.Where(s => s.Caption.Contains(FilterBy)).ToList();
                    _FilterBy = FilterBy;
                    HighlightedText = _FilterBy;
                    RedrawItems();
                    return true;
                }
                else
                {
                    // The highlight falls back to the previous filter, which still decides what is
                    // shown.
                    HighlightedText = _FilterBy;
                    return false;
                }
            }

        }
        /// <summary>
        /// The height is the larger of two columns: the left column holds the title and the icons,
        /// and the right column holds the title and the wrapped caption. The wrapping here must
        /// match DrawItem's, or drawn lines overflow the row.
        /// </summary>
        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            Graphics g = e.Graphics;
            int index = e.Index + StartingEnumarationFrom;

            String TopTitle = DocumetListDataView[e.Index].TopTitle.ToString();
            String Caption = DocumetListDataView[e.Index].Caption.ToString().Replace("\r", "").Replace("\n", "");
            if (Caption.Trim() == "") Caption = "(noname)";

            char[] delimiterChars = { ' ' };
            // Words are added to the current line one at a time, each with a leading space. When
            // the candidate line is at least RealWidth wide, the current line is closed and the
            // word starts the next one. For "Civil Code" that fits: " Civil", then " Civil Code",
            // which is stored because it is the last word.
            string[] textWords = Caption.Split(' ');
            List<string> lines = new List<string>();
            String LastLine = "";
            var ClientWidth = ClientSize.Width;
            // The caption starts right of the document icon, so the usable width is the client
            // width minus that offset and the right margin.
            var leftmargin = _leftMargin + document_icon.Width + _DistanceIconAndText;
            var RealWidth = ClientWidth - leftmargin - _rightMargin;
            for (int k = 0; k < textWords.Length; k++)
            {
                if (
                    TextRenderer.MeasureText(g, LastLine + " " + textWords[k], Captionfont).Width >= RealWidth
                    )
                {
                    lines.Add(LastLine); LastLine = textWords[k];
                }
                else
                {
                    LastLine = LastLine + " " + textWords[k];
                    if (k == (textWords.Length - 1))
                    {
                        lines.Add(LastLine); LastLine = "";
                    }
                }
            }
            if (LastLine != "") lines.Add(LastLine);
            float CaptionMeasurmentHeight = 0;
            foreach (string text in lines)
            {
                // Each wrapped line adds its own height plus the gap between lines.
                CaptionMeasurmentHeight = CaptionMeasurmentHeight + TextRenderer.MeasureText(g, text, Captionfont).Height + _between_lines;
            }

            // The title height is measured from the row number plus a fixed sample text, not from
            // the real title, so it depends only on the font. Titles are drawn on a single line.
            SizeF stringSizeTitle = g.MeasureString(index + ".ქდე", Titlefont);

            var h1 = _topMargin + (int)stringSizeTitle.Height + _large_icon_top_margin;
            h1 = h1 + document_codified_icon.Height;

            var h2 = 0;
            // The history and attachment icons are drawn in the same row, so either one adds the
            // same extra height.
            if (ShowHisotryIcon & (DocumetListDataView[e.Index].History != 0)) { h2 = history_icon.Height + _small_icon_top_margin; }
            if (ShowAttechmentIcon & DocumetListDataView[e.Index].HasAttachments) { h2 = history_icon.Height + _small_icon_top_margin; }
            h1 = _topMargin + h1 + h2 + _bottom_margin;

            // Example at 96 DPI with a title height of 20, a 32-pixel icon and a history icon of
            // 16. Left column: h1 = 3+20+4+32 = 59, plus 18 for the icon row, then 3+59+18+12 =
            // 92. Right column with two caption lines of 15: 3+20+6+42+4+12 = 87. The row gets 92.
            e.ItemHeight = Math.Max(h1, _topMargin + (int)stringSizeTitle.Height + _title_top_margin + (int)CaptionMeasurmentHeight + _onePixel * 4 + _bottom_margin);
        }


        /// <summary>
        /// Text set by filtering or by the caller takes priority over the search service's
        /// highlight text.
        /// </summary>
        private string GetStringForHighlight()
        {
            if (HighlightedText.Trim() == "") return DataSource.SearchHighlightedTextInCaption ?? ""; else return HighlightedText;
        }
        /// <summary>
        /// The blue background marks text set on this control; the grey one marks the search
        /// result's own highlight.
        /// </summary>
        private Color GetColorForHighlight()
        {
            if (HighlightedText.Trim() != "") return Color.FromArgb(40, 160, 252);//ჩვენს მიერ მოსული
            return Color.FromArgb(222, 225, 230);//დოკუმენტაროს მიერ მოსული
        }
        /// <summary>
        /// Paints one row in this order: white background, grey fill if selected, numbered title,
        /// document and small icons, the caption with highlights, the visited bar, and a bottom
        /// separator line.
        /// </summary>
        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            listBox1.SuspendLayout();
            int index = e.Index + StartingEnumarationFrom;
            var DocumentStatus = DocumetListDataView[e.Index].Status;
            string st = "";
            // Status 0 and 1 each get their own tag; any other value gets a third tag in braces.
            if (usestatus)
            {
                switch (DocumentStatus)
                {
                    case 0:
                        st = " [ორიგინალი]";
                        break;
                    case 1:
                        st = " [კოდიფიცირებული]";
                        break;
                    default:
                        st = " {განუსაზღვრელი}";
                        break;
                }
            }

            String TopTitle = DocumetListDataView[e.Index].TopTitle.ToString() + st;
            // Line breaks are removed so the caption wraps only at spaces.
            String Caption = DocumetListDataView[e.Index].Caption.ToString().Replace("\r", "").Replace("\n", "");
            int ID = DocumetListDataView[e.Index].Id;

            if (ShowIDMode)
            {
                TopTitle = TopTitle + " ID=" + ID;
            }
            if (ShowEncoding) TopTitle = TopTitle + " {" + DocumetListDataView[e.Index].DocEncoding.ToString().Trim() + "}";

            // Wrapping uses the client width at paint time, the same width MeasureItem used.
            LWithSize = ClientSize.Width;
            if (Caption.Trim() == "") Caption = "(noname)";
            char[] delimiterChars = { ' ' };
            string[] textWords = Caption.Split(' ');
            List<string> lines = new List<string>();
            String LastLine = "";
            Graphics g = e.Graphics;
            var leftmargin = _leftMargin + document_icon.Width + _DistanceIconAndText;
            var RealWidth = LWithSize - leftmargin - _rightMargin;
            // Same wrapping as in MeasureItem; a change to one must be made in the other.
            for (int k = 0; k < textWords.Length; k++)
            {
                if (
                    TextRenderer.MeasureText(g, LastLine + " " + textWords[k], Captionfont).Width >= RealWidth
                    )
                {
                    lines.Add(LastLine); LastLine = textWords[k];
                }
                else
                {
                    LastLine = LastLine + " " + textWords[k];
                    if (k == (textWords.Length - 1))
                    {
                        lines.Add(LastLine); LastLine = "";
                    }
                }
            }

            if (LastLine != "") lines.Add(LastLine);
            // Draw the background WHITE.
            using var whiteBrush = new SolidBrush(Color.White);
            e.Graphics.FillRectangle(
                whiteBrush,
                e.Bounds.X, e.Bounds.Y,
                e.Bounds.Width, e.Bounds.Height);

            // Draw the background of the ListBox control for each item.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The grey selection fill is inset by one pixel on each side.
                using var selectedBrush = new SolidBrush(Codex365DocumentListBoxColors.CL_SelectedGrey);
                e.Graphics.FillRectangle(selectedBrush,
                        e.Bounds.X + _onePixel, e.Bounds.Y, e.Bounds.Width - _onePixel * 2, e.Bounds.Height);
            }
            // VB is the caption text colour, black unless the magenta policy is on and the row was
            // visited.
            Color VB = Color.Black;

            if (Policy_VistiedLinksHiglitedInMagenta)
                if (Visited.Contains(ID)) VB = Color.FromArgb(66, 0, 99);

            // For example, row index 4 with a start of 1 gives "5.  " followed by the title.
            TopTitle = index.ToString() + ".  " + TopTitle;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The full title is drawn in the title colour, then the number prefix is drawn
                // again in black at the same point, so only the number shows black.
                g.DrawString(TopTitle, Titlefont, TopTitleBrushActive, e.Bounds.X + _leftMargin, e.Bounds.Y + _topMargin);
                g.DrawString(index.ToString() + ".  ", Titlefont, BackTextBrush, e.Bounds.X + _leftMargin, e.Bounds.Y + _topMargin);
            }
            else
            {
                g.DrawString(TopTitle, Titlefont, TopTitleBrush, e.Bounds.X + _leftMargin, e.Bounds.Y + _topMargin);
                g.DrawString(index.ToString() + ".  ", Titlefont, BackTextBrush, e.Bounds.X + _leftMargin, e.Bounds.Y + _topMargin);
            }
            SizeF stringSizeTitle = g.MeasureString(TopTitle.ToString(), Titlefont);
            var X1 = e.Bounds.X + _leftMargin;
            var Y1 = e.Bounds.Y + _topMargin;
            // Icons start just below the title, measured from the real title text here.
            var y1 = Y1 + (int)stringSizeTitle.Height + _large_icon_top_margin;
            // Status 0 gets the plain document icon; any other status gets the codified one.
            if (DocumentStatus == 0)
                g.DrawImage(document_icon, X1, y1);
            else
                g.DrawImage(document_codified_icon, X1, y1);

            if (ShowHisotryIcon & (DocumetListDataView[e.Index].History != 0))
            {
                g.DrawImage(history_icon, X1, y1 + document_codified_icon.Height + _small_icon_top_margin);
            }
            if (ShowAttechmentIcon && DocumetListDataView[e.Index].HasAttachments)
            {
                // The attachment icon sits in the history icon's row, right-aligned to the
                // document icon's right edge. With a 32-pixel document icon and a 16-pixel
                // attachment icon, it sits 16 pixels right of X1.
                g.DrawImage(attachment_icon, X1 + document_icon.Width - attachment_icon.Width, y1 + document_codified_icon.Height + _small_icon_top_margin);
            }
            float LocalTopMargin = 0;
            // s is the caption's top, four device pixels below the title; r is its left edge, past
            // the document icon.
            var s = e.Bounds.Y + _topMargin + (int)stringSizeTitle.Height + _onePixel * 4;
            var r = e.Bounds.X + document_icon.Width + X1 + _onePixel * 4;
            foreach (string text in lines)
            {
                // The line plus a trailing space is split on the highlight text, which is matched
                // case-sensitively. The pieces are drawn left to right, with the highlight drawn
                // on its background colour between them. For " Civil Code" with highlight "Code",
                // the parts are " Civil " and " ", and "Code" is drawn highlighted between them.
                string[] strings = (text + " ").Split(new string[] { GetStringForHighlight() }, StringSplitOptions.None);
                int previousTextSizeX = 0;
                for (int i1 = 0; i1 < strings.Length; i1++)
                {
                    TextRenderer.DrawText(g, strings[i1], Captionfont, new Point(r + previousTextSizeX, s + (int)LocalTopMargin), VB, Color.Transparent,
                        TextFormatFlags.Default | TextFormatFlags.NoPadding);
                    // Measuring with the same NoPadding flags used for drawing makes each piece
                    // start exactly where the previous one ended; the zero-width end keeps a trailing
                    // space measured (Mono's measure drops it).
                    previousTextSizeX += TextRenderer.MeasureText(g, strings[i1] + "\u200B", Captionfont, new Size(10000, 1000), TextFormatFlags.Default | TextFormatFlags.NoPadding).Width;
                    if (i1 != (strings.Length - 1))
                    {
                        TextRenderer.DrawText(g, GetStringForHighlight(), Captionfont, new Point(r + previousTextSizeX, s + (int)LocalTopMargin), VB, GetColorForHighlight(),
                            TextFormatFlags.Default | TextFormatFlags.NoPadding);
                        previousTextSizeX += TextRenderer.MeasureText(g, GetStringForHighlight(), Captionfont, new Size(10000, 1000), TextFormatFlags.Default | TextFormatFlags.NoPadding).Width;

                    }
                }
                // The next wrapped line starts below this one's height plus the gap between lines.
                LocalTopMargin = LocalTopMargin + g.MeasureString(text, Captionfont).Height + _between_lines;
            }

            // Unvisited rows get a blue bar at the left edge. For visited rows the same area is
            // painted white, including over the selection fill.
            if (!Visited.Contains(ID))
            {
                using var barBrush = new SolidBrush(Color.FromArgb(0, 103, 176));
                e.Graphics.FillRectangle(
                        barBrush,
                    e.Bounds.X + _onePixel,
                    e.Bounds.Y + _onePixel * 2,
                    _left_idicator_widht, e.Bounds.Height - _onePixel * 4
                    );
            }
            else
            {
                using var visitedBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
                e.Graphics.FillRectangle(
                    visitedBrush,
                e.Bounds.X + _onePixel,
                e.Bounds.Y + _onePixel * 2,
                _left_idicator_widht, e.Bounds.Height - _onePixel * 4
                );
            }

            // The separator is one pixel above the row's bottom edge and spans the row minus one
            // pixel on each side.
            var a1 = e.Bounds.X + _onePixel;
            var b1 = e.Bounds.Y + e.Bounds.Height - _onePixel;
            var c1 = e.Bounds.Width - _onePixel * 2;
            var d1 = b1;
            using var linePen = new Pen(Codex365DocumentListBoxColors.CL_LineGray, _onePixel);
            e.Graphics.DrawLine(
                pen: linePen,
                x1: a1, y1: b1,
                x2: c1, y2: d1);

            listBox1.ResumeLayout();
        }
        /// <summary>
        /// Reads the selected row, so a row must be selected. Adds the Id to Visited once, then
        /// raises DocumentClick with the Id, title and caption.
        /// </summary>
        private void DoVisited()
        {
            if (listBox1.SelectedIndex < 0) return;
            var ID = DocumetListDataView[listBox1.SelectedIndex].Id;
            if (!Visited.Contains(ID))
                Visited.Add(ID);
            OnDocumentClick(new CodexListEventArgs(ID, DocumetListDataView[listBox1.SelectedIndex].TopTitle.ToString(), DocumetListDataView[listBox1.SelectedIndex].Caption.ToString()));
        }
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            DoVisited();
        }
        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is handled on key release, the same as a double-click.
            if (e.KeyCode == Keys.Return) DoVisited();
        }
        private String toRTFString(String Str)
        {
            StringBuilder Result = new StringBuilder("");
            for (int i = 0; i <= (Str.Length - 1); i++)
            {
                if ((int)Str[i] >= 32)
                {
                    if ((int)Str[i] > 255)
                        Result.Append(string.Format("\\u{0}?", unchecked((short)Str[i])));
                    else
                        Result.Append(string.Format(@"\'{0:x2}", (int)Str[i]));
                }
            }
            return Result.ToString();
        }
        /// <summary>
        /// Joins the generated lines with line breaks and puts them on the clipboard in RTF format.
        /// Null slots in the array become empty lines in the join.
        /// </summary>
        public void CopyListToClipboard()
        {
            var Lines = generetelistfile();
            String Result = "";
            foreach (string line in Lines)
            {
                Result = Result + line + Environment.NewLine;
            }
            Clipboard.SetText(Result, TextDataFormat.Rtf);
        }
        /// <summary>
        /// Builds the document as a fixed-size array: 8 header lines, 5 slots per row, and 3
        /// closing slots, so 2 rows give 21 slots. Slots that are never filled stay null.
        /// </summary>
        private String[] generetelistfile()
        {
            String[] StringFile = new String[8 + (DocumetListDataView.Count) * 5 + 3];
            StringFile[0] = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033";
            StringFile[1] = @"{\fonttbl";
            StringFile[2] = @"{\f0\froman\fprq2\fcharset0 Sylfaen;}";
            StringFile[3] = @"{\f1\fswiss\fcharset0 Arial;}}";
            // Colour 1 is black and colour 2 is RGB 0,64,128; rows switch with \cf2 for the title
            // and \cf1 for the caption.
            StringFile[4] = @"{\colortbl;\red0\green0\blue0;\red0\green64\blue128;\red0\green0\blue0;}";
            StringFile[5] = @"{\*\generator Codex R4 6.2015.2015.200;}";
            // The header line carries the row count, escaped like all other text.
            StringFile[6] = @"\deftab720\paperw11906\paperh16837\margl1440\margt1440\margr1440\margb1440\pard\cf1\f0\fs20\lang3079" + toRTFString("მოძებნილი დოკუმენტების სია, რაოდენობა =  " + Convert.ToString(DocumetListDataView.Count)) + @"\par";
            StringFile[7] = @"\par";
            int i = 8;
            for (int j = 0; j < DocumetListDataView.Count; j++)
            {
                StringFile[i] = @"\cf2\par";
                i = i + 1;
                // Row numbers use StartingEnumarationFrom, so the export matches the numbers on
                // screen.
                StringFile[i] = Convert.ToString(j + StartingEnumarationFrom) + @". \lang3079" + toRTFString(DocumetListDataView[j].TopTitle.ToString()) + @"\par";
                i = i + 1;
                StringFile[i] = @"\par";
                i = i + 1;
                StringFile[i] = @"\cf1" + toRTFString(DocumetListDataView[j].Caption.ToString()) + @"\par";
                i = i + 1;
                StringFile[i] = @"\par";
                i = i + 1;
            }
            i = i + 1;
            StringFile[i] = @"\tab\cf0\lang1033\f1\par";
            i = i + 1;
            StringFile[i] = "}";
            return StringFile;
        }
        /// <summary>
        /// Offers a save dialog that opens on the Desktop, writes the generated RTF lines, and
        /// reports success or failure through the message box helper.
        /// </summary>
        public void SaveToRTF()
        {
            Stream myStream = null;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = "DocumentsList";
            saveFileDialog1.Filter = "Rich Text Format  (*.rtf)| *.rtf";
            saveFileDialog1.Title = "Save Document List";
            String Dekstop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            saveFileDialog1.InitialDirectory = Dekstop;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var dir = Path.GetDirectoryName(saveFileDialog1.FileName);
                // Ensures a trailing backslash so the folder and the file name join into a valid
                // path.
                if (dir[dir.Length - 1] != '\\') dir = dir + '\\';
                var fname1 = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                // The chosen name loses its extension and gets ".rtf" appended: "C:\x\list.txt" is
                // saved as "C:\x\list.rtf".
                fname1 = fname1 + ".rtf";
                String fname = @dir + fname1;
                try
                {
                    // FileMode.Create overwrites an existing file. Every text character is escaped
                    // by toRTFString, so the written lines are plain ASCII.
                    myStream = new FileStream(fname, FileMode.Create);
                    StreamWriter Document_Writer = new StreamWriter(myStream);
                    String[] Str = generetelistfile();
                    foreach (String Item in Str)
                    {
                        // Null slots left in the fixed-size array are skipped.
                        if (Item != null) Document_Writer.WriteLine(Item.ToString());
                    }
                    Document_Writer.Close();
                    myStream.Close();
                    VELROVIKMessageBox.Show(this, "სია ჩაწერილია");
                }
                catch
                {
                    // Any failure while opening or writing the file ends up here.
                    VELROVIKMessageBox.Show(this, "არ ხერხდება სიის ჩაწერა");
                }
                finally
                {
                    // The file is released also when writing stopped early.
                    try { myStream?.Dispose(); } catch { }
                }
            }
        }

        /// <summary>
        /// Copies the selected row into the Active_ fields before raising PreviewDocument, so
        /// handlers see the new row. This also runs when RedrawItems selects row 0; clearing the
        /// items leaves no row selected, and then nothing is copied.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            Active_DCaption = DocumetListDataView[listBox1.SelectedIndex].Caption.ToString();
            Active_TCaption = DocumetListDataView[listBox1.SelectedIndex].TopTitle.ToString();
            Active_ID = DocumetListDataView[listBox1.SelectedIndex].Id;
            Active_Preview = DocumetListDataView[listBox1.SelectedIndex].PlainText.ToString();
            Active_DocStatus = DocumetListDataView[listBox1.SelectedIndex].Status;
            OnDocumentPreview();
        }

    }
}
