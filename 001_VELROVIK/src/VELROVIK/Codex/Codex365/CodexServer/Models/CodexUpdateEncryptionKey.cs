/*
 * Internal twin of CodexUpdateEncryptionKeyModel, with the same four properties: id, message,
 * status code and key string.
 */
namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    class CodexUpdateEncryptionKey
    {
        public System.Guid id { get; set; }
        public string Message { get; set; }
        public int CodexResponseStatus { get; set; }
        public string UpdateEncryptionKey { get; set; }
    }
}
