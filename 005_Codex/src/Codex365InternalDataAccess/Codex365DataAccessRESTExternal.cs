using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using System.Net.Http.Headers;

using Codex365InternalDataAccess.Interfaces;
using Codex365DataAccessClient.Models;

using Codex365Domain;
using Codex365Domain.Attributes;
using Codex365Domain.DB;

using CodexR4Domain;
using Codex.Codex365.Models;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;

namespace Codex365InternalDataAccess
{
    //
    // this is the inplementation of the client interface class.
    // the connection to the service is http over a http pipeline; deserialize the output
    //
    public class Codex365DataAccessRESTExternal : ICodex365DataAccessExternal
    {
        /// <summary>
        /// This client is for the internal admin routes. Responses are JSON, read with
        /// case-insensitive names except where noted.
        /// </summary>
        string _BaseURL;
        HttpClient _httpClient;


        public Codex365DataAccessRESTExternal()
        {
            // Starts on a fixed local address. ConfigureEndPiont replaces both the address and the
            // HttpClient.
            _BaseURL = "https://localhost:5001";
            _httpClient = new HttpClient();
            var urltext = _BaseURL;
            _httpClient.BaseAddress = new Uri(urltext);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public void ConfigureEndPiont(string Uri)
        {
            // A new HttpClient is built on each call, and the earlier one is dropped without
            // disposal.
            _BaseURL = Uri;
            _httpClient = new HttpClient();
            var urltext = _BaseURL;
            _httpClient.BaseAddress = new Uri(urltext);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Same mapping as the client class: 2 codex, 1 cgl, 0 icg, and anything else codex.
        /// </summary>
        string getAppNameForUri(int app)
        {
            var appname = "codex";

            switch (app)
            {
                case 2:
                    appname = "codex";
                    break;
                case 1:
                    appname = "cgl";
                    break;
                case 0:
                    appname = "icg";
                    break;
            }

            return appname;

        }


        //
        // this deletes all the update data in the update database
        //
        public async Task<CodexDBOperationStatus> ClearUpdateDatabase(int app, string AccessToken)
        {
            // The token travels as a path segment of a GET, so it must contain no characters that
            // break a URL path.
            string u = "/api/Codex365/V1/Internal/cleanup/update/app/" + getAppNameForUri(app) + "/" + AccessToken;
            HttpResponseMessage response = await _httpClient.GetAsync(u);
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<CodexDBOperationStatus>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }

        //
        // get the attributes 
        public async Task<Codex365UpdateAttributesModel> GetCodex365UpdateDBAttributesAsync(int app)
        {

            var appname = getAppNameForUri(app);

            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/" + appname + "/update/getattributes");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365UpdateAttributesModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });


            return item;
        }

        //
        // get the update database state from the internal end point
        public async Task<Codex365UpdateDatabaseState> GetUpdateDBState()
        {
            HttpResponseMessage response = await _httpClient.GetAsync("/api/Codex365/V1/Internal/updatedbstate");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365UpdateDatabaseState>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        /// <summary>
        /// Reads from the CodexR4 client route, not the Internal one.
        /// </summary>
        async Task<CodexAttributeSelectors> GetAttributeSelectorsAsync(int app)
        {
            var appname = getAppNameForUri(app);

            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/" + appname + "/GetAttributes");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<CodexAttributeSelectors>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });

            return item;
        }



        // attribute query to update

        //
        // this adds a new attribure to the attribue list
        //
        public async Task<int> AddNewAttibute(string application, string attribure, Codex365UpdateAttribureItemModel model)
        {

            // Serialized with default options, so property names go out as declared in the model.
            var jsonitem = JsonSerializer.Serialize(model);
            HttpContent content = new StringContent(jsonitem, System.Text.Encoding.UTF8, "application/json");
            // The application and attribute names are concatenated as given, so they must be valid
            // path segments.
            HttpResponseMessage response = await _httpClient.PostAsync("/api/Codex365/V1/Internal/attributes/update/add/" + application + "/" + attribure, content);

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            // The response body must be a bare JSON number, otherwise JsonException is thrown.
            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

        public async Task<int> ChangeExitingAttibute(string application, string attribure, Codex365UpdateAttribureItemModel model)
        {

            var jsonitem = JsonSerializer.Serialize(model);
            HttpContent content = new StringContent(jsonitem, System.Text.Encoding.UTF8, "application/json");
            HttpResponseMessage response = await _httpClient.PostAsync("/api/Codex365/V1/Internal/attributes/update/change/" + application + "/" + attribure, content);

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

        public async Task<int> DeleteAttribute(string application, string attribure, Codex365UpdateAttribureItemModel model)
        {

            var jsonitem = JsonSerializer.Serialize(model);
            HttpContent content = new StringContent(jsonitem, System.Text.Encoding.UTF8, "application/json");
            // The delete is a POST with the item in the body, not an HTTP DELETE.
            HttpResponseMessage response = await _httpClient.PostAsync("/api/Codex365/V1/Internal/attributes/update/delete/" + application + "/" + attribure, content);

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

        public async Task<int> RescueSingleAttribute(string application, string attribure, int Id)
        {
            // Runs as a GET even though it changes server data.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/attributes/update/rescuesingeattribute/{application}/{attribure}/{Id}");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });


            return item;
        }

        public async Task<int> RescueAttributeTable(string application, string attribure)
        {
            HttpResponseMessage response = await _httpClient.GetAsync("/api/Codex365/V1/Internal/attributes/update/rescueattributetable/" + application + "/" + attribure);
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });


            return item;
        }

        public async Task<int> ReConvertDocumentInMain(string application, int id, CodexConvertedDocumentModels model)
        {

            var jsonitem = JsonSerializer.Serialize(model);
            HttpContent content = new StringContent(jsonitem, System.Text.Encoding.UTF8, "application/json");
            // The converted model goes in the body; the application and id form the route.
            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/convert/main/{application}/{id}", content);

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

        public async Task<int> ReConvertDocumentInHistory(string application, int id, CodexConvertedDocumentModels model)
        {

            var jsonitem = JsonSerializer.Serialize(model);
            HttpContent content = new StringContent(jsonitem, System.Text.Encoding.UTF8, "application/json");
            HttpResponseMessage response = await _httpClient.PostAsync($"/api/Codex365/V1/Internal/convert/history/{application}/{id}", content);

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }


        public async Task<int> DocumentCopyFromMainToUpdate(string application, int id , int todo)
        {

            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/operation/maintoupdate/{application}/{id}/{todo}");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

        public async Task<int> HistoryDocumentCopyFromMainToUpdate(string application, int id, int todo)
        {

            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Internal/operation/historytoupdate/{application}/{id}/{todo}");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<int>(b);

            return item;
        }

    }
}
