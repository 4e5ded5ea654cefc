using System;
using System.Net.Http;

namespace Codex.Codex365.DataAccess
{
    public class CodexGlobalProxyClientRESTFactory
    {
        public static ICodexGlobalProxyClient GetCodexGlobalProxyClientRESTFactory(int impl)
        {
            if (impl == Codex365DataAccessImplementation.REST)
            {
                return new CodexGlobalProxyClientREST();
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// The HttpClient argument is not used; the returned client still needs ConfigureEndPiont
        /// before use.
        /// </summary>
        public static ICodexGlobalProxyClient GetCodexGlobalProxyClientRESTFactory(int impl, HttpClient httpclient)
        {
            if (impl == Codex365DataAccessImplementation.REST)
            {
                return new CodexGlobalProxyClientREST();
            }
            throw new NotImplementedException();
        }
    }
}
