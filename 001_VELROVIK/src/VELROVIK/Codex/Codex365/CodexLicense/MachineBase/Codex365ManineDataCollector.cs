/*
 * Collects the descriptive machine data sent with an activation request (the server records it
 * next to the activation): machine name, operating system, processor count and the client version.
 */
namespace VELROVIK.Codex.Codex365.CodexLicense.MachineBase
{
    public class Codex365MachineData
    {
        public string machine_name { get; set; }
        public string os_version { get; set; }
        public int processor_count { get; set; }
        public string client_version { get; set; }
    }

    public static class Codex365ManineDataCollector
    {
        public static Codex365MachineData CollectData()
        {
            return new Codex365MachineData
            {
                machine_name = Environment.MachineName,
                os_version = Environment.OSVersion.VersionString,
                processor_count = Environment.ProcessorCount,
                client_version = typeof(Codex365ManineDataCollector).Assembly.GetName().Version.ToString(),
            };
        }
    }
}
