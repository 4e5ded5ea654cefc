/*
 * Machine ids that bind an activation to one computer. The base is the operating system's own
 * machine identifier: MachineGuid under HKLM\SOFTWARE\Microsoft\Cryptography on Windows,
 * /etc/machine-id (or /var/lib/dbus/machine-id) elsewhere, else the machine name.
 * MachineId1 hashes that identifier, MachineId2 the machine name with the processor count, and the
 * 365 id both; each is SHA-256 as 64 hex characters.
 */
using VELROVIK.Codex.Cryptography;

namespace Calnero.CodexLicense
{
    public class CodexMachineSpecific365
    {
        public string GetCodexMachineId1()
        {
            return CodexHashCalculation.ComputeSha256Hash("ID1|" + GetMachineGuid());
        }

        public string GetCodexMachineId2()
        {
            return CodexHashCalculation.ComputeSha256Hash("ID2|" + Environment.MachineName.ToUpper() + "|" + Environment.ProcessorCount);
        }

        public string GetCodex365ID()
        {
            return CodexHashCalculation.ComputeSha256Hash("365|" + GetCodexMachineId1() + GetCodexMachineId2());
        }

        internal static string GetMachineGuid()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (var k = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64)
                                       .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                    {
                        var v = k?.GetValue("MachineGuid") as string;
                        if (!string.IsNullOrEmpty(v)) { return v.Trim().ToLower(); }
                    }
                }
                foreach (var f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(f)) { return File.ReadAllText(f).Trim().ToLower(); }
                }
            }
            catch
            {
            }
            return Environment.MachineName.ToLower();
        }
    }
}
