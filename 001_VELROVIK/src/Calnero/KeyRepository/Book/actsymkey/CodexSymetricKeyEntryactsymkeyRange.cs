/*
 * The product's book of symmetric keys for activation messages (found by footprint). The book
 * holds no key, so no request can be encrypted and no reply decrypted.
 */
using Codex.Internal.CodeGeneration.Base;

namespace Calnero.KeyRepository.Book.actsymkey
{
    internal class CodexSymetricKeyEntryactsymkeyRange
    {
        public List<CodexSymetricKeyEntry> KeyList { get; set; } = new List<CodexSymetricKeyEntry>();
    }
}
