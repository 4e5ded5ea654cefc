using System.Reflection;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexTelemetry;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.Favorites;
using VELROVIK.Windows.Forms.FavoriteListItemViewModel;
using VELROVIK.Windows.Forms.LinkListItemViewModel;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The favourites, history and settings pages as Form1 opens them, with the data-service
    /// stand-in. The favourites and history stores (under the user's application-data folder) are
    /// pointed at a fresh temporary folder for each test; the settings file is put back afterwards.
    /// </summary>
    public class PagesTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public PagesTests(DataServiceFixture service) { _uri = service.Uri; }

        static object Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        static T New<T>() => (T)Activator.CreateInstance(typeof(T), true);

        /// <summary>
        /// Runs a handler; the modal windows it opens are answered in turn once the handler's own
        /// code waits on them: a message box with Yes (or closed), any other dialog by the next action.
        /// Returns the message boxes' texts.
        /// </summary>
        static List<string> Run(Action handler, params Action<Form>[] dialogs)
        {
            var messages = new List<string>();
            var queue = new Queue<Action<Form>>(dialogs);
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && seen.Add(f)).ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(MainWindowHarness.MessageText(f));
                        f.BeginInvoke(new Action(() => { if (MainWindowHarness.All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Yes")) MainWindowHarness.Press(f, "Yes"); else f.Close(); }));
                    }
                    else if (queue.Count > 0)
                    {
                        var answer = queue.Dequeue();
                        f.BeginInvoke(new Action(() => answer(f)));
                    }
            };
            timer.Start();
            handler();
            timer.Stop();
            foreach (var f in seen) f.Dispose(); // else Mono's finalizer lays out their owner after its fonts are gone
            return messages;
        }

        /// <summary>Form1 with the stores in a new temporary application-data folder.</summary>
        void WithForm(Action<Form1> body)
        {
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string dir = Path.Combine(Path.GetTempPath(), "codex365-pages-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            try
            {
                CodexFavoritesManager.instance.CreateEmptyStorageIfNotExists();
                CodexHistoryManager.instance.CreateEmptyStorageIfNotExists();
                MainWindowHarness.OnUiThread(() =>
                {
                    var form = MainWindowHarness.Open(_uri);
                    try { body(form); }
                    finally { form.ForceExit = true; form.Close(); }
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
                Directory.Delete(dir, true);
                CodexFavoritesManager.instance.CreateEmptyStorageIfNotExists(); // the shared stores may have been made in dir
                CodexHistoryManager.instance.CreateEmptyStorageIfNotExists();
            }
        }

        static void OpenDocument(Form1 form, int id)
        {
            var load = form.CodexListBoxDocumentClickAsync(id);
            MainWindowHarness.Pump(() => load.IsCompleted);
        }

        static Form ShowPage(Form1 form, string menuItem)
        {
            MainWindowHarness.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            return MainWindowHarness.Page(form);
        }

        [Fact]
        public void FavouriteAddedFromAnOpenDocument_IsListedInItsFolderAndKept()
        {
            WithForm(form =>
            {
                CodexFavoritesManager.instance.AddNewFolder("კანონები");
                OpenDocument(form, 101);
                Run(form.AddNewFavorite, f =>
                {
                    var folders = MainWindowHarness.All(f).OfType<ListBox>().Single();
                    folders.SelectedIndex = folders.Items.Count - 1;
                    MainWindowHarness.Press(f, "OK");
                });
                int folder = CodexFavoritesManager.instance.GetFolders().Single(r => r.folder_name == "კანონები").folder_id;
                var kept = New<CodexFavoritesManager>().GetDocumentByFolder(folder).Single();
                Assert.Equal((2, 101), (kept.app_id, kept.document_id));
                Assert.Contains(101, app.state.Codex.FavoriteDocuments);

                var page = ShowPage(form, "MenuItemFavorites");
                var folderList = MainWindowHarness.Field<ListBox>(page, "codex365FavoriteFolderList1");
                folderList.SelectedIndex = 1;
                var documents = MainWindowHarness.Field<Control>(page, "codex365FavoriteListBox1");
                Assert.Equal(101, MainWindowHarness.Field<List<Codex365FavoriteListBoxItemViewModel>>(documents, "DocumetListDataView").Single().document_id);

                // moved to the root folder, it leaves the folder on screen
                Run(() => Call(page, "MenuItemMoveToFolder_Click"), f =>
                {
                    MainWindowHarness.All(f).OfType<ListBox>().Single().SelectedIndex = 0;
                    MainWindowHarness.Press(f, "OK");
                });
                Assert.Empty(MainWindowHarness.Field<List<Codex365FavoriteListBoxItemViewModel>>(documents, "DocumetListDataView"));
                Assert.Equal(101, CodexFavoritesManager.instance.GetDocumentByFolder(0).Single().document_id);

                // moved up, the folder goes above the root folder, whose order is 0
                Call(page, "MenuItemFolderMoveUp_Click");
                Assert.Equal("კანონები", MainWindowHarness.Field<List<Codex365FavoriteFoldersListBoxItemViewModel>>(folderList, "FolderListDataView")[0].folder_name);
            });
        }

        [Fact]
        public void NewFolderWithAnEmptyName_IsRefused()
        {
            WithForm(form =>
            {
                var page = ShowPage(form, "MenuItemFavorites");
                bool kept = false;
                var messages = Run(MainWindowHarness.Field<Button>(page, "ButtonNewFolder").PerformClick, f =>
                {
                    MainWindowHarness.Press(f, "OK");
                    kept = f.Visible;
                    f.Close();
                });
                Assert.Equal(new[] { "მიუთითეთ საქაღალდის სახელი" }, messages);
                Assert.True(kept);
                Assert.Single(CodexFavoritesManager.instance.GetFolders());
            });
        }

        [Fact]
        public void OpenedDocument_IsRecordedAndListedForToday()
        {
            WithForm(form =>
            {
                var list = MainWindowHarness.Field<Control>(ShowPage(form, "CodexHistory"), "codex365VisitedHistoryListBox1");
                MainWindowHarness.Field<VELROVIK.Codex.Windows.Forms.CodexTabButton>(form, "codexTabButton_APP").onCloseButtonClicked(null, EventArgs.Empty);
                OpenDocument(form, 102);
                var record = CodexHistoryManager.instance.GetRangeMonth(DateTime.Today, DateTime.Today).Single();
                Assert.Equal((2, 102, DateTime.Today), (record.application_id, record.document_id, record.access_timestamp.Date));

                ShowPage(form, "CodexHistory");
                var rows = (List<CodexVisitedHistoryListBoxItemViewModel>)list.GetType().GetField("DisplayDataSource").GetValue(list);
                Assert.Equal(new[] { (1, 0, DateTime.Today), (0, 102, DateTime.Today) },
                    rows.Select(r => (r.item_type, r.document_id, r.access_timestamp.Date)));
            });
        }

        [Fact]
        public void Stores_UnderAFolderWithAnApostrophe_KeepHistoryAndFavourites()
        {
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string dir = Path.Combine(Path.GetTempPath(), "codex365-o'neil-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            try
            {
                CodexHistoryManager.instance.CreateEmptyStorageIfNotExists();
                CodexHistoryManager.instance.WeriteEvent(2, 101, 1, 0, 0, 0, "law");
                Assert.Equal(101, CodexHistoryManager.instance.GetRangeMonth(DateTime.Today, DateTime.Today).Single().document_id);
                CodexFavoritesManager.instance.CreateEmptyStorageIfNotExists();
                CodexFavoritesManager.instance.AddNewFolder("კანონები");
                Assert.Contains(CodexFavoritesManager.instance.GetFolders(), f => f.folder_name == "კანონები");
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ADaySelected_IsDeletedWhole()
        {
            WithForm(form =>
            {
                OpenDocument(form, 101);
                OpenDocument(form, 102);
                var page = ShowPage(form, "CodexHistory");
                var list = MainWindowHarness.Field<ListBox>(MainWindowHarness.Field<Control>(page, "codex365VisitedHistoryListBox1"), "listBox1");
                for (int i = 0; i < 3; i++) list.SetSelected(i, true); // the day's header and its two documents
                Run(() => Call(page, "MenuItemDeleteSelection_Click"));
                Assert.Empty(CodexHistoryManager.instance.GetRangeMonth(DateTime.Today, DateTime.Today));
                Assert.Equal(0, list.Items.Count);
            });
        }

        [Fact]
        public void SavedSetting_IsReadBackByANewConfiguration()
        {
            string file = Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, "codex365uiuserconfigv2.json");
            string before = File.ReadAllText(file);
            try
            {
                WithForm(form =>
                {
                    var messages = Run(() => form.GetType().GetMethod("ConfigurationCall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null), f =>
                    {
                        MainWindowHarness.Field<ComboBox>(f, "Zoom").Text = "150%";
                        MainWindowHarness.Field<CheckBox>(f, "CheckBoxTransitionalLinks").Checked = false;
                        Call(f, "ApplyButton_Click");
                        f.Close();
                    });
                    Assert.Equal("ინფორმაცია ჩაწერილია", messages.Last());
                    Assert.Equal(150, form._DocumentDefaultZoom);
                });
                var read = New<Codex365UIConfiguration>();
                read.ReadConfiguraiton();
                Assert.Equal((150, false), (read.usercontent.DocumentDefaultZoom, read.usercontent.UseUseTranitionalLinks));
            }
            finally
            {
                File.WriteAllText(file, before);
                Codex365UIConfiguration.Instance.ReadConfiguraiton();
            }
        }
    }
}
