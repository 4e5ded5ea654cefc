/*
 * Checks that update-server info was signed with the key in a bundled certificate and names the
 * URL the caller expected. The fields are joined into one string, hashed with SHA-1 and checked
 * against the Base64 signature, and any exception leaves the result false.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using VELROVIK.Codex.Codex365.CodexServer.models;

namespace VELROVIK.Codex.Codex365.Updater.Live.WebClient
{
    class Secuirty
    {
        public bool VerifyUpdateServerFootPrint(CodexR4UpdateServerInfo info, string pURL)
        {
            bool verified = false;

            // Fields are joined with no separator in this fixed order, so the signer must build
            // exactly the same string; numbers use their default ToString form.
            string data = info.Version.Trim()
                              + info.MajorVersion.ToString().Trim()
                              + info.MinorVersion.ToString().Trim()
                              + info.Revision.ToString().Trim()
                              + info.ProductCode.ToString()
                              + info.URL.ToString();

            String sig = info.Signature;

            try
            {

                X509Certificate2 _x509 = new X509Certificate2(UpdateWebSiteCertificate.data);
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)_x509.PublicKey.Key;


                SHA1Managed sha1 = new SHA1Managed();
                UTF8Encoding encoding = new UTF8Encoding();

                byte[] rgbHash = encoding.GetBytes(data);
                byte[] hash = sha1.ComputeHash(rgbHash);
                byte[] sigbytes = Convert.FromBase64String(sig);
                bool signatureValid = rsa.VerifyHash(hash, CryptoConfig.MapNameToOID("SHA1"), sigbytes);

                // The URL comparison ignores case and surrounding spaces, and runs only once the
                // signature has passed.
                verified = signatureValid && info.URL.Trim().ToUpper() == pURL.Trim().ToUpper();
            }
            catch
            {
            }

            return verified;
        }


    }
}
