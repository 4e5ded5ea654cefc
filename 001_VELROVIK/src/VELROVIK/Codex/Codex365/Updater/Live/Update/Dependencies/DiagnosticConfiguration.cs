/*
 * Reports whether the diagnostics log setting is enabled.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Update.Dependencies
{

    public class DiagnosticConfiguration
    {
        public static bool IsDiangonsticNeeded()
        {
            var result = false;
            try
            {
                result = CodexSettings.Diagnositcs.Default.DiagnosticsLog;
            }
            catch
            {
                // Any exception while reading the setting yields false, so callers never see a
                // failure from this check.
                result = false;
            }
            return result;
        }
    }
}
