/*
 * Builds file paths for cached and temporary document files, picks the main document entry name
 * for each application and decrypts CDS document data. Paths are joined with a backslash and named
 * prefix_Id. The application number 2, 1 or 0 selects both the decryption key and the entry name.
 */
using System;

using VELROVIK.Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.ViewModels;
using VELROVIK.Codex.Codex365.CodexHelpers;

using System.Text.Json;
using System.Linq.Expressions;


using System.Runtime.InteropServices;

using VELROVIK.Codex.Cryptography.CodexSafeModule;

namespace VELROVIK.Codex.Codex365.ClientDocument
{
    public class CodexClientDocument
    {

        /// <summary>
        /// E.g. prefix "doc" and Id 42 give the private settings directory followed by
        /// \cashe\doc_42; the directory itself is not created here.
        /// </summary>
        internal static string GetTempFileName_forConversionCashe(string prefix, int Id)
        {
            return DirectoryConfiguration.Instance.Codex365PrivateSettingsDir +
                    "\\cashe\\" + prefix + "_" + Id.ToString();
        }

        internal static string GetTempFileName(string prefix, int Id)
        {
            return DirectoryConfiguration.Instance.CodexTemporaryDirectory +
                "\\" + prefix + "_" + Id.ToString();
        }

        /// <summary>
        /// Returns only the leading backslash and name, e.g. \doc_42, for appending to a directory
        /// the caller chooses.
        /// </summary>
        internal static string GetTempFileNameOnly(string prefix, int Id)
        {
            return "\\" + prefix + "_" + Id.ToString();
        }

        /// <summary>
        /// Any application number other than 0 or 1 decrypts with the key used for 2, so an
        /// unexpected number does not throw here.
        /// </summary>
        internal static byte[] DecryptCDS(byte[] data, int application)
        {
            var privatekey = "CDS_KEY_CODEX_PLACEHOLDER";

            if (application == 2)
            {
                privatekey = "CDS_KEY_CODEX_PLACEHOLDER";
            }

            if (application == 1)
                privatekey = "CDS_KEY_CODIFICATION_PLACEHOLDER";

            if (application == 0)
                privatekey = "CDS_KEY_LAWANALYSIS_PLACEHOLDER";

            var idea = new CodexCryptoIDEAEncryption();
            var data_out = idea.IDEADecrypt(data, privatekey);

            return data_out;
        }


        /// <summary>
        /// Returns i.txt, D.RTF or C.RTF for 2, 1 and 0, and throws NotImplementedException for
        /// anything else.
        /// </summary>
        internal static string GetMainDocZipFileName(int application)
        {
            if (application == 2)   // CODEX
                return "i.txt";
            if (application == 1)   // CODIF
                return "D.RTF";
            if (application == 0)   // LawAnalisys
                return "C.RTF";
            throw new System.NotImplementedException("TTT");

        }
    }
}
