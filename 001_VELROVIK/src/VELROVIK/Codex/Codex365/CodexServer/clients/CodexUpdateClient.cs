/*
 * Probes whether an address answers by opening a read stream to it.
 */
namespace VELROVIK.Codex.Codex365.CodexServer.clients
{
    class CodexUpdateClient
    {

        static bool CheckForConnectionOnAddress(string pAdress)
        {
            try
            {
                using (var client = new System.Net.WebClient())
                using (var stream = client.OpenRead(pAdress))
                {
                    // Opening the stream is the whole test; no body is read before both are
                    // disposed.
                    return true;
                }
            }
            catch
            {
                // Any exception counts as unreachable, whatever its cause.
                return false;
            }


        }
    }


}
