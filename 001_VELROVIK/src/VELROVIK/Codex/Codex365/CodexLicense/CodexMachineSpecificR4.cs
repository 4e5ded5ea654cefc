/*
 * The machine id of the older (R4) scheme: SHA-256 (hex) of the machine name and the operating
 * system's machine identifier (see CodexMachineSpecific365.GetMachineGuid).
 */
using VELROVIK.Codex.Cryptography;

namespace VELROVIK.Codex.Codex365.CodexLicense
{
    public class CodexMachineSpecificR4
    {
        public string GetCodexID()
        {
            return CodexHashCalculation.ComputeSha256Hash("R4|" + Environment.MachineName.ToUpper() + "|" +
                                                          global::Calnero.CodexLicense.CodexMachineSpecific365.GetMachineGuid());
        }
    }
}
