/*
 * Key binding kinds with fixed identifier strings. They match the first three members of
 * Key365BasedOn by value and string.
 */
namespace VELROVIK.Codex.Codex365.CodexLicense
{
    public enum KeyBasedOn
    {

        [StringValue("{07AAF73F-D887-43EF-8A83-2D4899962473}")]
        UUID = 0,
        [StringValue("{9338C511-248F-4B85-ADD2-ACBD19034030}")]
        APIID = 1,
        [StringValue("{62BCD336-3001-4B2D-929F-4AC5B183B60D}")]
        MACHINEGUID = 2,
    }
}
