/*
 * Keeps the data service and local update service addresses in a JSON file in the private settings
 * directory, through one lazily created instance. When the file is missing, it writes defaults
 * that point both addresses at localhost on a port chosen from the runtime configuration mode. An
 * existing file is never overwritten by defaults, so a later mode change does not alter the stored
 * addresses. Content stays null until ReadConfiguraiton loads the file, unless defaults were just
 * written.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.Configurations
{
    public sealed class CodexServiceAddressConfiguration
    {
        private string _configurationFullFilename;

        private static CodexServiceAddressConfiguration instance = null;

        public CodexServiceAddressContent content { get; private set; }
        
        public static CodexServiceAddressConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CodexServiceAddressConfiguration();
                    instance.CreateIfNotExists();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// Maps CodexRuntimePolicy.ConfigurationMode to a port: 1 gives 7750, 32 gives 7777, and 2,
        /// 128 or any other value gives 7770.
        /// </summary>
        public int port
        {
            get
            {
                if (CodexRuntimePolicy.ConfigurationMode == 1)
                    return 7750;

                else if(CodexRuntimePolicy.ConfigurationMode == 128)
                    return 7770;

                else if(CodexRuntimePolicy.ConfigurationMode == 2)
                    return 7770;

                else if (CodexRuntimePolicy.ConfigurationMode == 32)
                    return 7777;

                return 7770;
            }
        }
        private void DefaultParameters()
        {
           
            this.content = new CodexServiceAddressContent();
            // With mode 1, both addresses use port 7750 on localhost and end with a trailing
            // slash.
            content.CodexDataServiceUri = $"http://localhost:{port}/";
            content.CodexLocalUpdateServiceUri = $"http://localhost:{port}/";
        }

        readonly string _configFilename = "codex365serviceurls.json";

        private CodexServiceAddressConfiguration()
        {
            _configurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, _configFilename);
            CreateIfNotExists();
        }
        
        /// <summary>
        /// Overwrites both fields in place on the current content object, which must already be
        /// loaded. The file changes only when WriteConfiguration runs.
        /// </summary>
        public void AssingNewConfiguraiton(CodexServiceAddressContent newconfig)
        {
            content.CodexDataServiceUri = newconfig.CodexDataServiceUri;
            content.CodexLocalUpdateServiceUri = newconfig.CodexLocalUpdateServiceUri;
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

            // Case-insensitive matching lets the camelCase keys written by _writeToFile, such as
            // codexDataServiceUri, fill the PascalCase properties.
            var deserializeOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
            };

            string s = System.IO.File.ReadAllText(_configurationFullFilename);
            content = JsonSerializer.Deserialize<CodexServiceAddressContent>(s, deserializeOptions);
        }

        public void WriteConfiguration()
        {
            _writeToFile();
        }
    }
}
