using Codex365InternalDataAccess.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Codex.Codex365.DataAccess
{
    public class CodexServiceIdentificationServicesREST : ICodexServiceIdentificationServices
    {
        /// <summary>
        /// Expected fingerprint; the service response must equal it after trimming both ends.
        /// </summary>
        const string identitystring = @"83337b97-b271-455f-866e-26697a4d6330-22946d86-5ba8-4ab4-87ca-1f29b1e052ac-1d63eb12-30ad-452f-8b7e-e04a9ac7efc9-b4ec23b1-e927-4ca8-a9c3-824642000def-afed95cd-e8aa-4ce7-96c6-e235cfa984a8-4f371b0c-6da1-4c01-803d-b1e92be4aa71-fb4d3f6f-95c3-4a72-aab4-1d66f26192af-33ec8fe6-dd22-4faf-95e8-41626ced0ef9-50cb0b1a-3350-4925-bf89-37823a7b3a5a-eeaf8301-0bed-4474-9b35-9f731f519299-3690ffa7-9db0-44b5-b77d-405ef672e431-52a4e6bd-2409-4627-982f-5609a4a91676-7b795a34-df40-4bdb-b847-c0f39337f236-ef68763b-a927-41a0-bd99-39b546b3883f-16da08a0-4a05-45e5-9b50-72d90bb8e230-2480a5b7-c702-4f8a-a663-47a7a725d994-58092ceb-8901-41cd-95f5-a14fadab4e12-e2900bcb-d724-4f2f-aa32-a9d1c3af6815-3594965e-59db-4bf2-975b-ac7434dad185-adb9b62d-7434-4151-8fac-42ed38babc9d-0e64eaee-6d39-444b-b272-c8036ad1c34f-c72a1aa3-a261-4ea2-829a-0edeefade31a-9cbb2113-2142-4411-9d11-b8caf8c8e5af-e4d89288-7b22-46c7-a934-946313b53784-df04ef47-6275-4911-8bde-5ebc3d1460c7-";

        private readonly HttpClient _httpClient;

        public CodexServiceIdentificationServicesREST(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        /// <summary>
        /// Blocks on .Result and returns false on any failure, including a null or mismatched
        /// fingerprint body.
        /// </summary>
        public bool CheckConnectionAndFingerPrint(string uri)
        {
            try
            {
                var response = _httpClient.GetAsync(uri + "api/service/fingerprint").Result;
                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }
                var responseContent = response.Content.ReadAsStringAsync().Result;
                var data = JsonSerializer.Deserialize<string>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (identitystring.Trim() == data.Trim())
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        public async Task<bool> GetCodexFingerPrint(string uri)
        {
            // The uri must end with '/', since the path is joined by plain concatenation.
            var response = await _httpClient.GetAsync(uri + "api/service/fingerprint");
            response.EnsureSuccessStatusCode();
            var responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<string>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            // Unlike CheckConnectionAndFingerPrint, this throws on a non-success status instead of
            // returning false.
            if (data != null && identitystring.Trim()==data.Trim())
            {
                return true;
            }
            return false;
        }
        public async Task<bool> IsMyAPISupported(string uri)
        {
            var response = await _httpClient.GetAsync(uri + "api/service/clientapisversions");
            response.EnsureSuccessStatusCode();
            var responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<List<string>>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            // A null JSON body makes data null and this loop throws NullReferenceException.
            foreach (var item in data)
            {
                // Matches "codex365v0" ignoring surrounding spaces and case, so " Codex365V0 " is
                // accepted.
                if (item.Trim().ToLower() == "codex365v0")
                {
                    return true;
                }
            }
            return false;
        }
        public async Task<bool> GetHealthStatus(string uri)
        {
            var response = await _httpClient.GetAsync(uri+"api/service/healthstatus");
            response.EnsureSuccessStatusCode();
            var responseContent = await response.Content.ReadAsStringAsync();
            var data = JsonSerializer.Deserialize<bool>(responseContent, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return data;
        }
    }
}
