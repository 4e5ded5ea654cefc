/*
 * Loads documents for three collections (Codex, CGL and ICG) from CodexServiceCaller into shared
 * app.state, and writes their decrypted bodies to disk. Each "Open…DataAsync" method fetches a
 * document, checks it, and fills the collection's CurrentDocument with a title, links, history and
 * status. Each "Open…HistoryDocumentDataAsync" method sets only ActiveHistoryDocument on a
 * CurrentDocument that must already exist, so the current document is opened first. The "Get…"
 * methods return the raw model and leave state alone. The "_FromDatabaseAsync" methods and
 * SaveRTFProcess decrypt and unzip a stored body into a file.
 */
using Codex.Codex365.Caller;
using Codex365DataAccessClient.Models;
using Codex365Domain.Attributes;
using global::Codex365.LinkRepository;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.ClientDocument;
using VELROVIK.Codex.Codex365.CodexExceptions;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Codex.Codex365.ViewModels;
using VELROVIK.Codex.Cryptography.CodexSafeModule;
using System.Linq;

namespace VELROVIK.Codex.Codex365.Document
{
    /// <summary>
    /// Stateless static helpers; all shared data lives in app.state, which every Open method reads
    /// and overwrites.
    /// </summary>
    public class DocumentPorcessing
    {
        /// <summary>
        /// Builds a Codex title from the date, author caption, type caption and number, looking
        /// both captions up by Id in app.state.Codex lists already loaded.
        /// </summary>
        static string GetCodexTitleString(int AuthorId, int TypeId, System.DateTime? Date, int? Number)
        {
            // When no author matches the Id, FirstOrDefault yields null and a single space is
            // used. A null DocumentAuthorId arrives here as 0 through GetValueOrDefault and is
            // looked up as Id 0.
            string AuthorTitle = app.state.Codex.Authors.Items.Where(m => m.Id == AuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string TypeTitle = app.state.Codex.Types.Items.Where(m => m.Id == TypeId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string NumberTitle = $"N {Number}";
            // A missing number and a number of 0 both drop the "N" part, so Number 0 never prints
            // as "N 0".
            if (!Number.HasValue) NumberTitle = string.Empty;
            else if (Number == 0) NumberTitle = string.Empty;
            // Example: with date text D, author "Court", type "Order" and Number 12 the result is
            // "D  Court Order N 12". With Number null it is "D  Court Order " with a trailing
            // space. Note the two spaces after the date.
            return $"{CodexDateTime.DateToString(Date)}  {AuthorTitle} {TypeTitle} {NumberTitle}";
        }
        /// <summary>
        /// Same rule as GetCodexTitleString, but captions come from the app.state.CGL author and
        /// type lists.
        /// </summary>
        static string GetCGLTitleString(int AuthorId, int TypeId, System.DateTime? Date, int? Number)
        {
            string AuthorTitle = app.state.CGL.Authors.Items.Where(m => m.Id == AuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string TypeTitle = app.state.CGL.Types.Items.Where(m => m.Id == TypeId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string NumberTitle = $"N {Number}";
            if (!Number.HasValue) NumberTitle = string.Empty;
            else if (Number == 0) NumberTitle = string.Empty;
            return $"{CodexDateTime.DateToString(Date)}  {AuthorTitle} {TypeTitle} {NumberTitle}";
        }
        /// <summary>
        /// ICG titles never carry a number, so NumberTitle is always empty and the result always
        /// ends in one trailing space.
        /// </summary>
        static string GetICGTitleString(int AuthorId, int TypeId, System.DateTime? Date)
        {
            string AuthorTitle = app.state.ICG.Authors.Items.Where(m => m.Id == AuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string TypeTitle = app.state.ICG.Types.Items.Where(m => m.Id == TypeId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
            string NumberTitle = $"";
            return $"{CodexDateTime.DateToString(Date)}  {AuthorTitle} {TypeTitle} {NumberTitle}";
        }
        /// <summary>
        /// Opens a current Codex document into app.state.Codex.CurrentDocument. It fetches the
        /// model, copies fields, loads R4 and 365 links with fallbacks, then loads the history list
        /// and sets the canceled flag. Service exceptions other than those caught around the link
        /// calls propagate to the caller.
        /// </summary>
        public static async Task CodexOpenDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCodexDocumentAsync(Id);
            // A null result or one with Id 0 is treated as not found and aborts before any state
            // is touched.
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id==0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            Codex365MainDocumentModel DocumentData = OpenDocumentResult;
            // CurrentDocument is replaced with a fresh object, so links, history and any
            // ActiveHistoryDocument from a previously opened document are dropped.
            app.state.Codex.CurrentDocument = new();
            app.state.Codex.CurrentDocument.FullDocumentModel = new(DocumentData);
            app.state.Codex.CurrentDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.Codex.CurrentDocument.PrimarySource = DocumentData.PrimarySource;
            // Only used by the catch below, to parse the link data embedded in the document model.
            CodexLinks Linkinter = new CodexLinks(0);
            app.state.Codex.CurrentDocument.DocumentId = Id;
            app.state.Codex.CurrentDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            app.state.Codex.CurrentDocument.DocumentTitle = GetCodexTitleString(DocumentData.DocumentAuthorId.GetValueOrDefault(), DocumentData.DocumentTypeId.GetValueOrDefault(), DocumentData.DocumentDate, DocumentData.DocumentNumber);
            app.state.Codex.CurrentDocument.DocumentCaption = DocumentData.Caption;
            app.state.Codex.CurrentDocument.UpdateInfo = DocumentData.Legacy_RString;
            app.state.Codex.CurrentDocument.StateDate = DocumentData.Legacy_RDate1;
            try
            {
                CodexLinksAgregator codexLinksAgregator = new CodexLinksAgregator();

                // Transitional links are requested only when the document reports
                // Is_Document_Codified and the runtime policy allows them. If the policy flag is
                // off, the flag is forced to false.
                var useTranitionalLinks = app.state.Codex.CurrentDocument.Is_Document_Codified;
                if (!Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks)
                {
                    useTranitionalLinks = false;
                }

                // The preferred source for R4 links; any exception from it falls through to the
                // embedded-link fallback.
                app.state.Codex.CurrentDocument.DocumentR4Links = await codexLinksAgregator.GetLinks(app.state.Codex.CurrentDocument.DocumentId, CodexLinksAgregator.Applications.Codex,
               useTranitionalLinks);

            }
            catch
            {
                // The fallback builds the R4 links from DocumentData.CodexR4Links, so the document
                // still opens with the links stored in its model.
                app.state.Codex.CurrentDocument.DocumentR4Links = Linkinter.LoadLinks(DocumentData.CodexR4Links);
            }
            try
            {
                global::Codex365.LinkRepository.Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                var useTranitionalLinks = app.state.Codex.CurrentDocument.Is_Document_Codified;
                if (!Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks)
                {
                    useTranitionalLinks = false;
                }
                // The first argument selects the collection: 2 here, 1 in the CGL method and 0 in
                // the ICG method.
                app.state.Codex.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(2, app.state.Codex.CurrentDocument.DocumentId, useTranitionalLinks);
            }
            catch
            {
                Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                // The retry repeats the call without transitional links. If it throws too, the
                // exception leaves the method and the history list and flags below are not set.
                app.state.Codex.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(2, app.state.Codex.CurrentDocument.DocumentId, false);
            }
            // History is loaded only after both link sets, so a failed history call leaves a
            // document that has links but no history and IsCurrent still false.
            var l = await CodexServiceCaller.instance.GetCodex365DocumentHistoryListForAsync(Id);
            app.state.Codex.CurrentDocument.DocumentHistory = l;
            // Any R4 link of type 3 marks a Codex document as canceled. The flag is only ever set
            // to true here, relying on the fresh CurrentDocument created above.
            if (app.state.Codex.CurrentDocument.DocumentR4Links.Where(ww => ww.LinkType.GetValueOrDefault() == 3).Count() > 0)
            {
                app.state.Codex.CurrentDocument.IsDocumentCanceled = true;
            }
            // Set last, so IsCurrent is true only when every step above has succeeded.
            app.state.Codex.CurrentDocument.IsCurrent = true;
            return;
        }
        /// <summary>
        /// Fetches and validates a Codex document the same way CodexOpenDocumentDataAsync does, but
        /// returns the model without changing app.state.
        /// </summary>
        public static async Task<Codex365MainDocumentModel> CodexGetDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCodexDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id==0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }
        /// <summary>
        /// Loads an archived Codex version into CurrentDocument.ActiveHistoryDocument.
        /// CurrentDocument must already exist; the method creates a new ActiveHistoryDocument but
        /// not a new CurrentDocument.
        /// </summary>
        public static async Task CodexOpenHistoryDocumentDataAsync(int Id)
        {
            var OpenDocumentResult = CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(Id);
            bool _IsHistory = true;
            Codex365HistoryDocumentModel DocumentData = await OpenDocumentResult;
            // The previous ActiveHistoryDocument is replaced entirely, so no fields from an
            // earlier archived version survive.
            app.state.Codex.CurrentDocument.ActiveHistoryDocument = new HistoryDocumentViewModel();
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel = new(DocumentData);
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.CDSBody = DocumentData.CodexCDS;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId = DocumentData.Id;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.HistoryPackageDate = DocumentData.ByUpdaePackage;
            // Switches the current document into history mode; SaveRTFProcess and callers use this
            // pair of state to pick which body to read.
            app.state.Codex.CurrentDocument.IsCurrent = false;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.StateDate = DocumentData.DataBaseState;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.IsHistory = _IsHistory;
            // StateDate keeps the nullable value as given, while DatabaseState needs a concrete
            // date. When DataBaseState is null, DatabaseState takes ArchiveState from the static
            // configuration.
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.DatabaseState = (DocumentData.DataBaseState != null) ? (DateTime)DocumentData.DataBaseState : CodexStaticDataConfiguration.Instance.content.ArchiveState;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.UpdateInfo = DocumentData.UpdateInformation;
            app.state.Codex.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            return;
        }
        /// <summary>
        /// Returns a validated Codex history model (not null, Id not 0) without touching app.state.
        /// </summary>
        public static async Task<Codex365HistoryDocumentModel> CodexGetHistoryDocumentDataAsync(int Id)
        {
            Codex365HistoryDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }
        /// <summary>
        /// Same flow as CodexOpenDocumentDataAsync, applied to app.state.CGL, with CGL title
        /// lookup, CGL link parsing and the CGL history list.
        /// </summary>
        public static async Task CGLOpenDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCGLDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            Codex365MainDocumentModel DocumentData = OpenDocumentResult;
            app.state.CGL.CurrentDocument = new();
            app.state.CGL.CurrentDocument.FullDocumentModel = new(DocumentData);
            app.state.CGL.CurrentDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.CGL.CurrentDocument.PrimarySource = DocumentData.PrimarySource;
            // CGL links are parsed by CGLLinks in the fallback, rather than by CodexLinks.
            CGLLinks Linkinter = new CGLLinks(0);
            app.state.CGL.CurrentDocument.DocumentId = Id;
            app.state.CGL.CurrentDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            app.state.CGL.CurrentDocument.DocumentTitle = GetCGLTitleString(DocumentData.DocumentAuthorId.GetValueOrDefault(), DocumentData.DocumentTypeId.GetValueOrDefault(), DocumentData.DocumentDate, DocumentData.DocumentNumber);
            app.state.CGL.CurrentDocument.DocumentCaption = DocumentData.Caption;
            app.state.CGL.CurrentDocument.UpdateInfo = DocumentData.Legacy_RString;
            app.state.CGL.CurrentDocument.StateDate = DocumentData.Legacy_RDate1;
            try
            {
                CodexLinksAgregator codexLinksAgregator = new CodexLinksAgregator();

                var useTranitionalLinks = app.state.CGL.CurrentDocument.Is_Document_Codified;
                if (!Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks)
                {
                    useTranitionalLinks = false;
                }

                // The aggregator is the same Codex one, told by Applications.CGL which collection
                // to query.
                app.state.CGL.CurrentDocument.DocumentR4Links = await codexLinksAgregator.GetLinks(app.state.CGL.CurrentDocument.DocumentId, CodexLinksAgregator.Applications.CGL,
               useTranitionalLinks);

            }
            catch
            {
                app.state.CGL.CurrentDocument.DocumentR4Links = Linkinter.LoadLinks(DocumentData.CodexR4Links);
            }
            try
            {
                global::Codex365.LinkRepository.Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                var useTranitionalLinks = app.state.CGL.CurrentDocument.Is_Document_Codified;
                if (!Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks)
                {
                    useTranitionalLinks = false;
                }
                // Collection code 1 selects CGL links; the catch below retries with transitional
                // links off.
                app.state.CGL.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(1, app.state.CGL.CurrentDocument.DocumentId, useTranitionalLinks);
            }
            catch
            {
                Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                app.state.CGL.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(1, app.state.CGL.CurrentDocument.DocumentId, false);
            }
            var l = await CodexServiceCaller.instance.GetCGL365DocumentHistoryListForAsync(Id);
            app.state.CGL.CurrentDocument.DocumentHistory = l;
            // For CGL, a link of type 1 (not 3 as in Codex) marks the document as canceled.
            if (app.state.CGL.CurrentDocument.DocumentR4Links.Where(ww => ww.LinkType.GetValueOrDefault() == 1).Count() > 0)
            {
                app.state.CGL.CurrentDocument.IsDocumentCanceled = true;
            }
            app.state.CGL.CurrentDocument.IsCurrent = true;
            return;
        }
        /// <summary>
        /// Returns the validated CGL model (not null, Id not 0) without changing app.state.
        /// </summary>
        public static async Task<Codex365MainDocumentModel> CGLGetDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCGLDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }

        /// <summary>
        /// CGL counterpart of CodexOpenHistoryDocumentDataAsync; it needs
        /// app.state.CGL.CurrentDocument to exist and replaces only its ActiveHistoryDocument.
        /// </summary>
        public static async Task CGLOpenHistoryDocumentDataAsync(int Id)
        {
            var OpenDocumentResult = CodexServiceCaller.instance.GetCGLHistoryDocumentAsync(Id);

            bool _IsHistory = true;
            Codex365HistoryDocumentModel DocumentData = await OpenDocumentResult;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument = new HistoryDocumentViewModel();
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel = new(DocumentData);
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.CDSBody = DocumentData.CodexCDS;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId = DocumentData.Id;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.HistoryPackageDate = DocumentData.ByUpdaePackage;
            app.state.CGL.CurrentDocument.IsCurrent = false;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.StateDate = DocumentData.DataBaseState;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.IsHistory = _IsHistory;
            // Falls back to the configured ArchiveState when the history record has no database
            // state date.
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.DatabaseState = (DocumentData.DataBaseState != null) ? (DateTime)DocumentData.DataBaseState : CodexStaticDataConfiguration.Instance.content.ArchiveState;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.UpdateInfo = DocumentData.UpdateInformation;
            app.state.CGL.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;


            return;


        }

        /// <summary>
        /// Returns the validated CGL history model (not null, Id not 0) without changing app.state.
        /// </summary>
        public static async Task<Codex365HistoryDocumentModel> CGLGetHistoryDocumentDataAsync(int Id)
        {
            Codex365HistoryDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCGLHistoryDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }
        /// <summary>
        /// Opens an ICG document into app.state.ICG.CurrentDocument. It shares the Codex and CGL
        /// flow but has no R4 links and no canceled detection.
        /// </summary>
        public static async Task ICGOpenDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetICGDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            Codex365MainDocumentModel DocumentData = OpenDocumentResult;
            app.state.ICG.CurrentDocument = new();
            app.state.ICG.CurrentDocument.FullDocumentModel = new(DocumentData);
            app.state.ICG.CurrentDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.ICG.CurrentDocument.PrimarySource = DocumentData.PrimarySource;
            app.state.ICG.CurrentDocument.DocumentId = Id;
            app.state.ICG.CurrentDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            // The ICG title omits the document number; see GetICGTitleString.
            app.state.ICG.CurrentDocument.DocumentTitle = GetICGTitleString(DocumentData.DocumentAuthorId.GetValueOrDefault(), DocumentData.DocumentTypeId.GetValueOrDefault(), DocumentData.DocumentDate);
            app.state.ICG.CurrentDocument.DocumentCaption = DocumentData.Caption;


            app.state.ICG.CurrentDocument.UpdateInfo = DocumentData.Legacy_RString;
            app.state.ICG.CurrentDocument.StateDate = DocumentData.Legacy_RDate1;
            // ICG has no R4 link source, so the list is set empty rather than left null. This
            // keeps code that enumerates DocumentR4Links working.
            app.state.ICG.CurrentDocument.DocumentR4Links = new List<LinksItemViewModel>();
            try
            {
                global::Codex365.LinkRepository.Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                var useTranitionalLinks = app.state.ICG.CurrentDocument.Is_Document_Codified;
                if (!Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks)
                {
                    useTranitionalLinks = false;
                }
                // Collection code 0 selects ICG 365 links, with the same retry without
                // transitional links on failure.
                app.state.ICG.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(0, app.state.ICG.CurrentDocument.DocumentId, useTranitionalLinks);
            }
            catch
            {
                Codex365LinkAggergator Linkaggregator365 = new Codex365LinkAggergator();
                app.state.ICG.CurrentDocument.Document365Links = await Linkaggregator365.Get365Links(0, app.state.ICG.CurrentDocument.DocumentId, false);
            }
            var l = await CodexServiceCaller.instance.GetICG365DocumentHistoryListForAsync(Id);
            app.state.ICG.CurrentDocument.DocumentHistory = l;
            // ICG documents are never marked canceled.
            app.state.ICG.CurrentDocument.IsDocumentCanceled = false;
            app.state.ICG.CurrentDocument.IsCurrent = true;
            return;
        }
        /// <summary>
        /// Returns the validated ICG model (not null, Id not 0) without changing app.state.
        /// </summary>
        public static async Task<Codex365MainDocumentModel> ICGGetDocumentDataAsync(int Id)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetICGDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }
        /// <summary>
        /// ICG counterpart of the history open; it needs app.state.ICG.CurrentDocument to exist and
        /// sets IsCurrent to false.
        /// </summary>
        public static async Task ICGOpenHistoryDocumentDataAsync(int Id)
        {
            var OpenDocumentResult = CodexServiceCaller.instance.GetICGHistoryDocumentAsync(Id);
            bool _IsHistory = true;
            Codex365HistoryDocumentModel DocumentData = await OpenDocumentResult;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument = new HistoryDocumentViewModel();
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel = new(DocumentData);
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.CDSBody = DocumentData.CodexCDS;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId = DocumentData.Id;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.DocEncoding = DocumentListModelToModelView.EncodingToString(DocumentData.EncodingId);
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.HistoryPackageDate = DocumentData.ByUpdaePackage;
            app.state.ICG.CurrentDocument.IsCurrent = false;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.StateDate = DocumentData.DataBaseState;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.IsHistory = _IsHistory;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.DatabaseState = (DocumentData.DataBaseState != null) ? (DateTime)DocumentData.DataBaseState : CodexStaticDataConfiguration.Instance.content.ArchiveState;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.UpdateInfo = DocumentData.UpdateInformation;
            app.state.ICG.CurrentDocument.ActiveHistoryDocument.CodexCDSStatus = DocumentData.CodexCDSStatus;
            return;
        }
        /// <summary>
        /// Returns the validated ICG history model (not null, Id not 0) without changing app.state.
        /// </summary>
        public static async Task<Codex365HistoryDocumentModel> ICGGetHistoryDocumentDataAsync(int Id)
        {
            Codex365HistoryDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetICGHistoryDocumentAsync(Id);
            if (OpenDocumentResult == null) throw new CodexGenericException($"{"Document result is null"} Id:{Id}");
            if (OpenDocumentResult.Id == 0) throw new CodexGenericException($"{"Document DocumentID is 0"} Id:{Id}");
            return OpenDocumentResult;
        }
        /// <summary>
        /// Writes the body of a current Codex document to DocFileName. It fetches the model,
        /// decrypts CodexCDS, extracts the zip entry and writes the bytes. No app.state is read or
        /// changed.
        /// </summary>
        public static async Task CodexOpenDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCodexDocumentAsync(Id);
            // The stored body is IDEA-encrypted zip data; each collection uses its own key.
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 2);

