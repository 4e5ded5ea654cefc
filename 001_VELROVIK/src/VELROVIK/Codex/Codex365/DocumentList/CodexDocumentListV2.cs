/*
 * The search result page of one collection (Codex 2, CGL 1, ICG 0). Form1 builds one per
 * collection and fills it after a search through FillData: the rows go into the CodexListBoxV2
 * list, the visited ids are the collection's own list (so a row opened here is marked everywhere),
 * the search text is highlighted in the captions. A filter box narrows the rows, the buttons copy
 * the list to the clipboard or save it as RTF, and the pager (CodexDocumentListPaginationViewModel)
 * asks the data service for another page of the same search. Opening a row (double-click or Enter)
 * is handed to the Form1 list-click handler of the page's collection.
 */
using VELROVIK.Codex.CodexListBox;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentList;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public partial class CodexDocumentListV2 : Form
    {
        public Form1 MainForm;

        /// <summary>
        /// Collection id given by the last FillData; -1 until the page is filled.
        /// </summary>
        private int _application = -1;
        private int _page = 1;
        private int _pageCount = 1;
        private int? _pageSize;
        private bool _filling;

        public CodexDocumentListV2(bool internalMode)
        {
            InitializeComponent();
            // Internal mode shows each document's id beside its title.
            codexListBox.InternalMode = internalMode;
            codexListBox.ShowIDMode = internalMode;
        }

        public void FillData(DocumentSearchResultViewModel result, List<int> visited, int app, string searchText)
        {
            _application = app;
            _pageSize = result.Top;
            _page = result.Page ?? 1;

            result.SearchHighlightedTextInCaption = searchText;
            codexListBox.DataSource = result;
            codexListBox.Visited = visited;
            codexListBox.InitializeVarialbles(app);
            // Row numbers go on across pages: the first row of page 3 of 50 is 101.
            codexListBox.StartingEnumarationFrom = (_pageSize ?? 0) * (_page - 1) + 1;
            codexListBox.Active_ID = -1;

            _filling = true;
            FilterTextBox.Text = "";
            codexListBox._FilterBy = "";
            codexListBox.HighlightedText = "";
            _filling = false;

            codexListBox.FillGrid(true);

            CaptionLabel.Text = "მოძებნილია: " + (result.Totals ?? result.Items.Count).ToString() + " დოკუმენტი";
            SortLabel.Text = CodexAppHelper.GetCurrentApplication(app).SortNamesViewMode;
            ShowPagination(BuildPagination(result));
        }

        /// <summary>
        /// Id of the selected row, null when the list has none.
        /// </summary>
        public int? GetActiveId()
        {
            if (codexListBox.Active_ID >= 0)
                return codexListBox.Active_ID;
            return null;
        }

        private void codexListBox_DocumentClick(object sender, CodexListEventArgs e)
        {
            switch (_application)
            {
                case 2:
                    MainForm.codexListBox1_DocumentClick(sender, e);
                    break;
                case 1:
                    MainForm.cglListBox1_DocumentClickAsync(sender, e);
                    break;
                case 0:
                    MainForm.icgListBox1_DocumentClick(sender, e);
                    break;
            }
        }

        private void FilterTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_filling || codexListBox.DataSource == null)
                return;
            codexListBox.Filtering(FilterTextBox.Text.Trim());
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            if (codexListBox.DataSource != null)
                codexListBox.CopyListToClipboard();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (codexListBox.DataSource != null)
                codexListBox.SaveToRTF();
        }

        /// <summary>
        /// Pages are Totals / Top rounded up (one page when Top is unknown). Up to nine numbered
        /// slots are shown around the current page: page 12 of 40 shows 8 to 16, page 2 of 40
        /// shows 1 to 9. First and Previous show on every page after the first, Next and Last on
        /// every page before the last.
        /// </summary>
        private CodexDocumentListPaginationViewModel BuildPagination(DocumentSearchResultViewModel result)
        {
            int totals = result.Totals ?? result.Items.Count;
            _pageCount = (_pageSize ?? 0) > 0 ? (totals + _pageSize.Value - 1) / _pageSize.Value : 1;
            if (_pageCount < 1)
                _pageCount = 1;

            var p = new CodexDocumentListPaginationViewModel();
            p.FirstButtonVisible = p.PrevButtonVisible = _page > 1;
            p.NextButtonVisible = p.LastButtonVisible = _page < _pageCount;
            p.FirstButtonVisibleCaption = "1";
            p.PrevButtonVisibleCaption = (_page - 1).ToString();
            p.NextButtonVisibleCaption = (_page + 1).ToString();
            p.LastButtonVisibleCaption = _pageCount.ToString();

            int first = Math.Max(1, Math.Min(_page - 4, _pageCount - 8));
            bool many = _pageCount > 1;
            p.Page1Visible = many && first <= _pageCount; p.Page1Caption = first.ToString();
            p.Page2Visible = many && first + 1 <= _pageCount; p.Page2Caption = (first + 1).ToString();
            p.Page3Visible = many && first + 2 <= _pageCount; p.Page3Caption = (first + 2).ToString();
            p.Page4Visible = many && first + 3 <= _pageCount; p.Page4Caption = (first + 3).ToString();
            p.Page5Visible = many && first + 4 <= _pageCount; p.Page5Caption = (first + 4).ToString();
            p.Page6Visible = many && first + 5 <= _pageCount; p.Page6Caption = (first + 5).ToString();
            p.Page7Visible = many && first + 6 <= _pageCount; p.Page7Caption = (first + 6).ToString();
            p.Page8Visible = many && first + 7 <= _pageCount; p.Page8Caption = (first + 7).ToString();
            p.Page9Visible = many && first + 8 <= _pageCount; p.Page9Caption = (first + 8).ToString();
            return p;
        }

        private void ShowPagination(CodexDocumentListPaginationViewModel p)
        {
            PagerPanel.SuspendLayout();
            SetPagerButton(FirstButton, p.FirstButtonVisible, p.FirstButtonVisibleCaption);
            SetPagerButton(PrevButton, p.PrevButtonVisible, p.PrevButtonVisibleCaption);
            SetPagerButton(Page1Button, p.Page1Visible, p.Page1Caption);
            SetPagerButton(Page2Button, p.Page2Visible, p.Page2Caption);
            SetPagerButton(Page3Button, p.Page3Visible, p.Page3Caption);
            SetPagerButton(Page4Button, p.Page4Visible, p.Page4Caption);
            SetPagerButton(Page5Button, p.Page5Visible, p.Page5Caption);
            SetPagerButton(Page6Button, p.Page6Visible, p.Page6Caption);
            SetPagerButton(Page7Button, p.Page7Visible, p.Page7Caption);
            SetPagerButton(Page8Button, p.Page8Visible, p.Page8Caption);
            SetPagerButton(Page9Button, p.Page9Visible, p.Page9Caption);
            SetPagerButton(NextButton, p.NextButtonVisible, p.NextButtonVisibleCaption);
            SetPagerButton(LastButton, p.LastButtonVisible, p.LastButtonVisibleCaption);
            PagerPanel.Visible = _pageCount > 1;
            PagerPanel.ResumeLayout();
        }

        /// <summary>
        /// The numbered slots show their page number; First, Previous, Next and Last keep their
        /// arrow glyph and carry the page they lead to in Tag.
        /// </summary>
        private void SetPagerButton(Button button, bool visible, string page)
        {
            button.Visible = visible;
            button.Tag = page;
            if (button.Name.StartsWith("Page"))
            {
                button.Text = page;
                button.Font = new Font(button.Font, page == _page.ToString() ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        private void PagerButton_Click(object sender, EventArgs e)
        {
            int page = int.Parse((string)((Button)sender).Tag);
            if (page != _page)
                RequestPage(page);
        }

        /// <summary>
        /// Repeats the collection's last search for another page, then lets Form1 refill this page
        /// through its list navigation, as a search from the find page does.
        /// </summary>
        private async void RequestPage(int page)
        {
            SingleCodexApp state = CodexAppHelper.GetCurrentApplication(_application);
            state.SearchParameters.Page = page;
            state.SearchParameters.PageSize = _pageSize;
            try
            {
                DocumentSearchResultViewModel result = null;
                switch (_application)
                {
                    case 2:
                        result = DocumentListModelToModelView.ModelToViewModelCodex(await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(state.SearchParameters), false);
                        break;
                    case 1:
                        result = DocumentListModelToModelView.ModelToViewModelCGL(await DocumentQueryManger.CGL_GetResultCallFromServiceModelAsync(state.SearchParameters), false);
                        break;
                    case 0:
                        result = DocumentListModelToModelView.ModelToViewModelICG(await DocumentQueryManger.ICG_GetResultCallFromServiceModelAsync(state.SearchParameters), false);
                        break;
                }
                if (result == null)
                    return;
                state.SearchResut = result;
                switch (_application)
                {
                    case 2: MainForm.CallCodexListNavigation(); break;
                    case 1: MainForm.CallCGLListNavigation(); break;
                    case 0: MainForm.CallICGLListNaviation(); break;
                }
            }
            catch (Exception ex)
            {
                VELROVIKMessageBox.Show(this, "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + ex.Message, "Communication Error");
            }
        }
    }
}
