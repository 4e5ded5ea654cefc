/*
 * Keeps the activation server list in a JSON file in the private settings directory, behind one
 * lazily created instance. Unlike the other configuration classes, the getter sets default content
 * before anything else, so content is not null after first access even when the file already
 * exists. ReadConfiguraiton replaces content with the file's data, and WriteConfiguration saves
 * it.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.Configurations
{
    public class CodexStaticDataConfiguration
    {

        private string _configurationFullFilename;

        private static CodexStaticDataConfiguration instance = null;

        public CodexStaticDataContent content { get; private set; }
        
        public static CodexStaticDataConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CodexStaticDataConfiguration();
                    // Runs whether or not the file exists, giving content the built-in list before
                    // any read. The next call writes that list only if the file is missing.
                    instance.DefaultParameters();
                    instance.CreateIfNotExists();
                }
                return instance;
            }
        }

        private void DefaultParameters()
        {
            this.content = new CodexStaticDataContent();
        }

        readonly string _configFilename = "codex365staticdata.json";

        private CodexStaticDataConfiguration()
        {
            _configurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, _configFilename);
            // When the file exists, this does nothing and leaves content to the getter's
            // DefaultParameters call.
            CreateIfNotExists();
        }
        
        public void AssingNewConfiguraiton(CodexStaticDataContent newconfig)
        {
            content.AssingNewConfiguraiton(newconfig);
        }

        private void _writeToFile()
        {
            var serializeOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true,
            };

            // Only ActivationURI reaches the file; the ignored member and the constants stay out.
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
            content = JsonSerializer.Deserialize<CodexStaticDataContent>(s, deserializeOptions);
        }

        public void WriteConfiguration()
        {
            _writeToFile();
        }
    }
}
