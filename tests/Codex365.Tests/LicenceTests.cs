using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.CodexGlobalServer.Configuration;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.CodexLicense.Cryptography;
using VELROVIK.Codex.Codex365.CodexLicense.Protocol;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.Configurations.Serials;
using VELROVIK.Codex.Codex365.License;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>The licence check, activation and the licence forms; every check must refuse.</summary>
    public class LicenceTests
    {
        const string Key = "0001A-BCDE2-FGHI3-JKLM4-NOPQ5";

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static bool StateFileExists()
        {
            var lm = new Codex365LicenseFileManager();
            return File.Exists(Path.Combine(lm.Get_LicenseDirectory(), lm.Get_LicenseFilename()));
        }

        [Fact]
        public void ValidatorRefusesAMadeUpFileForEachKind()
        {
            var kinds = new Codex365LicenseKind[] { new Codex365InternalLicense(), new Codex365WorkstationLicense(),
                new Codex365ClientLicense(), new Codex365ClientAdvancedLicense(), new Codex365ServerLicense() };
            string path = Path.GetTempFileName();
            try
            {
                foreach (var kind in kinds)
                {
                    File.WriteAllText(path, JsonSerializer.Serialize(new Codex365LicenseFileContent
                    {
                        product = "Codex365", license_type = kind.LicenseType, licensee = "Test", issued = "2026-01-01",
                        singanture_id = "ab12cd34", singanture = new string('7', 512)
                    }));
                    Assert.False(new Codex365LicenseValidator().ValidateLicense(path, kind));
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void WizardActivationIsRefusedThroughTheLicenceServerStandIn()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string stub = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe"));
            var server = Process.Start(new ProcessStartInfo("mono", $"\"{stub}\" {port}") { UseShellExecute = false, RedirectStandardOutput = true });
            string config = Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, "codex365liceselocalservice.json");
            try
            {
                File.WriteAllText(config, $"{{\"localIsDefault\":true,\"codexLicenseServiceUri\":\"http://127.0.0.1:{port}/\"}}");
                server.StandardOutput.ReadLine();
                var wizard = new CodexActivationWizard(0);
                Assert.Equal("ლიცენზიის სერვერი არ არის ცნობილი (footprint)", Task.Run(() => wizard.ActivateOnline(Key)).Result);
                Assert.False(wizard.ValidationProcced);
                Assert.False(StateFileExists());
            }
            finally
            {
                File.Delete(config);
                server.Kill();
            }
        }

        [Fact]
        public void OfflineActivationRefusesAReplyCode()
        {
            var reply = new Codex365ActivationValidationResponceEnvelope
            {
                codex365_globalkeyid = "ab12", codex365_activation_responce_encrypted = CodexCryptoStringEncoder.EncodeString("ZxZ{}ZxZ"),
                envelope_version = 1, codex365_activation_status = 0
            };
            var wizard = new CodexActivationWizard(0);
            string message = wizard.ProcessOfflineReply(CodexCryptoStringEncoder.EncodeString(JsonSerializer.Serialize(reply)), Key);
            Assert.Equal("ლიცენზიის სერვერის პასუხი არ არის ვალიდური", message);
            Assert.Equal("პასუხის კოდი არასწორია", wizard.ProcessOfflineReply("not a reply", Key));
            Assert.False(wizard.ValidationProcced);
            Assert.False(StateFileExists());
        }

        [Fact]
        public void ActivationRecordOfAnotherMachineIsRefused()
        {
            var record = new VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content.Codex365ActivationResponceContent
            {
                codex365_key = "K", codex365_machineId1 = new Calnero.CodexLicense.CodexMachineSpecific365().GetCodexMachineId1(),
                codex365_machineId2 = "another machine"
            };
            Assert.Equal(-11, new Codex365LicenseFileManager().SetActivationRecord(record, "1234"));
        }

        [Fact]
        public void LicenseExpiredOpensWithTheValidationHeader()
        {
            using (var f = new LicenseExpired(1, "w1", "w2"))
            {
                f.Show();
                Application.DoEvents();
                Assert.True(f.Visible);
                Assert.Equal("Licence Requre Validation", Field<Label>(f, "LicenseLabelTop").Text);
                Assert.Equal("w1", Field<Label>(f, "Warrning1").Text);
            }
        }

        static string Run(string tool, string args)
        {
            var p = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true });
            var output = p.StandardOutput.ReadToEndAsync();
            if (!p.WaitForExit(60000)) { p.Kill(); }
            return output.Result.Trim();
        }

        /// <summary>
        /// Starts `mono codex365.exe` with the given arguments in a temp copy of the program folder
        /// (with the given licence file, if any) and hands the process and folder to the check.
        /// </summary>
        static T RunMain<T>(string licence, string args, Func<Process, T> check)
        {
            string dir = Path.Combine(Path.GetTempPath(), "codex365-main-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var f in Directory.GetFiles(AppContext.BaseDirectory)) { File.Copy(f, Path.Combine(dir, Path.GetFileName(f))); }
            if (licence != null) { File.WriteAllText(Path.Combine(dir, "365.CodexLicense"), licence); }
            var psi = new ProcessStartInfo("mono", "codex365.exe " + args) { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["TEMP"] = dir;
            var main = Process.Start(psi);
            try
            {
                return check(main);
            }
            finally
            {
                if (!main.HasExited) { main.Kill(); }
                Directory.Delete(dir, true);
            }
        }

        /// <summary>Copies the text of the message box Main shows (Ctrl+C), closes it with OK, waits for the end.</summary>
        static (string message, int exitCode) RunMainToItsMessage(string licence) => RunMain(licence, "", main =>
        {
            string ok = Run("xdotool", "search --sync --onlyvisible --name ^OK$").Split('\n')[0];
            Run("xdotool", $"mousemove --window {ok} 10 10 sleep 0.3 key ctrl+c");
            Thread.Sleep(500);
            string message = Run("xclip", "-o -selection clipboard");
            Run("xdotool", "click 1");
            Assert.True(main.WaitForExit(30000));
            return (message, main.ExitCode);
        });

        [Fact]
        public void MainEndsSilentlyOnABadSingleDocumentModule()
        {
            Assert.True(RunMain(null, "-singledocumentmode 3 42", main => main.WaitForExit(60000)));
        }

        [Fact]
        public void MainStopsWithoutALicenceFile()
        {
            var (message, exitCode) = RunMainToItsMessage(null);
            Assert.Contains("ERROR: არ მოიძებნა კოდექს 365 ის ლიცენზიის ფაილი '365.CodexLicense'", message);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void MainStopsWithALicenceFileThatDoesNotVerify()
        {
            var (message, exitCode) = RunMainToItsMessage("{\"product\":\"Codex365\",\"license_type\":1,\"licensee\":\"Test\",\"issued\":\"2026-01-01\",\"singanture_id\":\"ab12\",\"singanture\":\"00\"}");
            Assert.Contains("'365.CodexLicense' არ არის ვალიდური", message);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void ErrorReportShowsTheErrorAndTheExitOrRestartChoice()
        {
            using (var report = new ErrorReport(new InvalidOperationException("boom"), 0, "support@helpdesk.example", "Codex 365", "Version (1)"))
            {
                report.Show();
                Assert.Contains("boom", report.Controls.OfType<TextBox>().Single().Text);
                Assert.Equal(0, report.WhenCrash);
                report.Controls.OfType<RadioButton>().First().Checked = true;
                Assert.Equal(1, report.WhenCrash);
            }
        }

        [Fact]
        public void PinFormsReturnTheTrimmedPin()
        {
            var enter = new SerialProtectionEnter();
            enter.Show();
            Field<Control>(enter, "codexTextBox1").Text = "1234 ";
            Field<Control>(enter, "codexTextBox2").Text = " 1234";
            enter.GetType().GetMethod("button1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(enter, new object[] { null, EventArgs.Empty });
            Assert.Equal("1234", enter.PIN);

            var ask = new SerialProtection();
            ask.Show();
            Field<Control>(ask, "codexTextBox1").Text = " 9876 ";
            Field<Button>(ask, "OkButton").PerformClick();
            Assert.Equal(DialogResult.OK, ask.result);
            Assert.Equal("9876", ask.ePIN);
        }
    }
}
