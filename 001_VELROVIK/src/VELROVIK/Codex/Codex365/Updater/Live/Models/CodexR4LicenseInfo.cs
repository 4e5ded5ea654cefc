/*
 * Holds a serial, hardware identifiers for disk, CPU and MAC, and a control sum, all as strings.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Models
{
    class CodexR4LicenseInfo
    {
        public string CodexSerial { get; set; }
        public string HDDManifactureID { get; set; }
        public string CPUID { get; set; }
        public string MACAddress { get; set; }
        public string ControlSum { get; set; }
    }
}
