/*
 * Keeps an update-server URL and returns server info, and installs a process-wide handler that
 * marks unobserved task exceptions as observed.
 */
using VELROVIK.Codex.Codex365.CodexServer.models;
using System;
using System.Threading.Tasks;

namespace VELROVIK.Codex.Codex365.Updater.Live.WebClient
{
    class CodexR4UpdateServerInfoWebClient22
    {
        private String _URL;

        /// <summary>
        /// A static constructor runs once, before the type is first used, so the handler is
        /// attached only once. It then applies to every task in the process.
        /// </summary>
        static CodexR4UpdateServerInfoWebClient22()
        {
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException +=
          new EventHandler<UnobservedTaskExceptionEventArgs>(TaskScheduler_UnobservedTaskException);

        }

        static void TaskScheduler_UnobservedTaskException(object? sender, UnobservedTaskExceptionEventArgs e)
        {
            // Marks the faulted task's exception as handled, so the runtime no longer treats it as
            // unobserved.
            e.SetObserved();
        }

        private CodexR4UpdateServerInfo GetUpdateServerInfo(String URL)
        {
            // Each call overwrites the field, so it holds the URL from the most recent call.
            _URL = URL;
            CodexR4UpdateServerInfo oCodexR4UpdateServerInfo = new CodexR4UpdateServerInfo();

            return oCodexR4UpdateServerInfo;
        }
    }

}
