/*
 * Keeps runtime behaviour switches in a JSON file in the application's current directory, behind
 * one lazily created instance. Defaults are written when the file is missing, but any write
 * failure is swallowed, so the file may never appear if that directory cannot be written.
 * ReadConfiguraiton handles that case by checking again and falling back to in-memory defaults.
 * After a read, content therefore comes either from the file or from the defaults.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.Configurations
{
    public class Codex365ClientRunTimePolicy
    {
        private string _configurationFullFilename;

        private static Codex365ClientRunTimePolicy instance = null;

        /// <summary>
        /// Null after construction when the file already exists, so call ReadConfiguraiton before
        /// using it.
        /// </summary>
        public Codex365ClinetRunTimePolicyContent content { get; private set; }
        
        public static Codex365ClientRunTimePolicy Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Codex365ClientRunTimePolicy();
                    instance.CreateIfNotExists();
                }
                return instance;
            }
        }
       
        private void DefaultParameters()
        {
            this.content = new Codex365ClinetRunTimePolicyContent();
        }

        readonly string _configFilename = "codex365clientruntimepolicy.json";

        private Codex365ClientRunTimePolicy()
        {
            _configurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, _configFilename);
            CreateIfNotExists();
        }
        private void _writeToFile()
        {
            var serializeOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true,
            };

            string jsonString = JsonSerializer.Serialize(content, serializeOptions);
            // Errors such as a missing directory or denied access are caught and dropped, and
            // callers get no sign that nothing was saved.
            try
            {
                System.IO.File.WriteAllText(_configurationFullFilename, jsonString);
            }
            catch 
            { 
            }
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

            // Checked again because the write above may have failed silently, leaving no file to
            // read.
            if (System.IO.File.Exists(_configurationFullFilename))
            {
                string s = System.IO.File.ReadAllText(_configurationFullFilename);
                content = JsonSerializer.Deserialize<Codex365ClinetRunTimePolicyContent>(s, deserializeOptions);
            }
            else
            {
                DefaultParameters();
            }

        }

        /// <summary>
        /// Saves the current content, dropping write errors the same way.
        /// </summary>
        public void WriteConfiguration()
        {
            _writeToFile();
        }
    }
}
