/*
 * AES-256-CBC wrapper for the licence state file and the activation messages. The key is taken as
 * given when it is 16, 24 or 32 bytes long, otherwise as the SHA-256 of its bytes; a string key is
 * used as its UTF-8 bytes. The IV is derived from the key, so the same text and key always give
 * the same ciphertext (VerifyPIN compares ciphertexts). Ciphertext travels as base64.
 */
using System.Security.Cryptography;
using System.Text;

namespace VELROVIK.Codex.Codex365.CodexLicense.Cryptography
{
    public class CodexCryptoAESJsonKey
    {
        public string EncryptString(string plainText, string key) => EncryptString(plainText, Encoding.UTF8.GetBytes(key));

        public string DecryptString(string cipherText, string key) => DecryptString(cipherText, Encoding.UTF8.GetBytes(key));

        public string EncryptString(string plainText, byte[] key)
        {
            using (var aes = Create(key))
            using (var enc = aes.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string DecryptString(string cipherText, byte[] key)
        {
            using (var aes = Create(key))
            using (var dec = aes.CreateDecryptor())
            {
                var data = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }

        static Aes Create(byte[] key)
        {
            if (key == null || key.Length == 0) { throw new CryptographicException("empty key"); }
            byte[] k = (key.Length == 16 || key.Length == 24 || key.Length == 32) ? key : SHA256.Create().ComputeHash(key);
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = k;
            aes.IV = SHA256.Create().ComputeHash(k).Take(16).ToArray();
            return aes;
        }
    }
}
