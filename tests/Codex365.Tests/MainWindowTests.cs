using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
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
    /// The main window as Main builds it behind the licence check: the set-up of Program.2.cs
    /// before Form1 (directory configuration, policy, splash, service callers, UI settings), then
    /// new Form1(false), with the data-service stand-in of stubs/DataService on a free loopback port.
    /// </summary>
    internal sealed class MainWindowHarness : IDisposable
    {
        public readonly string Uri;
        readonly Process _service;

        public MainWindowHarness(bool serviceRunning)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Uri = $"http://127.0.0.1:{port}/";
            if (!serviceRunning)
                return;
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../stubs/DataService/bin/Debug/net48/DataService.exe"));
            _service = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            _service.StandardOutput.ReadLine(); // it writes one line once it listens
        }

        public void Dispose()
        {
            if (_service != null && !_service.HasExited)
                _service.Kill();
        }

        /// <summary>Runs a test body on an STA thread, as the program's UI thread.</summary>
        public static void OnUiThread(Action body)
        {
            Exception failure = null;
            var t = new Thread(() => { try { body(); } catch (Exception ex) { failure = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static void Pump(Func<bool> until, int ms = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public Form1 Open()
        {
            Codex365ClientRunTimePolicy.Instance.ReadConfiguraiton();
            app.state.IsSingleDocumentMode = false;
            Form1.sp = new SplashScreen();
            CodexServiceCaller.instance.InitializeConnectionToService(Uri, CodexServiceConnectionType.REST);
            CodexServiceExternalCaller.instance.InitializeConnectionToService(Uri, CodexServiceConnectionType.REST);
            CodexLocalUpdateServiceCaller.instance.InitializeConnectionToService(Uri, CodexServiceConnectionType.REST);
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

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>The page the page host shows.</summary>
        public static Form Page(Form1 form) =>
            form.CodexFrame.Controls.OfType<Form>().Single(f => f.Visible);

        public static IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    public class MainWindowTests
    {
        [Fact]
        public void Load_ShowsTheServiceCountsOnTheHomePage()
        {
            using var h = new MainWindowHarness(true);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = h.Open();
                var page = MainWindowHarness.Page(form);
                Assert.IsType<CodexFindPage>(page);
                int count = app.state.Codex.Document_Count_MainDB;
                Assert.True(count > 0);
                Assert.Contains(MainWindowHarness.All(page), c => c.Text.Contains(count.ToString()));
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void TabClick_ShowsThatCollectionsFindPage()
        {
            using var h = new MainWindowHarness(true);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = h.Open();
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
            using var h = new MainWindowHarness(true);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = h.Open();
                DocumentListTests.Search(form, "");
                Assert.IsType<CodexDocumentListV2>(MainWindowHarness.Page(form));
                MainWindowHarness.Field<Button>(form, "Codex_BackButton").PerformClick();
                MainWindowHarness.Pump(() => MainWindowHarness.Page(form) is CodexFindPage, 5000);
                Assert.IsType<CodexFindPage>(MainWindowHarness.Page(form));
                Assert.Equal(0, form.AppCodexNav.NavigationPosition);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void ServiceDown_ShowsTheOfflinePage()
        {
            using var h = new MainWindowHarness(false);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = h.Open();
                Assert.IsType<CodexOfflinePage>(MainWindowHarness.Page(form));
                Assert.Equal("Disconnected", MainWindowHarness.Field<Label>(form, "UpdateServerLabel").Text);
                form.ForceExit = true;
                form.Close();
            });
        }
    }
}
