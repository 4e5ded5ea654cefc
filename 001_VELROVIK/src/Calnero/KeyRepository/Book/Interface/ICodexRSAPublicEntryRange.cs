/*
 * Contract for a type that exposes a settable list of RSA public key entries.
 */
using Calnero.KeyRepository.Base;

namespace Calnero.KeyRepository.Book.Interface
{
    internal interface ICodexRSAPublicEntryRange
    {
        List<CodexRSAPublicEntry> KeyList { get; set; }
    }
}
