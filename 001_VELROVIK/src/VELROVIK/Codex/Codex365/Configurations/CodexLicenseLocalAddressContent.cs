/*
 * Two values that are saved to and loaded from the licence address JSON file.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{ 
    public class CodexLicenseLocalAddressContent
    {
        public bool localIsDefault { get; set; }

        public string codexLicenseServiceUri { get; set; }
    }
    
}
