/*
 * Text encoding of the encrypted strings kept in the licence state file and sent to the
 * activation server: the UTF-8 bytes in the project's CodexCryptoString form
 * ("codex:s::<length>:<hex>"). DecodeString gives "" for anything that is not in that form.
 */
using VELROVIK.Codex.Cryptography;

namespace VELROVIK.Codex.Codex365.CodexLicense.Cryptography
{
    public static class CodexCryptoStringEncoder
    {
        public static string EncodeString(string text)
        {
            return new CodexCryptoString(System.Text.Encoding.UTF8.GetBytes(text), CodexEncryptionAlgorithms.AES256).ToString();
        }

        public static string DecodeString(string encoded)
        {
            try
            {
                return System.Text.Encoding.UTF8.GetString(new CodexCryptoString(encoded.Trim()).GetBytes());
            }
            catch
            {
                return "";
            }
        }
    }
}
