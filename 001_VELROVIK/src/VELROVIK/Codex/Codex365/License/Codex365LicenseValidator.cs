/*
 * Checks the product licence file 365.CodexLicense. The file is JSON: the product name, the
 * licence type code, the licensee, the issue date, the id of the signing key and an RSA signature
 * (hex) over the other fields. A file is valid for a kind only when it names that kind's type code
 * and its RSA SHA-512 PKCS#1 signature verifies against the product's public key with that id in
 * CodexRSAPublicEntryCodexSSLRange (key blob layout as in ActivationManager). Any missing field,
 * unknown key id, unreadable file or failed verification gives false.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Calnero.KeyRepository.Base;
using Calnero.KeyRepository.Book.CodexSSL;
using VELROVIK.Codex.Cryptography;

namespace VELROVIK.Codex.Codex365.License
{
    public class Codex365LicenseFileContent
    {
        public string product { get; set; }
        public int license_type { get; set; }
        public string licensee { get; set; }
        public string issued { get; set; }
        public string singanture_id { get; set; }
        public string singanture { get; set; }

        /// <summary>
        /// The signed text: the fields in a fixed order, separated by '|'.
        /// </summary>
        public string ToSignatureString()
        {
            return product + "|" + license_type.ToString() + "|" + licensee + "|" + issued;
        }
    }

    public class Codex365LicenseValidator
    {
        public bool ValidateLicense(string path, Codex365LicenseKind kind)
        {
            Codex365LicenseFileContent lic;
            try
            {
                lic = JsonSerializer.Deserialize<Codex365LicenseFileContent>(File.ReadAllText(path));
            }
            catch
            {
                return false;
            }
            if (lic == null || kind == null) { return false; }
            if (lic.product != "Codex365") { return false; }
            if (lic.license_type != kind.LicenseType) { return false; }
            if (string.IsNullOrEmpty(lic.singanture_id) || string.IsNullOrEmpty(lic.singanture)) { return false; }

            var pid = lic.singanture_id.ToLower().Trim();
            CodexRSAPublicEntry entry = new CodexRSAPublicEntryCodexSSLRange().KeyList
                                            .Where(w => w.FootPrint == pid).FirstOrDefault();
            if (entry == null || entry.PublicKey == null || entry.PublicKey.Length < 270) { return false; }

            try
            {
                byte[] hash;
                using (SHA512 sha512 = SHA512.Create())
                {
                    hash = sha512.ComputeHash(Encoding.UTF8.GetBytes(lic.ToSignatureString()));
                }
                var mod = new byte[256];
                var exp = new byte[3];
                Array.Copy(entry.PublicKey, 9, mod, 0, 256);
                Array.Copy(entry.PublicKey, 267, exp, 0, 3);
                using (RSA rsa = RSA.Create())
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = mod, Exponent = exp });
                    return rsa.VerifyHash(hash, CodexHashCalculation.HexStringToByteArray(lic.singanture),
                                          HashAlgorithmName.SHA512, RSASignaturePadding.Pkcs1);
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
