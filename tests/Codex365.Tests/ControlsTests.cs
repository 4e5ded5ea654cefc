using System.Reflection;
using System.Windows.Forms;
using Codex365Domain.Attributes;
using DalroZa.Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using Layout = VELROVIK.Codex.Codex365.KeyBoard.Layout;
using VELROVIK.Codex.Codex365Controls;
using VELROVIK.Codex.CodexListBox;
using VELROVIK.Codex.HistoryListBox;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using VELROVIK.Windows.Forms.AttachementListItemViewModel;
using VELROVIK.Windows.Forms.FavoriteListItemViewModel;
using VELROVIK.Windows.Forms.LinkListItemViewModel;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>The controls of parts 003-009, each created as its caller creates it, on a shown form.</summary>
    public class ControlsTests
    {
        static T Host<T>(T c) where T : Control
        {
            var f = new Form { Width = 500, Height = 400 };
            c.Width = 450;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return c;
        }

        /// <summary>A key on the control (Enter released opens a list's selected row as a double-click does).</summary>
        static void Enter(Control c, Keys key = Keys.Enter, string on = "OnKeyUp") =>
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new KeyEventArgs(key) });

        static T Child<T>(Control c, string name) where T : class =>
            (c.Controls.Find(name, true).FirstOrDefault() as T) ??
            (T)c.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);

        [Fact]
        public void HistoryListClickGivesTheHistoryId()
        {
            var list = Host(new CodexHistoryLinkListBox());
            list.DataSource = new List<HistoryItemViewModel> {
                new() { HistoryId = 11, DateTimeCaption = new DateTime(2021, 3, 7) },
                new() { HistoryId = 12, DateTimeCaption = new DateTime(2015, 1, 1) },
                new() { HistoryId = null } };
            list.InitializeVarialbles();
            list.FillGrid();
            int clicked = 0;
            list.DocumentClick += (s, e) => clicked = e._LinkTo;

            Assert.Equal(3, list.listBox1.Items.Count);
            Enter(list.listBox1);
            Assert.Equal(-255, clicked);
            list.listBox1.SelectedIndex = 1;
            Assert.Equal(11, list.Active_LinkTo);
            Enter(list.listBox1);
            Assert.Equal(11, clicked);
            Assert.Equal("2019 წ. 7 მარტი", list.HistoryListDateTimetoGString(new DateTime(2019, 3, 7)));
        }

        [Fact]
        public void ResultListFiltersAndOpensADocument()
        {
            var list = Host(new CodexListBoxV2());
            list.DataSource = new DocumentSearchResultViewModel();
            list.DataSource.Items.Add(new() { Id = 7, Caption = "Tax Code", TopTitle = "2020 Parliament", PlainText = "" });
            list.DataSource.Items.Add(new() { Id = 8, Caption = "Civil Code", TopTitle = "1997 Parliament", PlainText = "" });
            list.InitializeVarialbles(1);
            list.FillGrid();
            int clicked = 0;
            list.DocumentClick += (s, e) => clicked = e._ID;

            Assert.False(list.Filtering("code"));
            Assert.True(list.Filtering("Civil"));
            Assert.Single(list.listBox1.Items);
            Assert.Equal(8, list.Active_ID);
            Enter(list.listBox1);
            Assert.Equal(8, clicked);
            Assert.True(list.Visited.Contains(8));
        }

        [Fact]
        public void ResultListMeasuresALastWordThatWraps()
        {
            var list = Host(new CodexListBoxV2());
            list.DataSource = new DocumentSearchResultViewModel();
            list.DataSource.Items.Add(new() { Id = 7, Caption = "Tax " + new string('x', 90), TopTitle = "2020 Parliament", PlainText = "" });
            list.DataSource.Items.Add(new() { Id = 8, Caption = "Tax", TopTitle = "1997 Parliament", PlainText = "" });
            list.FillGrid();
            Assert.True(list.listBox1.GetItemHeight(0) > list.listBox1.GetItemHeight(1));
        }

        /// <summary>The RTF lines the lists export (for the clipboard and the file).</summary>
        static string[] Export(object list) =>
            (string[])list.GetType().GetMethod("generetelistfile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null);

        [Fact]
        public void ListExportsKeepCharactersAbove7FFF()
        {
            var list = Host(new CodexListBoxV2());
            list.DataSource = new DocumentSearchResultViewModel();
            list.DataSource.Items.Add(new() { Id = 7, Caption = "한국 Tax", TopTitle = "2020", PlainText = "" });
            list.FillGrid();
            Assert.Contains(@"\cf1\u-10916?\u-21139?\'20\'54\'61\'78\par", Export(list));

            var favourites = Host(new Codex365FavoriteListBox());
            favourites.FillGrid(new List<Codex365FavoriteListBoxItemViewModel> {
                new() { favorite_id = 3, document_title = "t3", document_caption = "한", display_order = 1 } });
            Assert.Contains(@"\cf1\u-10916?\par", Export(favourites));
        }

        [Fact]
        public void FavouriteListClearedFilterAppliesAgainInOrder()
        {
            var list = Host(new Codex365FavoriteListBox());
            list.FillGrid(new List<Codex365FavoriteListBoxItemViewModel> {
                new() { favorite_id = 3, document_title = "t3", document_caption = "Tax law", display_order = 2 },
                new() { favorite_id = 4, document_title = "t4", document_caption = "Labour code", display_order = 1 } });
            Assert.True(list.Filtering("law"));
            Assert.False(list.Filtering(""));
            Assert.Equal(4, list.ActiveRow.favorite_id);
            Assert.True(list.Filtering("law"));
            Assert.Single(list.Items);
        }

        [Fact]
        public void FavouriteAndFolderListsMoveTheFirstOfTwoRowsBelowTheSecond()
        {
            var list = Host(new Codex365FavoriteListBox());
            list.FillGrid(new List<Codex365FavoriteListBoxItemViewModel> {
                new() { favorite_id = 3, document_title = "t3", document_caption = "a", display_order = 1 },
                new() { favorite_id = 4, document_title = "t4", document_caption = "b", display_order = 2 } });
            Assert.True(list.CalcualteNewDisplayOrderDown(0) > 2);

            var folders = Host(new Codex365FavoriteFolderList());
            folders.FillGrid(new List<Codex365FavoriteFoldersListBoxItemViewModel> {
                new() { folder_id = 1, folder_name = "a", display_order = 1 },
                new() { folder_id = 5, folder_name = "b", display_order = 2 } });
            Assert.True(folders.CalcualteNewDisplayOrderDown(0) > 2);
        }

        [Fact]
        public void AddressBarButtonClickCarriesItsId()
        {
            var bar = Host(new CodexAddressBar());
            bar.CodexAddressBarText = "Codex > Doc 1";
            bar.AddressBarLeftButton1.Text = "<";
            string id = null;
            bar.AdressBarButtonClicked += (s, e) => id = e.Id;
            var button = bar.Controls.Find("LeftButton1", true).OfType<Button>().Single();
            button.PerformClick();
            Assert.Equal("L1", id);
        }

        [Fact]
        public void DatePickerFormatsAndStepsAcrossAMonthEnd()
        {
            var picker = new CodexDateTimePicker(new DateTime(2020, 3, 7), CodexDateTimeLanaguage.Georgian);
            picker.Show();
            Application.DoEvents();
            Assert.Equal("7 მარტი 2020", picker.ToString());
            picker.Close();

            var calendar = Host(new CodexDateTimeControl());
            calendar.SelectedDate = new DateTime(2020, 1, 31);
            calendar.NextMonth();
            Assert.Equal(new DateTime(2020, 2, 29), calendar.SelectedDate);
            Assert.Equal(CodexMonth.February, calendar.Month);
        }

        [Fact]
        public void DatePickerMadeBeforeTheMainWindowOpensAboveIt()
        {
            var picker = new CodexDateTimePicker(new DateTime(2020, 3, 7), CodexDateTimeLanaguage.Georgian);
            var main = new Form { BackColor = System.Drawing.Color.Magenta, StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.Bounds };
            main.Show();
            picker.Location = new System.Drawing.Point(100, 100);
            picker.Show(main);
            for (int i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(10); }
            using (var shot = new System.Drawing.Bitmap(1, 1))
            {
                using (var g = System.Drawing.Graphics.FromImage(shot))
                    g.CopyFromScreen(picker.Left + picker.Width / 2, picker.Top + picker.Height / 2, 0, 0, shot.Size);
                Assert.NotEqual(System.Drawing.Color.Magenta.ToArgb(), shot.GetPixel(0, 0).ToArgb());
            }
            picker.Close();
            main.Close();
        }

        [Fact]
        public void DatePickerArrowTooltipsNameTheirMonths()
        {
            var picker = new CodexDateTimePicker(new DateTime(2020, 3, 7), CodexDateTimeLanaguage.Georgian);
            var tips = Child<ToolTip>(picker, "toolTip1");
            Assert.Equal("შემდეგი თვე", tips.GetToolTip(Child<Button>(picker, "Button_Right")));
            Assert.Equal("წინა თვე", tips.GetToolTip(Child<Button>(picker, "Button_Left")));
        }

        [Fact]
        public void TabCloseButtonClosesAfterAPartialRepaint()
        {
            var tab = Host(new CodexTabButton { CloseButtonVisible = true, Height = 34 });
            int closed = 0;
            tab.OnCloseButtonClicked += (s, e) => closed++;
            using (var bmp = new System.Drawing.Bitmap(tab.Width, tab.Height))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
                typeof(CodexTabButton).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tab, new object[] { new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, 60, tab.Height)) });
            var move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            move.Invoke(tab, new object[] { new MouseEventArgs(MouseButtons.None, 0, 40, 12, 0) });
            tab.PerformClick();
            Assert.Equal(0, closed);
            move.Invoke(tab, new object[] { new MouseEventArgs(MouseButtons.None, 0, tab.Width - 18, 12, 0) });
            tab.PerformClick();
            Assert.Equal(1, closed);
        }

        [Fact]
        public void SelectionPickerReturnsTheChosenItemsAndTheInverseFlag()
        {
            var items = new List<Codex365AttribureItemModel> {
                new() { Id = 1, Caption = "Tax", DisplayOrder = 2 },
                new() { Id = 2, Caption = "Civil", DisplayOrder = 1 } };
            var picker = new CodexSellectionPicker(items, "Types", "all", 10, 300, 300, "");
            picker.Show();
            Application.DoEvents();
            var grid = Child<DataGridView>(picker, "sellectionGrid");
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Child<Button>(picker, "Button_OK").PerformClick();
            Assert.False(picker.canceled);
            Assert.Equal("Tax", picker.ToString());
            Assert.Equal("Tax", picker.model.SelectedAttributeItems[1]);
            Assert.False(picker.model.IsInverseMode);

            picker = new CodexSellectionPicker(items, "Types", "all", 10, 300, 300, "");
            picker.Show();
            Application.DoEvents();
            Child<TextBox>(picker, "FilterTextEdit").Text = "Ta";
            grid = Child<DataGridView>(picker, "sellectionGrid");
            Assert.Equal("Caption", grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible).Name);
            Child<ToolStripMenuItem>(picker, "InverserSelectionMenuItem").PerformClick();
            Assert.True(picker.model.IsInverseMode);
            Assert.Equal("Tax", picker.ToString());
        }

        [Fact]
        public void KeyboardLayoutMapsKeysAndIsTheIdentityWhenOff()
        {
            Layout.IsActive = true;
            Layout.SetGeorgianLat();
            Assert.Equal("ავტომობილი1", new string("avtomobili1".Select(c => Layout.U[c]).ToArray()));
            Layout.SetRussian();
            Assert.Equal('й', Layout.U['q']);
            Layout.SetEnglish();
            Assert.Equal('a', Layout.U['ა']);
            Layout.IsActive = false;
            Assert.Equal('ა', Layout.U['ა']);
        }

        [Fact]
        public void FavouriteAndFolderListsFillAndOpen()
        {
            var list = Host(new Codex365FavoriteListBox());
            list.FillGrid(new List<Codex365FavoriteListBoxItemViewModel> {
                new() { favorite_id = 3, application_id = 1, document_id = 30, document_title = "t3", document_caption = "ორგანული კანონი", display_order = 2 },
                new() { favorite_id = 4, application_id = 2, document_id = 40, document_title = "t4", document_caption = "შეთანხმება", display_order = 1 } });
            Codex365FavoriteListEventArgs opened = null;
            list.DocumentClick += (s, e) => opened = e;
            Assert.True(list.Filtering("ორგანულ"));
            Assert.Single(list.Items);
            Enter(list);
            Assert.Equal(3, opened.favorite_id);
            Assert.Equal(30, opened.document_id);

            var folders = Host(new Codex365FavoriteFolderList());
            folders.FillGrid(new List<Codex365FavoriteFoldersListBoxItemViewModel> {
                new() { folder_id = 1, folder_name = "ფავორიტები", display_order = 1 },
                new() { folder_id = 5, folder_name = "საგადასახადო", display_order = 2 } });
            folders.SelectedIndex = 1;
            Assert.Equal("საგადასახადო", folders.ActiveRow.folder_name);
            Assert.Equal(5, folders.GetFolderIdByPosition(1));
        }

        [Fact]
        public void VisitedListOpensADocumentRowNotAHeading()
        {
            var list = Host(new Codex365VisitedHistoryListBox());
            list.FillData(new List<CodexVisitedHistoryListBoxItemViewModel> {
                new() { item_type = 1, group_date = new DateTime(2021, 5, 3) },
                new() { item_type = 0, application_id = 2, document_id = 77, document_title = "Tax Code", access_timestamp = new DateTime(2021, 5, 3, 10, 0, 0) } });
            Codex365VisitedHistoryListBoxEventArgs opened = null;
            list.DocumentClick += (s, e) => opened = e;
            var inner = list.Controls[0];
            Enter(inner);
            Assert.Null(opened);
            ((ListBox)inner).ClearSelected();
            list.SelectedIndex = 1;
            Enter(inner);
            Assert.Equal(77, opened.documentId);
            Assert.Equal(2, opened.applicationId);
        }

        [Fact]
        public void LinkListShowsVisibleLinksInOrderAndOpensOne()
        {
            var list = Host(new Codex365LinkListBox());
            list.Visited = new List<int>();
            list.DataSource = new List<Codex365LinkListItemViewModel> {
                new() { LinkedTo = 4, LinkCaption = "Hidden", LinkVisible = 1, DisplayOrder = 1, AppId = 2 },
                new() { LinkedTo = 5, LinkCaption = "Second ,law", DisplayOrder = 3, AppId = 2 },
                new() { LinkedTo = 6, LinkCaption = "First", DisplayOrder = 2, AppId = 1 } };
            list.UpdateListView(true);
            Assert.Equal(3, list.listBox1.Items.Count);
            list.UpdateListView(false);
            Assert.Equal(2, list.listBox1.Items.Count);
            CodexLinkList365EventArgs opened = null;
            list.DocumentClick += (s, e) => opened = e;
            list.listBox1.SelectedIndex = 1;
            Enter(list.listBox1);
            Assert.Equal(5, opened.LinkToDocumentId);
            Assert.True(list.Visited.Contains(5));
            Assert.Equal("Second, law", CodexLinlkStringUtil.FixGramar(" Second ,law "));
        }

        [Fact]
        public void AttachmentListSortsAndRaisesItsEvent()
        {
            var list = Host(new Codex365AttachmentListBox());
            list.DataSource = new List<Codex365AttachementListItemViewModel> {
                new() { Caption = "Annex 2", FileName = "b.pdf", DisplayOrder = 2, AttachementType = 5 },
                new() { Caption = "Annex 1", FileName = "a.docx", DisplayOrder = 1, AttachementType = 1 } };
            string opened = null;
            list.DocumentClick += (s, e) => opened = e.FileName;
            list.UpdateListView(true);
            Assert.Equal("a.docx", list.ActiveRow.FileName);
            list.listBox1.SelectedIndex = 1;
            Enter(list.listBox1);
            Assert.Equal("b.pdf", opened);
        }

        [Fact]
        public void DropDownPicksItemsFromItsList()
        {
            var drop = Host(new CodexWinUIDrowDown());
            drop.Readonly = true;
            drop.PopupMaxHeight = 400;
            drop.DropDownPopUpPosition = CodexDropDownPopUpPosition.Bottom;
            drop.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.Black;
            drop.Items.Add("by date");
            drop.Items.Add("by number");
            Assert.Equal(-1, drop.SelectedIndex);
            drop.SelectedIndex = 1;
            Assert.Equal("by number", drop.Text);

            drop.ShowPopup();
            Application.DoEvents();
            var popupList = Child<ListBox>(drop, "PopupList");
            popupList.SelectedIndex = 0;
            Enter(popupList, Keys.Enter, "OnKeyDown");
            Assert.Equal(0, drop.SelectedIndex);
            Assert.Equal("by date", drop.Text);
            drop.ShowPopup();
            popupList.SelectedIndex = 1;
            Enter(popupList, Keys.Escape, "OnKeyDown");
            Assert.Equal(0, drop.SelectedIndex);
            drop.DropDownPopUpPosition = CodexDropDownPopUpPosition.Top;
            drop.ShowPopup();
            Assert.True(Child<ToolStripDropDown>(drop, "Popup").Bounds.Bottom <= drop.PointToScreen(System.Drawing.Point.Empty).Y);
            Enter(popupList, Keys.Escape, "OnKeyDown");
            drop.Items.Clear();
            Assert.Equal(-1, drop.SelectedIndex);
        }

        /// <summary>A key as Mono's X driver hands it on: a WM_KEYDOWN to the focused window, through the message loop.</summary>
        static void Press(Keys key)
        {
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var focus = xplat.GetMethod("GetFocus", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var post = xplat.GetMethods(BindingFlags.NonPublic | BindingFlags.Static).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new[] { focus, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x100), (IntPtr)(int)key, IntPtr.Zero });
        }

        [Fact]
        public void DropDownPicksAnItemByKeyboard()
        {
            var drop = new CodexWinUIDrowDown { DropDownPopUpPosition = CodexDropDownPopUpPosition.Bottom };
            drop.Items.AddRange(new object[] { "by date", "by number", "by title" });
            drop.SelectedIndex = 0;
            var form = new Form();
            form.Controls.Add(drop);
            // open, Down, Enter picks "by number"; open, Down, Escape keeps it; Down in the box steps on
            var steps = new Queue<Action>(new Action[] { () => Press(Keys.F4), () => Press(Keys.Down), () => Press(Keys.Enter),
                () => Press(Keys.F4), () => Press(Keys.Down), () => Press(Keys.Escape), () => Press(Keys.Down), form.Close });
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => steps.Dequeue()();
            form.Shown += (s, e) => timer.Start();
            form.ShowDialog();
            timer.Dispose();
            Assert.Equal("by title", drop.Text);
        }

        [Fact]
        public void MessageBoxIsShownAndClosedByItsButton()
        {
            var owner = new Form();
            owner.Show();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            bool seen = false;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != owner && f.Text == "Codex")
                    {
                        seen = true;
                        timer.Stop();
                        f.Controls.OfType<Button>().First().PerformClick();
                    }
            };
            timer.Start();
            Assert.Equal(DialogResult.OK, VELROVIKMessageBox.Show(owner, "Saved", "Codex"));
            Assert.True(seen);
            owner.Close();
        }
    }
}
