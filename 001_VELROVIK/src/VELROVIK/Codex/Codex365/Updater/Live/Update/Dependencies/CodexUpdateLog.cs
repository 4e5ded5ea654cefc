/*
 * Defines a four-field diagnostics record and writes it as an Error-level entry through Serilog's
 * static global logger.
 */
using Serilog.Events;

namespace VELROVIK.Codex.Codex365.Updater.Live.Update.Dependencies
{
    using System.Management;
    using Serilog;


    public class CodexUpdateDiagnosticsData
    {
        public string Application { get; set; }
        public string CodexMessage { get; set; }
        public string Message { get; set; }
        public string InnnerMessage { get; set; }
    }
    public class CodexUpdateLog
    {
        public static void WriteException(CodexUpdateDiagnosticsData entry)
        {
            // Writes through the static Log, so Log.Logger must be configured first. Until then,
            // Serilog's default logger discards the entry.
            Log.Error("Codex Update: {@Entry} ", entry);
        }
    }
}
