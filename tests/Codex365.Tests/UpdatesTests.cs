using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.Updater.Live;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The offline update dialog opened from the main window's update menu, against the local update
    /// service of the data-service stand-in. Message boxes are read and closed as they come up.
    /// </summary>
    public class UpdatesTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public UpdatesTests(DataServiceFixture service) { _uri = service.Uri; }

        /// <summary>
        /// Opens Form1, clicks the update menu, and once the dialog has loaded puts packagePath in its
        /// file box and presses Update. Returns the dialog and the texts of the message boxes shown.
        /// </summary>
        (Codex365OfflineUpdate dialog, bool updateShown, List<string> messages) ApplyFromMenu(string packagePath)
        {
            Codex365OfflineUpdate dialog = null;
            bool updateShown = false;
            var messages = new List<string>();
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var shown = Stopwatch.StartNew();
                bool pressed = false;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(MainWindowHarness.MessageText(open));
                            open.Close();
                        }
                        else if (open is Codex365OfflineUpdate d && dialog == null)
                        {
                            dialog = d;
                            shown.Restart();
                        }
                    }
                    if (dialog == null)
                        return;
                    if (!pressed && shown.ElapsedMilliseconds > 1500) // Load's status request has come back
                    {
                        pressed = true;
                        updateShown = MainWindowHarness.Field<Button>(dialog, "UpdateButton").Visible;
                        MainWindowHarness.Field<Control>(dialog, "Update_FileEditBox").Text = packagePath;
                        dialog.BeginInvoke(new Action(MainWindowHarness.Field<Button>(dialog, "UpdateButton").PerformClick)); // after this tick
                    }
                    else if (pressed && (messages.Count > 0 || shown.ElapsedMilliseconds > 10000))
                        dialog.Close();
                };
                timer.Start();
                MainWindowHarness.Field<ToolStripMenuItem>(form, "UpdateDBMenuItem").PerformClick();
                timer.Stop();
                form.ForceExit = true;
                form.Close();
            });
            return (dialog, updateShown, messages);
        }

        [Fact]
        public void UpdateMenu_DialogReadsTheServiceState_AndRefusesThePackage()
        {
            string package = Path.Combine(Path.GetTempPath(), $"codex-{Guid.NewGuid():N}.codex365update");
            File.WriteAllText(package, "package");
            try
            {
                var (dialog, updateShown, messages) = ApplyFromMenu(package);
                Assert.True(updateShown); // the stand-in answers that no other update runs
                Assert.Equal("ჯერ გასაღები უნდა შეიყვანოთ", Assert.Single(messages)); // no key was ever entered
                Assert.False(dialog.UPDATED);
            }
            finally { File.Delete(package); }
        }

        [Fact]
        public void UpdateWithoutAPackagePath_ShowsTheDialogsMessage()
        {
            var (dialog, _, messages) = ApplyFromMenu("");
            Assert.Equal("მიუთითეთ *.codex365update ფაილი", Assert.Single(messages));
            Assert.False(dialog.UPDATED);
        }
    }
}
