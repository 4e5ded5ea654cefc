/*
 * Has the same shape as CodexUpdateEncryptionKey, declared in the lowercase models namespace and
 * holding the key as a string.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexServer.models
{
    public class CodexUpdateEncryptionKeyModel
    {
        public Guid id { get; set; }
        public string Message { get; set; }
        public Int32 CodexResponseStatus { get; set; }
        public string UpdateEncryptionKey { get; set; }
    }
}
