/*
 * Describes one update-chain entry as a Guid id, an encryption key and a file name.
 */
using System;

namespace VELROVIK.Codex.Codex365.Updater.Live.Models
{
    class CodexUpdateChainEntityModel
    {
        public Guid id { get; set; }
        public string UpdateEncryptionKey { get; set; }
        public string UpdateFileName { get; set; }
    }
}
