/*
 * Declares URI-based service checks: one synchronous connection check and three asynchronous
 * queries, each giving only a true-or-false answer.
 */
using System;
using System.Threading.Tasks;

namespace Codex.Codex365.DataAccess
{
    public interface ICodexServiceIdentificationServices
    {
        bool CheckConnectionAndFingerPrint(String uri);
        Task<bool> GetCodexFingerPrint(String uri);
        Task<bool> IsMyAPISupported(String uri);

        Task<bool> GetHealthStatus(String uri);

    }
}
