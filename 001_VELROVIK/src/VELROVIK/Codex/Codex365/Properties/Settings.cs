/*
 * The program's application settings class. It holds no setting of its own: the user's settings
 * live in the JSON files of Configurations/, and Save keeps the standard settings store in step.
 */
namespace VELROVIK.Codex.Codex365.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;
    }
}
