/*
 * Pairs a CodexR4UpdateServerInfo result with a ConnectedToServer string.
 */
namespace VELROVIK.Codex.Codex365.CodexServer.models
{
    public class CodexR4UpdateServerInfoV2
    {
        public CodexR4UpdateServerInfo Result { get; set; }
        public string ConnectedToServer { get; set; }
    }
}
