using Codex365InternalDataAccess.Interfaces;
using System;
using System.Net.Http;
using System.Text.Json;

namespace Codex.Codex365.DataAccess
{
    public class CodexServiceIdentificationServicesFactory
    {
        /// <summary>
        /// This method is private and static, so it can only be reached from inside this class.
        /// </summary>
        static ICodexServiceIdentificationServices CodexServiceIdentificationServices(int impl, HttpClient httpclient)
        {
            if (impl == Codex365DataAccessImplementation.REST)
            {
                return new CodexServiceIdentificationServicesREST(httpclient);
            }
            throw new NotImplementedException();
        }
    }
}
