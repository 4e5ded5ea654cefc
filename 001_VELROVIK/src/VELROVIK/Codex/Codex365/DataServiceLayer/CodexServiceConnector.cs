/*
 * Single shared HTTP connector that asks the server three things: whether it presents the expected
 * identity string, whether it accepts this client's API version, and whether it reports itself
 * healthy. Every call appends a fixed relative path to the given base uri, so the base must end
 * with a slash before api/service/... is added. All calls share one HttpClient that asks for JSON
 * responses.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

namespace VELROVIK.Codex.Codex365.DataServiceLayer
{
    public class CodexServiceConnector
    {
         
        private static object syncRoot = new Object();
        private readonly HttpClient _httpClient;
        const string identitystring = "<SERVICE_FINGERPRINT>";


        

        #region singleton
        private static volatile CodexServiceConnector _state = null;
        private CodexServiceConnector()
        {
            _httpClient = new HttpClient();
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public static CodexServiceConnector instance
        {
            get
            {

                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both saw null from each building one.
                // volatile makes the finished instance visible to other threads.
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                            _state = new CodexServiceConnector();
                    }
                }
                return _state;
            }
        }
        #endregion

        /// <summary>
        /// Blocking check that never throws: a non-success status, a body that is not a JSON
        /// string, a null result or a network error all end as false.
        /// </summary>
        public bool CheckConnectionAndFingerPrint(string uri)
        {
            try
            {
                var response = _httpClient.GetAsync(uri + "api/service/fingerprint").Result;

                if (!response.IsSuccessStatusCode)
                    return false;

                var xd = response.Content.ReadAsStringAsync().Result;

                var identitystringtest = System.Text.Json.JsonSerializer.Deserialize<string>(xd, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true }); ;
                if (identitystring.Trim() == identitystringtest.Trim())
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

        /// <summary>
        /// Unlike the blocking check, this throws on a non-success status or on a body that is not
        /// a JSON string.
        /// </summary>
        public async Task<bool> GetCodexFingerPrint(string uri)
        {
            HttpResponseMessage response = await _httpClient.GetAsync(uri + "api/service/fingerprint").ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            string xd = await response.Content.ReadAsStringAsync();

            var identitystringtest = System.Text.Json.JsonSerializer.Deserialize<string>(xd, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true }); 
            if (identitystring.Trim() == identitystringtest.Trim())
            {
                return true;
            }
            return false;
        }
         
        public async Task<bool> IsMyAPISupported(string uri)
        {
            HttpResponseMessage response = await _httpClient.GetAsync(uri + $"api/service/clientapisversions").ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();

            // The body must be a JSON array of strings. A version matches when, trimmed and
            // lower-cased, it equals codex365v0, so " Codex365V0 " is accepted, and an empty array
            // gives false.
            var swerssions = System.Text.Json.JsonSerializer.Deserialize<List<string>>(responseBody, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true } ); ;

            foreach (var version in swerssions)
            {
                if (version.Trim().ToLower() == "codex365v0")
                    return true;
            }
            return false;
        }

        public async Task<bool> GetHealthStatus(string uri)
        {
            HttpResponseMessage response = await _httpClient.GetAsync(uri + $"api/service/healthstatus").ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();

            // The body must be a JSON true or false; any other content throws JsonException to the
            // caller.
            var result = System.Text.Json.JsonSerializer.Deserialize<bool>(responseBody, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true }); ;

            return result;
            
        }


    }

     

}
