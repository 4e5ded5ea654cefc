/*
 * Encryption algorithm choices for protected files: default, AES-128 or AES-256.
 */
using System.Security.Cryptography;

namespace VELROVIK.Codex.Cryptography
{
    public enum CodexEncryptionAlgorithms
    {
        Default = 0,
        AES128 = 1,
        AES256 = 2,
    }
}
