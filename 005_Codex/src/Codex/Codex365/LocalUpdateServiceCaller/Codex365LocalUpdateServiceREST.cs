using Codex.Codex365.DataAccess;
using Codex.Codex365.LocalUpdateServiceCaller.Interfaces;
using Codex365DataAccessClient.Codex365LocalUpdate.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Codex.Codex365.LocalUpdateServiceCaller
{
    /// <summary>
    /// Client for the local update service; every call throws HttpRequestException on a non-success
    /// status, except GetRunOnUpdateId, which swallows all failures.
    /// </summary>
    public class Codex365LocalUpdateServiceREST :   ICodex365LocalUpdateService
    {
        string _BaseURL;
        /// <summary>
        /// Application codes are sent as the first route segment after each endpoint path.
        /// </summary>
        public const int APP_CODEX = 2;
        public const int APP_CGL = 1;
        public const int APP_ICG = 0;




        private HttpClient _httpClient;

        /// <summary>
        /// Defaults to the local service on port 5002; ConfigureEndPiont replaces the client when
        /// another endpoint is needed.
        /// </summary>
        public Codex365LocalUpdateServiceREST()
        {
            _BaseURL = "https://localhost:5002";
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = new Uri(_BaseURL);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Builds a fresh HttpClient rather than changing BaseAddress, since HttpClient rejects
        /// BaseAddress changes after its first request; the previous client is dropped without
        /// disposal.
        /// </summary>
        public void ConfigureEndPiont(string Uri)
        {
            _BaseURL = Uri;
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = new Uri(_BaseURL);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public async Task<int> WriteToCUF(int application,string accessToken, CUF365ExportRequest model)
        {
            var content = new StringContent(JsonSerializer.Serialize(model), Encoding.UTF8, "application/json");
            // The access token goes into the URL path unencoded, so a token containing '/', '?' or
            // '#' changes the route the service sees.
            var response = await _httpClient.PostAsync("/api/Codex365/V1/update/cuf365/write/"+application+"/"+accessToken, content);
            response.EnsureSuccessStatusCode();
            
            string responseContent = await response.Content.ReadAsStringAsync();
            // The body must be a bare JSON number; a quoted or empty body makes Deserialize throw
            // JsonException.
            var Inserted = JsonSerializer.Deserialize<Int32>(responseContent,new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return Inserted;
        }

        public async Task<int> ReadFromCUF(int application, string accessToken, CUF365ImportRequest model)
        {
            var content = new StringContent(JsonSerializer.Serialize(model), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("/api/Codex365/V1/update/cuf365/read/"+application+"/"+accessToken, content);
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var Inserted = JsonSerializer.Deserialize<Int32>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return Inserted;
        }

        public async Task<string> GetUpdateId(int application, string accessToken)
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/updateid/" + application + "/" + accessToken);
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<String>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }
        /// <summary>
        /// Any failure, including network, status or parse errors, returns the literal "no data",
        /// so callers cannot tell that value from a real id of the same text.
        /// </summary>
        public async Task<string> GetRunOnUpdateId(int application, string accessToken)
        {
            try
            {
                var response = await _httpClient.GetAsync("/api/Codex365/V1/update/runonupdateid/" + application + "/" + accessToken);
                response.EnsureSuccessStatusCode();
                string responseContent = await response.Content.ReadAsStringAsync();
                var data = JsonSerializer.Deserialize<String>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                return data;
            } catch
            {
                return "no data";
            }
        }
        public async Task<string> VerificationUpdate(int application, string accessToken)
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/cuf365/verification/" + application + "/" + accessToken);
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<String>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

        public async Task<int> GetCurrentStatus()
        {
            // The returned int is the service's raw status code; this client gives its values no
            // meaning.
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/commands/isProcessRuning");
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<int>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

        public async Task<String> GetCurrentLog()
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/commands/currentlog");
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<string>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

        public async Task<List<string>> GetUpdateList()
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/commands/UpdateList");
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<List<string>>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

        /// <summary>
        /// Property names are serialized as written in lower camel case, which is the shape the
        /// processManual endpoint receives.
        /// </summary>
        internal class manualpar
        {
            public String updateFile { get; set; }
            public int usekey { get; set; }
            public string password { get; set; }
        }

        public async Task<int> ProcessManual(string updateFile, int usekey, string password)
        {
            var manpar = new manualpar
            {
                updateFile = updateFile,
                usekey = usekey,
                password = password
            };

            var content = new StringContent(JsonSerializer.Serialize(manpar), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("/api/Codex365/V1/update/commands/processManual",content);
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<int>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

        public async Task<int> ForceProcess()
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/commands/ProcessLiveUpdateImmediately");
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<int>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }
        /// <summary>
        /// Defaults the token segment to "*" so the route still has its last segment when no token
        /// is given.
        /// </summary>
        public async Task<Boolean> VerificationUpdate_NL(int application, string accessToken="*")
        {
            var response = await _httpClient.GetAsync("/api/Codex365/V1/update/cuf365/verificationv_nl/" + application + "/" + accessToken);
            response.EnsureSuccessStatusCode();
            string responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<Boolean>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }

    }
}
