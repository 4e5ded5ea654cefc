/*
 * Talks to a local data service over HTTP through one lazily created, process-wide instance. The
 * instance fixes the base address to localhost on a port chosen from the runtime configuration
 * mode and asks for JSON replies. ReReadLicenseAsync then posts to that address and turns every
 * failure into -1.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using System.Threading.Tasks;

using System.Net.Http.Headers;

using Codex365DataAccessClient.Models;

namespace VELROVIK.Codex.Codex365.Caller
{
    public class Codex365DataServerCallers
    {
        /// <summary>
        /// Volatile plus the double check under syncRoot lets concurrent first calls build exactly
        /// one instance.
        /// </summary>
        private static volatile Codex365DataServerCallers _state;
        private HttpClient _httpClient;
        private static object syncRoot = new Object();

        public static Codex365DataServerCallers instance
        {
            get
            {
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                        {
                            _state = new Codex365DataServerCallers();
                        }
                    }
                }

                return _state;
            }
        }

        private string _BaseURL = "";


        private Codex365DataServerCallers()
        {
            // The port is read once here, so a later change to ConfigurationMode does not move an
            // existing instance.
            _BaseURL = $"http://localhost:{get_DataServicePort()}/";

            _httpClient = new HttpClient();
            var uriString = _BaseURL;
            _httpClient.BaseAddress = new Uri(uriString);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));
        }



        /// <summary>
        /// Mode 1 and any unlisted mode give 7750, modes 2 and 128 give 7770, and mode 32 gives
        /// 7777.
        /// </summary>
        public int get_DataServicePort()
        {
            int configuration = CodexRuntimePolicy.ConfigurationMode;

            if (configuration == 1)
                return 7750;
            else
                if (configuration == 128)
                return 7770;
            else
                if (configuration == 2)
                return 7770;
            else

            if (configuration == 32)
                return 7777;

            return 7750;
            
        }

        public async Task<int> ReReadLicenseAsync()
        {
            try
            {
                // Sends the text 1 as the body and expects a bare JSON integer back; a non-success
                // status, a network error or a body that is not an int all end in the catch.
                var response = await _httpClient.PostAsync("configuration/db/postgres/rereadlicnese",
                                new StringContent("1"));
                response.EnsureSuccessStatusCode();
                var ix = System.Text.Json.JsonSerializer.Deserialize<int>(await response.Content.ReadAsStringAsync(),
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                return ix;
            }
            catch (Exception e)
            {
                // A -1 sent by the service itself looks the same as a failure here.
                return -1;
            }
        }

    }
}
