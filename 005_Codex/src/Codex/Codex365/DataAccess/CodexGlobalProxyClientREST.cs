using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

namespace Codex.Codex365.DataAccess
{
    public class CodexGlobalProxyClientREST : ICodexGlobalProxyClient
    {
        string _BaseURL;
        private HttpClient _httpClient;


        public CodexGlobalProxyClientREST()
        {
        }
        /// <summary>
        /// Must be called before GlobalCodex365CurrentDatabaseStageAsync, since the parameterless
        /// constructor leaves _httpClient null.
        /// </summary>
        public void ConfigureEndPiont(string Uri)
        {
            _BaseURL = Uri;
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = new Uri(_BaseURL);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
        public async Task<Codex365DatabaseStageViewModel> GlobalCodex365CurrentDatabaseStageAsync()
        {
            // The relative path has no leading slash, so it is appended to the base address path;
            // a base URI without a trailing slash loses its last segment.
            HttpResponseMessage response = await _httpClient.GetAsync("api/codex365/v1/proxy/Codex365GlobalDatabaseStage");
            response.EnsureSuccessStatusCode();
            var responseContent = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<Codex365DatabaseStageViewModel>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }
}
