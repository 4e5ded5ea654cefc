/*
 * Configuration modes as the licence state file names them; the same codes as
 * CodexConfiguationModeEnum (CodexRuntimePolicy.ConfigurationMode).
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public class CodexSettingsConfigurationEnum
    {
        public const int WORKSTATION = CodexConfiguationModeEnum.LIC_WORKSTATION;
        public const int CLIENT = CodexConfiguationModeEnum.LIC_CLIENT;
        public const int WEBCLIENT = CodexConfiguationModeEnum.LIC_WEBCLIENT;
        public const int INTERNAL = CodexConfiguationModeEnum.LIC_INTERNAL;
        public const int SERVERINCLIENT = CodexConfiguationModeEnum.LIC_SERVER;
    }
}
