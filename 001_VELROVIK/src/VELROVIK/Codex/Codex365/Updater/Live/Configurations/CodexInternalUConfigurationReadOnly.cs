/*
 * Reads the update settings (codex365internaluconfig.json, in the private settings directory)
 * behind one lazily created instance, the way the other configuration classes do, but never
 * writes them: without the file, content holds the defaults, so the CUF directory is the
 * documents directory.
 */
using System.Text.Json;

namespace VELROVIK.Codex.Codex365.Updater.Live.Configurations
{
    public sealed class CodexInternalUConfigurationReadOnly
    {
        private readonly string _configurationFullFilename;

        private static CodexInternalUConfigurationReadOnly instance = null;

        public CodexInternalUContent content { get; private set; }

        public static CodexInternalUConfigurationReadOnly Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CodexInternalUConfigurationReadOnly();
                }
                return instance;
            }
        }

        readonly string _configFilename = "codex365internaluconfig.json";

        private CodexInternalUConfigurationReadOnly()
        {
            _configurationFullFilename = System.IO.Path.Combine(DirectoryConfiguration.Instance.Codex365PrivateSettingsDir, _configFilename);
            content = new CodexInternalUContent();
        }

        public void ReadConfiguraiton()
        {
            if (!System.IO.File.Exists(_configurationFullFilename))
            {
                content = new CodexInternalUContent();
                return;
            }
            var deserializeOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            content = JsonSerializer.Deserialize<CodexInternalUContent>(System.IO.File.ReadAllText(_configurationFullFilename), deserializeOptions);
        }
    }
}
