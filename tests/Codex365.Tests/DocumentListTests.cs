using System.Windows.Forms;
using VELROVIK.Codex.CodexListBox;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentQuery;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The result page through Form1, as a find page hands a search over: the search goes to the
    /// data-service stand-in, its converted result into app.state, then CallCodexListNavigation.
    /// </summary>
    public class DocumentListTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public DocumentListTests(DataServiceFixture service) { _uri = service.Uri; }

        internal static CodexListBoxV2 Search(Form1 form, string text)
        {
            var parameters = new Codex365DocumentSearchModel { Search = text };
            app.state.Codex.SearchParameters = parameters;
            var task = DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(parameters);
            MainWindowHarness.Pump(() => task.IsCompleted);
            Assert.True(task.IsCompleted);
            app.state.Codex.SearchResut = DocumentListModelToModelView.ModelToViewModelCodex(task.Result, false);
            form.CallCodexListNavigation();
            return MainWindowHarness.All(MainWindowHarness.Page(form)).OfType<CodexListBoxV2>().Single();
        }

        [Fact]
        public void Search_FillsThePageWithTheMatchingDocuments_VisitedMarked()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var all = Search(form, "");
                int visited = all.DocumetListDataView[0].Id;
                app.state.Codex.VisitedDocuments.Add(visited);
                string word = all.DocumetListDataView[0].Caption.Split(' ')[0];

                var list = Search(form, word);
                Assert.True(list.DocumetListDataView.Count > 0);
                Assert.True(list.DocumetListDataView.All(d => d.Caption.Contains(word)));
                Assert.Equal(list.DocumetListDataView.Count, list.listBox1.Items.Count);
                Assert.True(list.Visited.Contains(visited));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void SecondShorterSearch_AfterARowWasSelected_ShowsTheNewRowsAndCount()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var all = Search(form, "");
                all.listBox1.SelectedIndex = all.DocumetListDataView.Count - 1;

                var list = Search(form, all.DocumetListDataView[0].Caption);
                Assert.Equal(list.DocumetListDataView.Count, list.listBox1.Items.Count);
                Assert.Equal("მოძებნილია: " + list.DocumetListDataView.Count + " დოკუმენტი",
                    MainWindowHarness.Field<Label>(MainWindowHarness.Page(form), "CaptionLabel").Text);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void WheelOverAFilledResultList_MovesItsTopRow()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                form.WindowState = FormWindowState.Normal;
                form.Size = new System.Drawing.Size(1000, 420); // fewer rows fit than the search finds
                var list = Search(form, "");

                typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list.listBox1, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });
                Assert.Equal(1, list.listBox1.TopIndex);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void RowDoubleClick_OpensThatDocumentInForm1()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var list = Search(form, "");
                list.listBox1.SelectedIndex = list.DocumetListDataView.Count - 1;
                int id = list.DocumetListDataView[list.DocumetListDataView.Count - 1].Id;

                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list.listBox1, new object[] { EventArgs.Empty });
                MainWindowHarness.Pump(() => form.AppCodexNav.NavigationPosition == 2 && form.AppCodexNav.Docs != null);

                Assert.Equal(id, app.state.Codex.CurrentDocument.DocumentId);
                Assert.True(app.state.Codex.VisitedDocuments.Contains(id));
                form.ForceExit = true;
                form.Close();
            });
        }
    }
}
