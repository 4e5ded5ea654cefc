/*
 * The product's book of RSA public keys that licence files, activation replies and validation
 * records are checked against. The book holds no key, so no signature verifies.
 */
using Calnero.KeyRepository.Base;
using Calnero.KeyRepository.Book.Interface;

namespace Calnero.KeyRepository.Book.CodexSSL
{
    internal class CodexRSAPublicEntryCodexSSLRange : ICodexRSAPublicEntryRange
    {
        public List<CodexRSAPublicEntry> KeyList { get; set; } = new List<CodexRSAPublicEntry>();
    }
}
