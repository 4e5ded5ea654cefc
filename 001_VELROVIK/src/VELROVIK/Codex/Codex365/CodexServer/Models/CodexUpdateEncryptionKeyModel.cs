/*
 * Holds an id, message, status code and key string; its namespace ends in lowercase models, which
 * C# treats as separate from Models.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexServer.models
{
    public class CodexUpdateEncryptionKeyModel
    {
        public System.Guid id { get; set; }
        public string Message { get; set; }
        public int CodexResponseStatus { get; set; }
        public string UpdateEncryptionKey { get; set; }
    }
}
