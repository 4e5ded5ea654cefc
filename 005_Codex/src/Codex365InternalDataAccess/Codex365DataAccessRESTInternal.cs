using Calnero.DataAccess.Models;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;
using Codex365Domain.Attributes;
using Codex365Domain.DB;
using Codex365InternalDataAccess.Interfaces;
using CodexR4Domain;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Codex365InternalDataAccess
{

    /// <summary>
    /// REST client for the update database service. Every call throws until ConfigureEndPiont has
    /// set up the HttpClient, because _httpClient stays null after construction.
    /// </summary>
    public class Codex365DataAccessRESTInternal : ICodex365DataAccessInternal
    {
        string _BaseURL;
        HttpClient _httpClient;

        /// <summary>
        /// These values pick the path segment sent by getAppNameForUri; 2 maps to "codex", 1 to
        /// "cgl", 0 to "icg".
        /// </summary>
        public const int APP_CODEX = 2;
        public const int APP_CGL = 1;
        public const int APP_ICG = 0;

        public Codex365DataAccessRESTInternal()
        {
        }

        private string getAppNameForUri(int app)
        {
            // Any value outside 0..2 falls through the switch and is sent as "codex", so a wrong
            // app number reaches the codex tables without an error.
            var appname = "codex";
            switch (app)
            {
                case APP_CODEX: 
                    appname = "codex";
                    break;
                case APP_CGL:
                    appname = "cgl";
                    break;
                case APP_ICG:
                    appname = "icg";
                    break;
            }

            return appname;
        }

        /// <summary>
        /// The access token travels as the last path segment, so it must not contain '/' or other
        /// characters that would change the route.
        /// </summary>
        public async Task<CodexDBOperationStatus> ClearUpdateDatabase(int app, string AccessToken)
        {
            string appstringuri = $"/api/Codex365/V1/Internal/cleanup/update/app/{getAppNameForUri(app)}/{AccessToken}";

            var response = await _httpClient.GetAsync(appstringuri);
            // A non-success status throws HttpRequestException here, before any body is read; the
            // caller gets no CodexDBOperationStatus in that case.
            response.EnsureSuccessStatusCode();
            var resultjson = await response.Content.ReadAsStringAsync();

            // Property names are matched case-insensitively so the service may send camelCase
            // while the models use PascalCase.
            return JsonSerializer.Deserialize<CodexDBOperationStatus>(resultjson, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
        public async Task<Codex365UpdateAttributesModel> GetCodex365UpdateDBAttributesAsync(int app)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/{getAppNameForUri(app)}/update/getattributes");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateAttributesModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex.Codex365.Models.Codex365UpdateDatabaseState> GetUpdateDBState()
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/updatedbstate");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex.Codex365.Models.Codex365UpdateDatabaseState>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }



        /// <summary>
        /// Reads from the CodexR4 client route rather than the Codex365 internal one, and is
        /// private to this class.
        /// </summary>
        async Task<CodexAttributeSelectors> GetAttributeSelectorsAsync(int app)
        {
            var response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/{getAppNameForUri(app)}/GetAttributes");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<CodexAttributeSelectors>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// The attribute name goes into the path unescaped; a name with '/', '?' or '#' would
        /// address a different route.
        /// </summary>
        public async Task<int> AddNewAttibute(int application, string attribure, Codex365UpdateAttribureItemModel model)
        {
            // Serialize uses default options, so property names are sent exactly as declared on
            // the model.
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/attributes/update/add/{getAppNameForUri(application)}/{attribure}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            // The body must be a bare JSON number; anything else makes Deserialize<int> throw
            // JsonException.
            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> ChangeExitingAttibute(int application, string attribure, Codex365UpdateAttribureItemModel model)
        {
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/attributes/update/change/{getAppNameForUri(application)}/{attribure}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> DeleteAttribute(int application, string attribure, Codex365UpdateAttribureItemModel model)
        {
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/attributes/update/delete/{getAppNameForUri(application)}/{attribure}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        /// <summary>
        /// Uses GET for a state-changing call, so the request carries no body and everything rides
        /// in the path.
        /// </summary>
        public async Task<int> RescueSingleAttribute(int application, string attribure, int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/attributes/update/rescuesingeattribute/{getAppNameForUri(application)}/{attribure}/{Id}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<int> RescueAttributeTable(int application, string attribure)
        {

            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/attributes/update/rescueattributetable/{getAppNameForUri(application)}/{attribure}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Unlike the attribute calls, application here is a string placed into the path as given,
        /// not a number mapped through getAppNameForUri.
        /// </summary>
        public async Task<int> ConvertDocumentUpdate(string application, int id, CodexConvertedDocumentModels model)
        {
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/convert/main/{application}/{id}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> DocumentCopyFromMainToUpdate(string application, int id, int todo)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/operation/maintoupdate/{application}/{id}/{todo}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> HistoryDocumentCopyFromMainToUpdate(string application, int id, int todo)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/operation/historytoupdate/{application}/{id}/{todo}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<DocumentSearchResult365> SearchCGLInternal(Codex365DocumentSearchModel searchmodel)
        {
            // ToQueryString must return either an empty string or a string starting with '?',
            // since it is appended directly after "documentsearch".
            var uri = searchmodel.ToQueryString();
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/cglupdate/documentsearch{uri}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<DocumentSearchResult365>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<DocumentSearchResult365> SearchCodexInternal(Codex365DocumentSearchModel searchmodel)
        {
            var uri = searchmodel.ToQueryString();
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/codexupdate/documentsearch{uri}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<DocumentSearchResult365>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<DocumentSearchResult365> SearchICGInternal(Codex365DocumentSearchModel searchmodel)
        {
            var uri = searchmodel.ToQueryString();
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/icgupdate/documentsearch{uri}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<DocumentSearchResult365>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex365UpdateMainDocumentModel> GetCodexUpdateDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/codex/update/getdocument/{Id}");

            // A missing document comes back as null instead of an exception; every other failing
            // status still throws below.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateMainDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex365UpdateMainDocumentModel> GetCGLUpdateDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/cgl/update/getdocument/{Id}");

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateMainDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex365UpdateMainDocumentModel> GetICGUpdateDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/icg/update/getdocument/{Id}");

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateMainDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Unlike the main document getters, a 404 here throws instead of returning null.
        /// </summary>
        public async Task<Codex365UpdateHistoryDocumentModel> GetCodexUpdateHistoryDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/codex/update/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateHistoryDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex365UpdateHistoryDocumentModel> GetCGLUpdateHistoryDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/cgl/update/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateHistoryDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<Codex365UpdateHistoryDocumentModel> GetICGUpdateHistoryDocumentAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/icg/update/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<Codex365UpdateHistoryDocumentModel>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<List<Calnero.Models.Codex365LinkSearchResult>> FindLinkResult(Calnero.Models.Codex365LinkQueryModel model)
        {
            // As with the document searches, the query string is appended directly to the path.
            var uri = model.ToQueryString();
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/update/linksearch{uri}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<List<Calnero.Models.Codex365LinkSearchResult>>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<List<Calnero.Models.Codex365LinkExtendedSearchResult>> FindLinkExtendedResult(Calnero.Models.Codex365LinkQueryModel model)
        {
            var uri = model.ToQueryString();
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/update/linksearchextended{uri}");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<List<Calnero.Models.Codex365LinkExtendedSearchResult>>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }



        public async Task<int> NewDocumentInUpdate(string application, Codex365UpdateMainDocumentModel model)
        {
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/newdocument/update/{application}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> ChangeDocumentInUpdate(string application, Codex365UpdateMainDocumentModel document)
        {
            var json = JsonSerializer.Serialize(document);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/modifydocument/update/{application}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        /// <summary>
        /// The id is sent twice, once in the path and once as the JSON body, e.g. id 42 posts the
        /// body "42" to .../update/{application}/42.
        /// </summary>
        public async Task<int> DeleteDocumentInUpdate(string application, int id)
        {
            // Serialize turns the int into a bare JSON number body.
            var json = JsonSerializer.Serialize(id);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/deletedocument/update/{application}/{id}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> NewHistoryDocumentInUpdate(string application, Codex365UpdateHistoryDocumentModel model)
        {
            var json = JsonSerializer.Serialize(model);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/history/newdocument/update/{application}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> ChangeHistoryDocumentInUpdate(string application, Codex365UpdateHistoryDocumentModel document)
        {
            var json = JsonSerializer.Serialize(document);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/history/modifydocument/update/{application}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<int> DeleteHistoryDocumentInUpdate(string application, int id)
        {
            var json = JsonSerializer.Serialize(id);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/history/deletedocument/update/{application}/{id}", content);
            response.EnsureSuccessStatusCode();
            string result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<int>(result);
        }

        public async Task<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>> GetCodex365UpdateDocumentHistoryListAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/update/codex/document/{Id}/history/list");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>> GetCGL365UpdateDocumentHistoryListAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/update/cgl/document/{Id}/history/list");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public async Task<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>> GetICG365UpdateDocumentHistoryListAsync(int Id)
        {
            var response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/update/icg/document/{Id}/history/list");
            response.EnsureSuccessStatusCode();
            var result = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<List<Codex365Domain.HistoryInUpdate.Codex365HistoryItemInUpdateModel>>(result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Each call replaces the HttpClient without disposing the previous one, so calling it
        /// again leaves the old instance to the garbage collector.
        /// </summary>
        public void ConfigureEndPiont(string Uri)
        {
            _BaseURL = Uri;
            _httpClient = new HttpClient();
            var URI = _BaseURL;
            // new Uri throws UriFormatException for a relative or malformed address. Because the
            // request paths start with '/', any path part of the base address is replaced rather
            // than kept.
            _httpClient.BaseAddress = new Uri(URI);
            
            // Only JSON is accepted; every response is parsed with System.Text.Json.
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }
}
