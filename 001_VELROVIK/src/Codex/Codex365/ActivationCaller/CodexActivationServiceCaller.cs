/*
 * REST client of the activation (licence) server, one shared instance pointed at a server by
 * ConfigureEndPiont. Routes under api/codex365/v1/activation/: GET connection (any success status
 * means the server answers), GET footprint (the server's footprint text), POST activate and
 * POST validate (a request envelope in, a reply envelope out).
 */
using System.Net.Http;
using System.Text;
using System.Text.Json;
using VELROVIK.Codex.Codex365.CodexLicense.Protocol;

namespace Codex.Codex365.ActivationCaller
{
    public class CodexActivationServiceCaller
    {
        public static readonly CodexActivationServiceCaller instance = new CodexActivationServiceCaller();
        private HttpClient _httpClient;

        public void ConfigureEndPiont(string Uri)
        {
            _httpClient = new HttpClient { BaseAddress = new Uri(Uri.TrimEnd('/') + "/"), Timeout = TimeSpan.FromSeconds(30) };
        }

        public async Task<bool> CheckCoonection()
        {
            try
            {
                var response = await _httpClient.GetAsync("api/codex365/v1/activation/connection");
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<string> CheckServerFootprint()
        {
            var response = await _httpClient.GetAsync("api/codex365/v1/activation/footprint");
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public Task<Codex365ActivationValidationResponceEnvelope> TryActivate(Codex365ActivationValidationRequestEnvelope envelope)
        {
            return Post("api/codex365/v1/activation/activate", envelope);
        }

        public Task<Codex365ActivationValidationResponceEnvelope> TryValidate(Codex365ActivationValidationRequestEnvelope envelope)
        {
            return Post("api/codex365/v1/activation/validate", envelope);
        }

        private async Task<Codex365ActivationValidationResponceEnvelope> Post(string route, Codex365ActivationValidationRequestEnvelope envelope)
        {
            var content = new StringContent(JsonSerializer.Serialize(envelope), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync(route, content);
            response.EnsureSuccessStatusCode();
            return JsonSerializer.Deserialize<Codex365ActivationValidationResponceEnvelope>(await response.Content.ReadAsStringAsync());
        }
    }
}
