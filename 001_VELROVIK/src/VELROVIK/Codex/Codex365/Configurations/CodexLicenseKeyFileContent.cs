/*
 * The per-machine licence state file (JSON): key1 to key11 under LicenseInformation, each an
 * encoded, encrypted string written by Codex365LicenseFileManager ("" until set).
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public class CodexLicenseKeyFileContent
    {
        public CodexLicenseKeys LicenseInformation { get; set; } = new CodexLicenseKeys();
    }

    public class CodexLicenseKeys
    {
        public string key1 { get; set; } = "";
        public string key2 { get; set; } = "";
        public string key3 { get; set; } = "";
        public string key4 { get; set; } = "";
        public string key5 { get; set; } = "";
        public string key6 { get; set; } = "";
        public string key7 { get; set; } = "";
        public string key8 { get; set; } = "";
        public string key9 { get; set; } = "";
        public string key10 { get; set; } = "";
        public string key11 { get; set; } = "";
    }
}
