/*
 * The local update service as the offline-update page uses it: whether an update process runs,
 * and a manual update from a package file (with the built-in key or a password). Program's
 * start-up connects it once; the page calls it through the shared instance.
 */
using System.Threading.Tasks;

using Codex.Codex365.LocalUpdateServiceCaller;
using Codex.Codex365.LocalUpdateServiceCaller.Interfaces;

namespace Codex.Codex365.Caller
{
    public class CodexLocalUpdateServiceCaller
    {
        static readonly CodexLocalUpdateServiceCaller _instance = new CodexLocalUpdateServiceCaller();

        public static CodexLocalUpdateServiceCaller instance
        {
            get { return _instance; }
        }

        ICodex365LocalUpdateService _client;

        public void InitializeConnectionToService(string uri, CodexServiceConnectionType type)
        {
            _client = Codex365LocalUpdateServiceFactory.GetCodex365LocalUpdateService((int)type);
            _client.ConfigureEndPiont(uri);
        }

        public Task<int> GetCurrentStatus()
        {
            return _client.GetCurrentStatus();
        }

        public Task<int> ProcessManual(string updateFile, int usekey, string password)
        {
            return _client.ProcessManual(updateFile, usekey, password);
        }
    }
}
