/*
 * Log of licence activity (validations, activation and validation errors): one line per event in
 * codex365licenseactivity.log in the program's logs folder.
 */
using VELROVIK.Codex.Codex365.CodexLicense.ConfigurationFile.Content;

namespace VELROVIK.Codex.Codex365.CodexLicense.Logger
{
    public class LicenseActivitiyLogger
    {
        public static readonly LicenseActivitiyLogger Logger = new LicenseActivitiyLogger();
        private readonly object _lock = new object();

        public void LogString(string text)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(DirectoryConfiguration.Instance.Codex365LogsDir, "codex365licenseactivity.log"),
                                   text + Environment.NewLine);
            }
        }

        public void LogVerification(Codex365ActivationResponceContent content)
        {
            LogString($"{DateTime.Now} Validation: key status {content.key_status}, validated {content.key_last_validation_date}, " +
                      $"period {content.key_validation_period}, message '{content.message_forkey}'");
        }
    }
}
