using System.Windows.Forms;
using System.Reflection;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentList;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Codex.Windows.Forms;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The three find pages as Form1 creates them, searching the data-service stand-in: their own
    /// handlers run (search button, Enter, ID button, picker button) and the result goes to the list page.
    /// </summary>
    public class SearchPageTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public SearchPageTests(DataServiceFixture service) { _uri = service.Uri; }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        /// <summary>Runs a handler; a message box it raises is read and closed. Returns its text.</summary>
        static string Run(Form1 form, Action handler, Action<Form> onDialog = null)
        {
            string message = null;
            bool waits = onDialog == null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        message = MainWindowHarness.MessageText(f);
                        f.Close();
                    }
                    else if (onDialog != null && f.Modal) { var d = onDialog; onDialog = null; d(f); }
            };
            timer.Start();
            handler();
            if (waits)
                MainWindowHarness.Pump(() => message != null || MainWindowHarness.Page(form) is CodexDocumentListV2, 15000);
            timer.Stop();
            return message;
        }

        /// <summary>A key pressed and let go on the control, as the message loop hands them over.</summary>
        static void Key(Control c, Keys key)
        {
            foreach (int msg in new[] { 0x100, 0x101 }) // WM_KEYDOWN, WM_KEYUP
            {
                var m = Message.Create(c.Handle, msg, (IntPtr)key, IntPtr.Zero);
                if (!c.PreProcessMessage(ref m))
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { m });
            }
        }

        static int[] Found(VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResultViewModel r) =>
            r.Items.Select(i => i.Id).OrderBy(i => i).ToArray();

        [Fact]
        public void TextSearchWithDateRange_ListsTheMatchingDocuments()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var page = MainWindowHarness.Field<Form>(form, "F_Codex_Find");
                app.state.Codex.Selected_Date1 = new DateTime(2012, 1, 1);
                MainWindowHarness.Field<CodexWinUIEditBox>(page, "Codex_Search_EditBox").Text = "კანონი";
                Assert.Null(Run(form, () => MainWindowHarness.Field<Button>(page, "Codex_Search_Button").PerformClick()));
                Assert.IsType<CodexDocumentListV2>(MainWindowHarness.Page(form));
                Assert.Equal(new[] { 101, 102 }, Found(app.state.Codex.SearchResut));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void OpenByUnknownId_ShowsNoDocumentsMessage()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<Button>(form, "codexTabButton_CGL").PerformClick();
                var page = MainWindowHarness.Field<Form>(form, "F_CGL_Find");
                MainWindowHarness.Field<CodexWinUIEditBox>(page, "CGL_ID_Edit").Text = "999";
                string message = Run(form, () => Call(page, "CGL_ID_Edit_AdressBarButtonClicked", null, null));
                Assert.Equal("მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ", message);
                Assert.Equal(999, app.state.CGL.SearchParameters.Id);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void EnterWithEmptySearchField_SearchesWithoutText()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<Button>(form, "codexTabButton_ICG").PerformClick();
                var page = MainWindowHarness.Field<Form>(form, "F_ICG_Find");
                Assert.Null(Run(form, () => Call(page, "ICG_Search_EditBox_CodexWinUITextBoxKeyUp", null, new KeyEventArgs(Keys.Enter))));
                Assert.DoesNotContain("Search=", app.state.ICG.SearchParameters.ToQueryString());
                // the unknown-date document comes too, as the page's check box asks by default
                Assert.Equal(new[] { 301, 302, 303 }, Found(app.state.ICG.SearchResut));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void AuthorPickedInInverseMode_ReachesTheQuery()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var page = MainWindowHarness.Field<Form>(form, "F_Codex_Find");
                Run(form, () => Call(page, "Codex_Autor_EditBox_AdressBarButtonClicked", null, null), picker =>
                {
                    var grid = MainWindowHarness.All(picker).OfType<DataGridView>().Single();
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ID"].Value == 1).Selected = true;
                    Call(picker, "InverserSelectionMenuItem_Click", null, EventArgs.Empty);
                });
                Assert.True(app.state.Codex.Authors.Selected_inverse);
                Run(form, () => Call(page, "Codex_Search_Button_Click", null, null));
                Assert.Contains("Authors.SelectedItems=1&Authors.IsInverseMode=True&", app.state.Codex.SearchParameters.ToQueryString());
                Assert.Equal(new[] { 103, 104 }, Found(app.state.Codex.SearchResut));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void EscapeInAnAuthorBox_BeforeAnyChoice_EmptiesIt()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var page = MainWindowHarness.Field<Form>(form, "F_Codex_Find");
                MainWindowHarness.Field<CodexWinUIEditBox>(page, "Codex_Autor_EditBox").Text = "x";
                Call(page, "Codex_Autor_EditBox_TextBoxKeyUp", null, new KeyEventArgs(Keys.Escape));
                Assert.Equal("", MainWindowHarness.Field<CodexWinUIEditBox>(page, "Codex_Autor_EditBox").Text);
                // the ICG page starts with an empty choice, which a reconnection to the service drops again
                MainWindowHarness.Field<Button>(form, "codexTabButton_ICG").PerformClick();
                var load = form.LoadDataFromServiceAsync(true);
                MainWindowHarness.Pump(() => load.IsCompleted);
                var icg = MainWindowHarness.Field<Form>(form, "F_ICG_Find");
                MainWindowHarness.Field<CodexWinUIEditBox>(icg, "ICG_Autor_EditBox").Text = "x";
                Call(icg, "ICG_Autor_EditBox_CodexWinUITextBoxKeyUp", null, new KeyEventArgs(Keys.Escape));
                Assert.Equal("", MainWindowHarness.Field<CodexWinUIEditBox>(icg, "ICG_Autor_EditBox").Text);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void EnterInAPicker_ReturnsTheChosenRow()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var page = MainWindowHarness.Field<Form>(form, "F_Codex_Find");
                // the user goes down to the second author and presses Enter
                Run(form, () => Call(page, "Codex_Autor_EditBox_AdressBarButtonClicked", null, null), picker =>
                {
                    var grid = MainWindowHarness.All(picker).OfType<DataGridView>().Single();
                    Key(grid, Keys.Down);
                    Key(grid, Keys.Enter);
                });
                Assert.Equal(new[] { 2 }, app.state.Codex.Authors.SelectedAttributeItems.Keys);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void LastResultPage_ShowsThePagesOfTheAnswer()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                // the five Codex documents two to a page, handed to the list as a find page does
                app.state.Codex.SearchParameters = new Codex365DocumentSearchModel { PageSize = 2 };
                var answer = DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(app.state.Codex.SearchParameters);
                MainWindowHarness.Pump(() => answer.IsCompleted);
                app.state.Codex.SearchResut = DocumentListModelToModelView.ModelToViewModelCodex(answer.Result, false);
                form.CallCodexListNavigation();
                var list = MainWindowHarness.Page(form);
                MainWindowHarness.Field<Button>(list, "LastButton").PerformClick();
                MainWindowHarness.Pump(() => app.state.Codex.SearchResut.Page == answer.Result.PageCount);
                Assert.Equal(answer.Result.PageCount, MainWindowHarness.All(list).Count(c => c.Name.StartsWith("Page") && c is Button && c.Visible));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void NarrowDateBoxes_ShowTheirCalendarButton()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<Button>(form, "codexTabButton_CGL").PerformClick();
                var box = MainWindowHarness.Field<CodexWinUIEditBox>(MainWindowHarness.Field<Form>(form, "F_CGL_Find"), "CGL_Date_EditBox1");
                var button = MainWindowHarness.Field<Control>(box, "RightButton1");
                // the calendar button lies inside the date box, so it can be clicked
                Assert.InRange(box.RectangleToClient(button.RectangleToScreen(button.ClientRectangle)).Right, 1, box.ClientSize.Width);
                form.ForceExit = true;
                form.Close();
            });
        }
    }
}
