/*
 * The product's table of static keys for the licence state file (Codex365LicenseFileManager reads
 * entries 77 to 117). The table is empty, so no state file can be written or read as valid.
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    internal static class Codex365ConfigStaticKeys
    {
        public static readonly string[] Keys = new string[0];
    }
}