            // With owerwrite set, any existing file is removed before writing; errors from the
            // fetch, decrypt or unzip happen before this point, so a failure there leaves the old
            // file in place.
            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            // Codex bodies are stored in the zip under the entry name "i.txt". CGL uses "D.RTF"
            // and ICG uses "C.RTF".
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(2)));
        }
        /// <summary>
        /// Same as CodexOpenDocument_FromDatabaseAsync, but reads the archived version by history
        /// Id hId through GetCodexHistoryDocumentAsync.
        /// </summary>
        public static async Task CodexOpenHistoryDocument_FromDatabaseAsync(int hId, string DocFileName, bool owerwrite = false)
        {

            Codex365HistoryDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(hId);
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 2);

            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(2)));
        }


        /// <summary>
        /// Writes a current CGL body to disk using the CGL key and the "D.RTF" zip entry.
        /// </summary>
        public static async Task CGLOpenDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCGLDocumentAsync(Id);
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 1);

            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(1)));
        }
        /// <summary>
        /// Fetches the document with this Id through GetCGLDocumentAsync and writes its CGL body,
        /// decrypted with the CGL key and read from the "D.RTF" entry.
        /// </summary>
        public static async Task CGLOpenHistoryDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetCGLDocumentAsync(Id);
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 1);

            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(1)));
        }

        /// <summary>
        /// Fetches the document with this Id through GetICGDocumentAsync and writes its ICG body,
        /// decrypted with the ICG key and read from the "C.RTF" entry.
        /// </summary>
        public static async Task ICGOpenHistoryDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false)
        {

            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetICGDocumentAsync(Id);
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 0);

            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(0)));
        }

        /// <summary>
        /// Writes a current ICG body to disk using the ICG key and the "C.RTF" zip entry.
        /// </summary>
        public static async Task ICGOpenDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel? OpenDocumentResult = await CodexServiceCaller.instance.GetICGDocumentAsync(Id);
            var body = CodexClientDocument.DecryptCDS(OpenDocumentResult.CodexCDS, 0);

            if (owerwrite) CodexFile.DeleteIfExists(DocFileName);
            File.WriteAllBytes(DocFileName, CodexZip.UnZip(body, CodexClientDocument.GetMainDocZipFileName(0)));
        }

        /// <summary>
        /// Saves the body already held in app.state for the active program to rtfFile, with no
        /// service call. It returns 1 when there is no body and nothing is written, and 0 after
        /// writing. Decrypt, unzip and file errors propagate as exceptions.
        /// </summary>
        public static int SaveRTFProcess
            (string rtfFile,
            bool overwriteExistingFile,
            bool IsArchive = false
            )
        {
            // The document comes from whichever collection is active, so the same ActiveProgram
            // value also picks the decryption key and zip entry below.
            var theObject = CodexHelpers.CodexAppHelper.GetCurrentDocument(AppStateManagement.app.state.ActiveProgram);

            // IsArchive selects the loaded history body instead of the current body. A null and an
            // empty array are both treated as "nothing to save".
            if (!IsArchive)
            {
                if (theObject.FullDocumentModel.CodexCDS == null) return 1;

                if (theObject.FullDocumentModel.CodexCDS.Length == 0) return 1;
            }
            else
            {
                if (theObject.ActiveHistoryDocument.CDSBody == null) return 1;

                if (theObject.ActiveHistoryDocument.CDSBody.Length == 0) return 1;
            }
            // Decryption and the zip entry name depend on ActiveProgram, which matches what the
            // _FromDatabaseAsync methods hard-code per collection.
            byte[] rtfDocument = (!IsArchive)
                ? CodexZip.UnZip(CodexClientDocument.DecryptCDS(theObject.FullDocumentModel.CodexCDS, AppStateManagement.app.state.ActiveProgram), CodexClientDocument.GetMainDocZipFileName(AppStateManagement.app.state.ActiveProgram))
                : CodexZip.UnZip(CodexClientDocument.DecryptCDS(theObject.ActiveHistoryDocument.CDSBody, AppStateManagement.app.state.ActiveProgram), CodexClientDocument.GetMainDocZipFileName(AppStateManagement.app.state.ActiveProgram));

            #region SaveProcess
            if (overwriteExistingFile) // True mean we should delete the existing file
            {
                // File.Delete does not throw when the file is missing, so overwrite is harmless
                // for a new path.
                File.Delete(rtfFile);
            }
            File.WriteAllBytes(rtfFile, rtfDocument);

            #endregion
            // 0 is the success code, in contrast to the 1 returned above when there is no body.
            return 0;
        }
    }
}
