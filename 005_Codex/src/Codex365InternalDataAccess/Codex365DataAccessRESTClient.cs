using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using System.Net.Http.Headers;

using Codex365InternalDataAccess.Interfaces;
using Codex365DataAccessClient.Models;

using Codex365Domain;
using DalroZa.Codex365DataAccessClient.Models;
using Codex365Domain.Attributes;
using Codex365DataAccessClient;
using CodexR4Domain;


namespace Codex365InternalDataAccess
{
    //
    // this is the inplementation of the client interface class.
    // the connection to the service is http over a http pipeline; deserialize the output
    //
    public class Codex365DataAccessRESTClient : ICodex365DataAccessClient
    {
        /// <summary>
        /// The client calls the service over HTTP and deserializes each JSON response with
        /// case-insensitive property names.
        /// </summary>
        string _BaseURL;
        HttpClient _httpClient;


        public Codex365DataAccessRESTClient()
        {
        }

        /// <summary>
        /// Must be called before any other member, because _httpClient stays null until then. Each
        /// call replaces the HttpClient and base address.
        /// </summary>
        public void ConfigureEndPiont(string Uri)
        {
            _BaseURL = Uri;
            _httpClient = new HttpClient();
            var urltext = _BaseURL;
            _httpClient.BaseAddress = new Uri(urltext);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            // Only JSON is accepted, because every response below is parsed with JsonSerializer.
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        }


        public async Task<string> GetServiceVersionAsync()
        {
            HttpResponseMessage response = await _httpClient.GetAsync("/api/Codex365/V1/Client/ServiceVersion");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();
            // The version comes back as a JSON string literal, so it is deserialized rather than
            // returned raw.
            var item = JsonSerializer.Deserialize<string>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        public async Task<Codex365MainDatabaseState> GetMainDBStateFromHeaderAsync()
        {
            HttpResponseMessage response = await _httpClient.GetAsync("/api/Codex365/V1/Client/headermaindbstate");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDatabaseState>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });

            return item;

        }

        public async Task<Codex365MainDatabaseState> GetCodexR4MainDatabaseStateAsync()
        {
            // Uses the CodexR4 route but the same state model as the Codex365 header state.
            HttpResponseMessage response = await _httpClient.GetAsync("/api/CodexR4/V1/Client/querymaindbstate");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDatabaseState>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }


        public async Task<Codex365MainDocumentModel> GetCodexDocumentAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/codex/getdocument/{Id}");

