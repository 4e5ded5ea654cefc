/*
 * Carries an update encryption key as text, together with a process id, a message and a response
 * status.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    public class CodexUpdateEncryptionKey
    {
        public Guid id { get; set; }
        public string Message { get; set; }
        public Int32 CodexResponseStatus { get; set; }
        public String UpdateEncryptionKey { get; set; }
    }
}
