/*
 * Process-wide document conversion switches are kept in static fields, so every caller shares them
 * and can change them.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public class CodexGlobalSettings
    {
        public CodexGlobalSettings() 
        {
        }

        public static bool DocumentOpenRTFConversionMode = false;
        public static bool DocumentConvertionWithoutHeaderAndFooter = true;
    }
}