            // A missing document gives null. Any other non-success status throws
            // HttpRequestException from EnsureSuccessStatusCode.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        public async Task<Codex365MainDocumentModel> GetCGLDocumentAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/cgl/getdocument/{Id}");
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        public async Task<Codex365MainDocumentModel> GetICGDocumentAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/icg/getdocument/{Id}");
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }


        // thia actually goes to the Codex DataAccessR4, for 'query history'
        public async Task<List<HistoryItemViewModel>> GetCodexDocumentHistoryListForAsync(int Id)
        {
            // Unlike the document getters, a 404 here throws instead of returning null.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/codex/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        // thia actually goes to the Codex DataAccessR4, for 'query history'
        public async Task<List<HistoryItemViewModel>> GetCGLDocumentHistoryListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/cgl/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<List<HistoryItemViewModel>> GetICGDocumentHistoryListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/icg/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<List<HistoryItemViewModel>> GetCodexDocumentArchiveListForAsync(int Id)
        {
            // Archive lists use the same item model as history lists and the same CodexR4 route
            // layout.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/codex/document/{Id}/archive/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<List<HistoryItemViewModel>> GetCGLDocumentArchiveListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/cgl/document/{Id}/archive/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }

        public async Task<List<HistoryItemViewModel>> GetICGDocumentArchiveListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/icg/document/{Id}/archive/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        // gets the history document
        public async Task<Codex365HistoryDocumentModel> GetCodexHistoryDocumentAsync(int Id)
        {
            // The id here is a history document id, sent on the Codex365 route. A 404 throws.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/codex/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365HistoryDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        public async Task<Codex365HistoryDocumentModel> GetCGLHistoryDocumentAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/cgl/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365HistoryDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        public async Task<Codex365HistoryDocumentModel> GetICGHistoryDocumentAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/icg/document/history/{Id}");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365HistoryDocumentModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }

        /// <summary>
        /// Maps the app number to a route segment: 2 is codex, 1 is cgl, 0 is icg. Any other value
        /// falls back to codex, so it never throws.
        /// </summary>
        string getAppNameForUri( int app  )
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



        // get the attribure selectors for each database; read from 
        async Task<CodexAttributeSelectors> GetAttributeSelectorsAsync(int app)
        {
            var appname = getAppNameForUri(app);

            // Reads the selectors from the CodexR4 service, while the attribute getter below uses
            // the Codex365 route.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/CodexR4/V1/Client/"+appname+ "/GetAttributes");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<CodexAttributeSelectors>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });

            return item;
        }

        //
        // get the attributes 
        public async Task<Codex365MainDBAttributesModel> GetCodex365MainDBAttributesAsync( int app)
        {

            var appname = getAppNameForUri(app);

            // The segment comes from getAppNameForUri, so an unknown app number queries codex.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/"+appname+"/getattributes");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365MainDBAttributesModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });


            return item;
        }


        // search the 'cgl' hosted
        public async Task<DocumentSearchResult365> SearchCGL(Codex365DocumentSearchModel searchmodel)
        {
            // The query string is appended directly after the path, so ToQueryString must supply
            // its own leading separator.
            var qs = searchmodel.ToQueryString();
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/cgl/documentsearch"+qs);
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<DocumentSearchResult365>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }

        // search the 'codex' hosted
        public async Task<DocumentSearchResult365> SearchCodex(Codex365DocumentSearchModel searchmodel)
        {
            var qs = searchmodel.ToQueryString();
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/codex/documentsearch" + qs);
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<DocumentSearchResult365>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }

        public async Task<DocumentSearchResult365> SearchICG(Codex365DocumentSearchModel searchmodel)
        {
            var qs = searchmodel.ToQueryString();
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/icg/documentsearch" + qs);
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<DocumentSearchResult365>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }

        // ===========================================================
        //
        // history part two
        // 
        //
        // ===========================================================
        public async Task<List<HistoryItemViewModel>> GetCodex365DocumentHistoryListForAsync(int Id)
        {
            // Same lists as the R4 history calls above, but served by the Codex365 route. Both
            // sets exist side by side.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/codex/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<List<HistoryItemViewModel>> GetCGL365DocumentHistoryListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/cgl/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<List<HistoryItemViewModel>> GetICG365DocumentHistoryListForAsync(int Id)
        {
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/icg/document/{Id}/history/list");

            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<List<HistoryItemViewModel>>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;

        }


        public async Task<Codex365DataAccessClient.Codex365DataAccessClient.Models.Codex365DocumentLinksModel> GetDocumentLinksAsync(int app, int Id)
        {
            // The app number is mapped through getAppNameForUri, so an unknown value reads codex
            // links.
            HttpResponseMessage response = await _httpClient.GetAsync($"/api/Codex365/V1/Client/{this.getAppNameForUri(app)}/document/links/{Id}");
            response.EnsureSuccessStatusCode();
            string b = await response.Content.ReadAsStringAsync();

            var item = JsonSerializer.Deserialize<Codex365DataAccessClient.Codex365DataAccessClient.Models.Codex365DocumentLinksModel>(b,
                 new JsonSerializerOptions
                 {
                     PropertyNameCaseInsensitive = true
                 });
            return item;
        }



        //
        // Probe for the timezone the server is in, so the client can determine the correct time.
        // check for the error
        //
        public async Task<TimeSpan> GetServiceTimeZoneAsync()
        {
            // Default of four hours, used when the probe fails.
            TimeSpan result = new TimeSpan(4, 00, 00);

            // Any failure (network, status or JSON) yields the four-hour default, so callers
            // cannot tell a real answer from the fallback.
            try
            {
                HttpResponseMessage response = await _httpClient.GetAsync($"/api/service/timezone");
                response.EnsureSuccessStatusCode();
                string b = await response.Content.ReadAsStringAsync();

                result = JsonSerializer.Deserialize<TimeSpan>(b,
                     new JsonSerializerOptions
                     {
                         PropertyNameCaseInsensitive = true
                     });

            }

            catch (Exception)
            {

                result = new TimeSpan(4, 00, 00);
            }


            return (result);
        }





    }
}
