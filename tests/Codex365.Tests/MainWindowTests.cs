using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexFindPages;
using VELROVIK.Codex.Codex365.CodexPages.CodexAbout;
using VELROVIK.Codex.Codex365.Configurations;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The main window as Main builds it behind the licence check: the set-up of Program.cs
    /// before Form1 (directory configuration, policy, splash, service callers, UI settings), then
    /// new Form1(false), against the data-service stand-in (DataServiceFixture) or a free port
    /// where nothing listens.
    /// </summary>
    internal static class MainWindowHarness
    {
        public static string DeadUri()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return $"http://127.0.0.1:{port}/";
        }

        /// <summary>
        /// Runs a test body on the one UI thread of the test run (STA, with a WinForms
        /// synchronization context), as the program runs all its windows on one thread. A body that
        /// has not ended in five minutes fails, and so does every later one (the thread is stuck).
        /// </summary>
        public static void OnUiThread(Action body)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            Assert.False(stuck, "the UI thread is stuck in an earlier test");
            Work.Add(() => { try { body(); } catch (Exception ex) { failure = ex; } done.Set(); });
            stuck = !done.Wait(TimeSpan.FromMinutes(5));
            Assert.False(stuck, "the test body did not end in five minutes");
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        static bool stuck;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = StartUiThread();

        static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var work = new System.Collections.Concurrent.BlockingCollection<Action>();
            var t = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Mono's WindowsFormsSynchronizationContext posts every continuation through one static
                // control, made on the first thread that made a control (maybe an earlier test's):
                // point it at one of this thread
                var control = new Control();
                _ = control.Handle;
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, control);
                foreach (var action in work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return work;
        }

        public static void Pump(Func<bool> until, int ms = 90000)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>singleApp 0, 1 or 2 opens the window as "-singledocumentmode singleApp singleId" does.</summary>
        public static Form1 Open(string uri, int singleApp = -1, int singleId = 0)
        {
            Codex365ClientRunTimePolicy.Instance.ReadConfiguraiton();
            app.state.IsSingleDocumentMode = singleApp >= 0;
            app.state.SingleDocument_App = singleApp;
            app.state.SingleDocument_Id = singleId;
            Form1.sp = new SplashScreen();
            CodexServiceCaller.instance.InitializeConnectionToService(uri, CodexServiceConnectionType.REST);
            CodexServiceExternalCaller.instance.InitializeConnectionToService(uri, CodexServiceConnectionType.REST);
            CodexLocalUpdateServiceCaller.instance.InitializeConnectionToService(uri, CodexServiceConnectionType.REST);
            Codex365UIConfiguration.Instance.ReadConfiguraiton();
            app.state.InternalMode = CodexRuntimePolicy.isInternal;
            app.state.ActiveProgram = 2;

            var form = new Form1(false);
            form.Show();
            // Loading_Seaquence ends by starting the status timer.
            var timer = Field<System.Windows.Forms.Timer>(form, "Timer_ServiceRequestStatus");
            Pump(() => timer.Enabled);
            return form;
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm).</summary>
        public static string MessageText(Form box) =>
            (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);

        /// <summary>Clicks the dialog's button of that text.</summary>
        public static void Press(Form dialog, string text) =>
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>The page the page host shows.</summary>
        public static Form Page(Form1 form) =>
            form.CodexFrame.Controls.OfType<Form>().Single(f => f.Visible);

        public static IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    public class MainWindowTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public MainWindowTests(DataServiceFixture service) { _uri = service.Uri; }

        [Fact]
        public void Load_ShowsTheServiceCountsOnTheHomePage()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var page = MainWindowHarness.Page(form);
                Assert.IsType<CodexFindPage>(page);
                int count = app.state.Codex.Document_Count_MainDB;
                Assert.True(count > 0);
                Assert.True(MainWindowHarness.All(page).Any(c => c.Text.Contains(count.ToString())));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void TabClick_ShowsThatCollectionsFindPage()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<Button>(form, "codexTabButton_CGL").PerformClick();
                Assert.IsType<CGLFindPage>(MainWindowHarness.Page(form));
                Assert.Equal(1, app.state.ActiveProgram);
                MainWindowHarness.Field<Button>(form, "codexTabButton_ICG").PerformClick();
                Assert.IsType<ICGFindPage>(MainWindowHarness.Page(form));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void Back_FromTheResultList_ReturnsToTheFindPage()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                DocumentListTests.Search(form, "");
                Assert.IsType<CodexDocumentListV2>(MainWindowHarness.Page(form));
                MainWindowHarness.Field<Button>(form, "Codex_BackButton").PerformClick();
                MainWindowHarness.Pump(() => MainWindowHarness.Page(form) is CodexFindPage);
                Assert.IsType<CodexFindPage>(MainWindowHarness.Page(form));
                Assert.Equal(0, form.AppCodexNav.NavigationPosition);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void DocumentOpenedAfterBack_IsTheCurrentOne()
        {
            var nav = new VELROVIK.Codex.Codex365.DocumentNavigation.AppNavigation();
            nav.newdoc(7);
            nav.adddoc(9);
            nav.back();
            nav.adddoc(11);
            Assert.Equal(11, ((VELROVIK.Codex.Codex365.DocumentNavigation.AppNavigation.DocumentNavigationItem)nav.Docs[nav.DocumentPosition]).index);
            Assert.False(nav.forward());
        }

        [Fact]
        public void ClosingTheAppTab_AfterTwoAppPages_ReturnsToTheCollection()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<ToolStripMenuItem>(form, "CodexHistory").PerformClick();
                MainWindowHarness.Field<ToolStripMenuItem>(form, "MenuItemFavorites").PerformClick();
                Assert.Equal(1024, app.state.ActiveProgram);
                MainWindowHarness.Field<VELROVIK.Codex.Windows.Forms.CodexTabButton>(form, "codexTabButton_APP").onCloseButtonClicked(null, EventArgs.Empty);
                Assert.Equal(2, app.state.ActiveProgram);
                Assert.IsType<CodexFindPage>(MainWindowHarness.Page(form));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void SingleDocumentMode_ShowsOnlyThatCollectionAndItsDocument()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri, 0, 302);
                Assert.Equal(302, app.state.ICG.CurrentDocument.DocumentId);
                Assert.IsType<Form_Document>(MainWindowHarness.Page(form));
                Assert.Equal(new[] { false, false, true, false }, new[] { "Codex", "CGL", "ICG", "APP" }
                    .Select(t => MainWindowHarness.Field<Control>(form, "codexTabButton_" + t).Visible));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void ServiceDown_ShowsTheOfflinePage()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(MainWindowHarness.DeadUri());
                Assert.IsType<CodexOfflinePage>(MainWindowHarness.Page(form));
                Assert.Equal("Disconnected", MainWindowHarness.Field<Label>(form, "UpdateServerLabel").Text);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void DefaultApplicationCGL_OpensOnTheCGLPage()
        {
            string file = Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, "codex365uiuserconfigv2.json");
            string before = File.ReadAllText(file);
            MainWindowHarness.OnUiThread(() =>
            {
                Form1 form;
                try
                {
                    Codex365UIConfiguration.Instance.usercontent.DefaultApplication = 1; // as the settings dialog saves it
                    Codex365UIConfiguration.Instance.WriteConfiguration();
                    form = MainWindowHarness.Open(_uri);
                }
                finally
                {
                    File.WriteAllText(file, before);
                    Codex365UIConfiguration.Instance.ReadConfiguraiton();
                }
                Assert.IsType<CGLFindPage>(MainWindowHarness.Page(form));
                Assert.Equal(1, app.state.ActiveProgram);
                Assert.True(MainWindowHarness.Field<VELROVIK.Codex.Windows.Forms.CodexTabButton>(form, "codexTabButton_CGL").IsSelected);
                form.ForceExit = true;
                form.Close();
            });
        }
    }
}
