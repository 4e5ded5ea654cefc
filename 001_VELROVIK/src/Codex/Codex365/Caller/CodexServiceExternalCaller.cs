/*
 * Internal-mode operations on the data service: copying a main or history document into the
 * update database, and sending a re-converted document back. Program's start-up connects it once;
 * the main window and DocumentPackaging call it through the shared instance with the application
 * number (2 Codex, 1 CGL, 0 ICG), which becomes the route segment the external client expects.
 */
using System.Threading.Tasks;

using Codex.Codex365.DataAccess;
using Codex365InternalDataAccess.Interfaces;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;

namespace Codex.Codex365.Caller
{
    public class CodexServiceExternalCaller
    {
        static readonly CodexServiceExternalCaller _instance = new CodexServiceExternalCaller();

        public static CodexServiceExternalCaller instance
        {
            get { return _instance; }
        }

        ICodex365DataAccessExternal _client;

        public void InitializeConnectionToService(string uri, CodexServiceConnectionType type)
        {
            _client = Codex365DataAccessExternalFactory.GetCodex365DataAccessExternal((int)type);
            _client.ConfigureEndPiont(uri);
        }

        /// <summary>
        /// The same segments the client API uses: 2 is codex, 1 is cgl, 0 is icg; any other
        /// number is codex.
        /// </summary>
        static string getAppNameForUri(int app)
        {
            if (app == 1)
                return "cgl";
            if (app == 0)
                return "icg";
            return "codex";
        }

        public Task<int> DocumentCopyFromMainToUpdate(int application, int id, int todo)
        {
            return _client.DocumentCopyFromMainToUpdate(getAppNameForUri(application), id, todo);
        }

        public Task<int> HistoryDocumentCopyFromMainToUpdate(int application, int id, int todo)
        {
            return _client.HistoryDocumentCopyFromMainToUpdate(getAppNameForUri(application), id, todo);
        }

        public Task<int> ReConvertDocumentInMain(int application, int id, CodexConvertedDocumentModels model)
        {
            return _client.ReConvertDocumentInMain(getAppNameForUri(application), id, model);
        }

        public Task<int> ReConvertDocumentInHistory(int application, int id, CodexConvertedDocumentModels model)
        {
            return _client.ReConvertDocumentInHistory(getAppNameForUri(application), id, model);
        }
    }
}
