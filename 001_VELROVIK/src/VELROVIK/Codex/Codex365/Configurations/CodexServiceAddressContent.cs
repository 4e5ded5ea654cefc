/*
 * Two service addresses, stored in the JSON file as codexDataServiceUri and
 * codexLocalUpdateServiceUri.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{ 
    public class CodexServiceAddressContent
    {
        public string CodexDataServiceUri{ get; set; }
        public string CodexLocalUpdateServiceUri { get; set; }
    }
    
}
