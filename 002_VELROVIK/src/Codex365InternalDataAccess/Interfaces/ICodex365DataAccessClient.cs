/*
 * Declares three client contracts for a document data service, each of which takes its service URI
 * through ConfigureEndPiont. The first returns the service version, time zone and main database
 * state, main and history documents, history lists, link payloads and search results, with one
 * method per application for most reads. The second and third cover update database attributes,
 * state and clearing, attribute add, change, delete and rescue, and copying main documents into
 * the update store. They share most method names, but in attribute calls the external contract
 * names the application with a string and the internal one with an int. The internal contract also
 * manages update documents, update history and link searches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Calnero.DataAccess.Models;
using Codex365DataAccessClient.Models;
using Codex365DataAccessClient.Codex365DataAccessClient.Models;
using DalroZa.Codex365DataAccessClient.Models;
using Codex365Domain;
using Codex365Domain.Attributes;
using Codex365Domain.DB;
using Codex365Domain.HistoryInUpdate;

namespace Codex365InternalDataAccess.Interfaces
{
    /// <summary>
    /// Most reads come as separate Codex, CGL and ICG methods rather than one method with an
    /// application argument, so adding an application means adding a method to each such group.
    /// </summary>
    public interface ICodex365DataAccessClient
    {
        void ConfigureEndPiont(String Uri);
        Task<String> GetServiceVersionAsync();
        Task<TimeSpan> GetServiceTimeZoneAsync();
        Task<Codex365MainDatabaseState> GetMainDBStateFromHeaderAsync();
        Task<Codex365MainDocumentModel> GetCodexDocumentAsync(int Id);
        Task<Codex365MainDocumentModel> GetCGLDocumentAsync(int Id);
        Task<Codex365MainDocumentModel> GetICGDocumentAsync(int Id);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchCGL(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchCodex(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchICG(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);
        Task<Codex365MainDBAttributesModel> GetCodex365MainDBAttributesAsync(int app);
        Task<List<HistoryItemViewModel>> GetCodex365DocumentHistoryListForAsync(int Id);
        Task<List<HistoryItemViewModel>> GetCGL365DocumentHistoryListForAsync(int Id);
        Task<List<HistoryItemViewModel>> GetICG365DocumentHistoryListForAsync(int Id);
        Task<Codex365HistoryDocumentModel> GetCodexHistoryDocumentAsync(int Id);
        Task<Codex365HistoryDocumentModel> GetCGLHistoryDocumentAsync(int Id);
        Task<Codex365HistoryDocumentModel> GetICGHistoryDocumentAsync(int Id);

        /// <summary>
        /// Unlike the per-application getters above, this one takes the application as an int next
        /// to the document id and returns both the R4 and the 365 link payloads.
        /// </summary>
        Task<Codex365DocumentLinksModel> GetDocumentLinksAsync(int app, int Id);

    }


    /// <summary>
    /// In the attribute calls the application is a string, while GetCodex365UpdateDBAttributesAsync
    /// and ClearUpdateDatabase take it as an int.
    /// </summary>
    public interface ICodex365DataAccessExternal
    {
        void ConfigureEndPiont(String Uri);
        Task<Codex365UpdateAttributesModel> GetCodex365UpdateDBAttributesAsync(int app);
        /// <summary>
        /// This is the only call in the contract that takes an access token, and it returns a
        /// CodexDBOperationStatus instead of an int.
        /// </summary>
        Task<CodexDBOperationStatus> ClearUpdateDatabase(int app, String AccessToken);
        Task<Codex.Codex365.Models.Codex365UpdateDatabaseState> GetUpdateDBState();
        /// <summary>
        /// Add, change and delete all take the same item model together with the application and
        /// attribute names, and each returns an int.
        /// </summary>
        Task<int> AddNewAttibute(String application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> ChangeExitingAttibute(String application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> DeleteAttribute(String application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> RescueSingleAttribute(String application, String attribure, int Id);
        Task<int> RescueAttributeTable(String app, String attribute);
        Task<int> DocumentCopyFromMainToUpdate(String application, int id, int todo);
        Task<int> HistoryDocumentCopyFromMainToUpdate(String application, int id, int todo);
        /// <summary>
        /// Reconversion is split into a main-document call and a history-document call, and both
        /// take a CodexConvertedDocumentModels value.
        /// </summary>
        Task<int> ReConvertDocumentInMain(String application, int id, Codex365DataAccessClient.Codex365DataAccessInternal.Models.CodexConvertedDocumentModels model);
        Task<int> ReConvertDocumentInHistory(String application, int id, Codex365DataAccessClient.Codex365DataAccessInternal.Models.CodexConvertedDocumentModels model);

    }

    /// <summary>
    /// Attribute calls here take the application as an int, while document copying, conversion and
    /// update-document calls take it as a string.
    /// </summary>
    public interface ICodex365DataAccessInternal
    {
        void ConfigureEndPiont(String Uri);
        Task<Codex365UpdateAttributesModel> GetCodex365UpdateDBAttributesAsync(int app);
        Task<CodexDBOperationStatus> ClearUpdateDatabase(int app, String AccessToken);
        Task<Codex.Codex365.Models.Codex365UpdateDatabaseState> GetUpdateDBState();
        Task<int> AddNewAttibute(int application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> ChangeExitingAttibute(int application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> DeleteAttribute(int application, String attribure, Codex365UpdateAttribureItemModel model);
        Task<int> RescueSingleAttribute(int application, String attribure, int Id);
        Task<int> RescueAttributeTable(int app, String attribute);
        Task<int> DocumentCopyFromMainToUpdate(String application, int id, int todo);
        /// <summary>
        /// There is one conversion call here for update documents, against the main and history
        /// pair in the external contract.
        /// </summary>
        Task<int> ConvertDocumentUpdate(String application, int id, Codex365DataAccessClient.Codex365DataAccessInternal.Models.CodexConvertedDocumentModels model);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchCodexInternal(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchCGLInternal(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);
        Task<VELROVIK.Codex.Codex365.DataServiceLayer.Models.DocumentSearchResult365> SearchICGInternal(VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel searchmodel);

        #region === Codex Internal Methods ===
        /// <summary>
        /// There is one getter per application for update main documents and another for update
        /// history documents, each keyed by an int id.
        /// </summary>
        Task<Codex365UpdateMainDocumentModel> GetCodexUpdateDocumentAsync(int Id);
        Task<Codex365UpdateMainDocumentModel> GetCGLUpdateDocumentAsync(int Id);
        Task<Codex365UpdateMainDocumentModel> GetICGUpdateDocumentAsync(int Id);
        Task<Codex365UpdateHistoryDocumentModel> GetCodexUpdateHistoryDocumentAsync(int Id);
        Task<Codex365UpdateHistoryDocumentModel> GetCGLUpdateHistoryDocumentAsync(int Id);
        Task<Codex365UpdateHistoryDocumentModel> GetICGUpdateHistoryDocumentAsync(int Id);
        /// <summary>
        /// Both link searches take the same query model; they differ only in returning plain or
        /// extended result lists.
        /// </summary>
        Task<List<Calnero.Models.Codex365LinkSearchResult>> FindLinkResult(Calnero.Models.Codex365LinkQueryModel model);
        Task<List<Calnero.Models.Codex365LinkExtendedSearchResult>> FindLinkExtendedResult(Calnero.Models.Codex365LinkQueryModel model);

        #region === Internal Update Main documents  ===
        /// <summary>
        /// New and change take a full update document model, while delete takes only the
        /// application name and an id.
        /// </summary>
        Task<int> NewDocumentInUpdate(String application, Codex365UpdateMainDocumentModel model);
        Task<int> ChangeDocumentInUpdate(String application, Codex365UpdateMainDocumentModel model);
        Task<int> DeleteDocumentInUpdate(String application, int Id);
        #endregion
        #region === Internal Update History documents ===

        /// <summary>
        /// There is one update history list getter per application, each returning
        /// Codex365HistoryItemInUpdateModel entries for an id.
        /// </summary>
        Task<List<Codex365HistoryItemInUpdateModel>> GetCodex365UpdateDocumentHistoryListAsync(int Id);
        Task<List<Codex365HistoryItemInUpdateModel>> GetCGL365UpdateDocumentHistoryListAsync(int Id);
        Task<List<Codex365HistoryItemInUpdateModel>> GetICG365UpdateDocumentHistoryListAsync(int Id);

        Task<int> NewHistoryDocumentInUpdate(String application, Codex365UpdateHistoryDocumentModel model);
        /// <summary>
        /// The parameter is named document here, not model as in the other calls, but it has the
        /// same update history model type as NewHistoryDocumentInUpdate.
        /// </summary>
        Task<int> ChangeHistoryDocumentInUpdate(String application, Codex365UpdateHistoryDocumentModel document);

        Task<int> DeleteHistoryDocumentInUpdate(String application, int id);
        #endregion

        #endregion
    }


}
