/*
 * Keeps the local licence service address in a JSON file under the private settings directory,
 * with a second, read-only copy that may sit in the application's current directory. A single
 * lazily created instance writes defaults when the private file is missing. ReadConfiguraiton
 * loads the private file, ReadAppConfiguraiton replaces content from the application copy when it
 * exists, and WriteConfiguration always saves to the private file. Reading the application copy
 * and then writing therefore copies it into the private file.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.Configurations
{
    public sealed class CodexLicenseServiceAddressConfiguration
    {
        private string _configurationFullFilename;
        private string _appconfigurationFullFilename;

        private static CodexLicenseServiceAddressConfiguration instance = null;

        /// <summary>
        /// Nothing fills this when the private file already exists at construction, so it stays
        /// null until a read. Call ReadConfiguraiton before using it or calling
        /// AssingNewConfiguraiton.
        /// </summary>
        public CodexLicenseLocalAddressContent content { get; private set; }
        
        public static CodexLicenseServiceAddressConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CodexLicenseServiceAddressConfiguration();
                    // Repeats the constructor's check and writes only if the file disappeared in
                    // between.
                    instance. CreateIfNotExists();
                }
                return instance;
            }
        }
        
        private void DefaultParameters()
        {
           
            this.content = new CodexLicenseLocalAddressContent();
            content.codexLicenseServiceUri = "";
            content.localIsDefault = false;                      
        }

        readonly string _configFilename = "codex365liceselocalservice.json";

        private CodexLicenseServiceAddressConfiguration()
        {
            // Both paths use the same file name and differ only by directory.
            _configurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, _configFilename);
            _appconfigurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, _configFilename);
            CreateIfNotExists();
        }

        public bool IsAppConfigExists()
        {
            return System.IO.File.Exists(_appconfigurationFullFilename);
        }

        /// <summary>
        /// Copies the two fields into the existing content object instead of replacing it. Nothing
        /// is saved until WriteConfiguration runs.
        /// </summary>
        public void AssingNewConfiguraiton(CodexLicenseLocalAddressContent newconfig)
        {
            content.codexLicenseServiceUri = newconfig.codexLicenseServiceUri;
            content.localIsDefault = newconfig.localIsDefault;
        }

        private void _writeToFile()
        {
            var serializeOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true,
            };

            string jsonString = JsonSerializer.Serialize(content, serializeOptions);
            System.IO.File.WriteAllText(_configurationFullFilename, jsonString);
        }

        private void CreateIfNotExists()
        {
            if (!System.IO.File.Exists(_configurationFullFilename))
            {
                DefaultParameters();
                _writeToFile();
            }
        }
        public void ReadConfiguraiton()
        {
            CreateIfNotExists();
            var deserializeOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
            };

            string s = System.IO.File.ReadAllText(_configurationFullFilename);
            content = JsonSerializer.Deserialize<CodexLicenseLocalAddressContent>(s, deserializeOptions);
        }

        public void ReadAppConfiguraiton()
        {
            // When the application copy is absent, content keeps whatever it held, which may still
            // be null.
            if (IsAppConfigExists())
            { 
                var deserializeOptions = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true,
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
                };

                string s = System.IO.File.ReadAllText(_appconfigurationFullFilename);
                content = JsonSerializer.Deserialize<CodexLicenseLocalAddressContent>(s, deserializeOptions);
            }
        }
        public void WriteConfiguration()
        {
            _writeToFile();
        }
    }
}
