/*
 * The client's one entry to the data service: Program's start-up connects it once to the service
 * address (InitializeConnectionToService), and the search pages, the document loader and its link
 * aggregators, the main window's start-up loading and its status banner call it through the shared
 * instance. Each call is
 * handed to the data-access client (documents, links, searches, attributes, history) or to the global proxy
 * client (database stage) that the factories make for the chosen connection type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Codex.Codex365.DataAccess;
using Codex365InternalDataAccess.Interfaces;
using Codex365DataAccessClient.Codex365DataAccessClient.Models;
using Codex365DataAccessClient.Models;
using Codex365Domain;
using Codex365Domain.Attributes;
using DalroZa.Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;

namespace Codex.Codex365.Caller
{
    public class CodexServiceCaller
    {
        static readonly CodexServiceCaller _instance = new CodexServiceCaller();

        public static CodexServiceCaller instance
        {
            get { return _instance; }
        }

        ICodex365DataAccessClient _client;
        ICodexGlobalProxyClient _proxyClient;

        /// <summary>
        /// Makes both clients for the connection type (REST = 0 is the only one the factories
        /// implement) and points them at the same service address; the proxy's path is relative,
        /// so the address should end in a slash.
        /// </summary>
        public void InitializeConnectionToService(string uri, CodexServiceConnectionType type)
        {
            _client = Codex365DataAccessClientFactory.GetCodex365DataAccessClient((int)type);
            _client.ConfigureEndPiont(uri);

            _proxyClient = CodexGlobalProxyClientRESTFactory.GetCodexGlobalProxyClientRESTFactory((int)type);
            _proxyClient.ConfigureEndPiont(uri);
        }

        public Task<DocumentSearchResult365> SearchCodex(Codex365DocumentSearchModel searchmodel)
        {
            return _client.SearchCodex(searchmodel);
        }

        public Task<DocumentSearchResult365> SearchCGL(Codex365DocumentSearchModel searchmodel)
        {
            return _client.SearchCGL(searchmodel);
        }

        public Task<DocumentSearchResult365> SearchICG(Codex365DocumentSearchModel searchmodel)
        {
            return _client.SearchICG(searchmodel);
        }

        public Task<Codex365MainDocumentModel> GetCodexDocumentAsync(int Id)
        {
            return _client.GetCodexDocumentAsync(Id);
        }

        public Task<Codex365MainDocumentModel> GetCGLDocumentAsync(int Id)
        {
            return _client.GetCGLDocumentAsync(Id);
        }

        public Task<Codex365MainDocumentModel> GetICGDocumentAsync(int Id)
        {
            return _client.GetICGDocumentAsync(Id);
        }

        public Task<Codex365HistoryDocumentModel> GetCodexHistoryDocumentAsync(int Id)
        {
            return _client.GetCodexHistoryDocumentAsync(Id);
        }

        public Task<Codex365HistoryDocumentModel> GetCGLHistoryDocumentAsync(int Id)
        {
            return _client.GetCGLHistoryDocumentAsync(Id);
        }

        public Task<Codex365HistoryDocumentModel> GetICGHistoryDocumentAsync(int Id)
        {
            return _client.GetICGHistoryDocumentAsync(Id);
        }

        public Task<List<HistoryItemViewModel>> GetCodex365DocumentHistoryListForAsync(int Id)
        {
            return _client.GetCodex365DocumentHistoryListForAsync(Id);
        }

        public Task<List<HistoryItemViewModel>> GetCGL365DocumentHistoryListForAsync(int Id)
        {
            return _client.GetCGL365DocumentHistoryListForAsync(Id);
        }

        public Task<List<HistoryItemViewModel>> GetICG365DocumentHistoryListForAsync(int Id)
        {
            return _client.GetICG365DocumentHistoryListForAsync(Id);
        }

        public Task<Codex365MainDBAttributesModel> GetCodex365MainDBAttributesAsync(int app)
        {
            return _client.GetCodex365MainDBAttributesAsync(app);
        }

        public Task<Codex365DocumentLinksModel> GetDocumentLinksAsync(int app, int Id)
        {
            return _client.GetDocumentLinksAsync(app, Id);
        }

        public Task<Codex365MainDatabaseState> GetMainDBStateFromHeaderAsync()
        {
            return _client.GetMainDBStateFromHeaderAsync();
        }

        public Task<Codex365DatabaseStageViewModel> GlobalCodex365CurrentDatabaseStageAsync()
        {
            return _proxyClient.GlobalCodex365CurrentDatabaseStageAsync();
        }
    }
}
