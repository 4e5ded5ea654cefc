/*
 * Wraps an already-zipped attachment file into a package with the same on-disk layout as a
 * document package: a 40-byte header followed directly by the encrypted bytes. Creation encrypts
 * the source file as it is, without re-zipping or adding a digest entry, and writes its
 * intermediate files beside the source. Extraction reuses the base class's prefix check, header
 * reader and body splitter. It then decrypts with the key selected by the App and Content stored
 * in the header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Cryptography.CodexSafeModule;

namespace Codex.Codex365.CodexDocumetPackage
{
    public class CodexAttachementPackage : CodexDocumentPackage
    {
        /// <summary>
        /// The base constructor has already computed and created a temporary directory in the same
        /// way. This body recomputes the path from a later tick count and creates it if missing,
        /// leaving _TemporaryDir pointing at this second directory, which ExtractAttachements uses
        /// for its scratch file.
        /// </summary>
        public CodexAttachementPackage() : base()
        {
            _TemporaryDir = Environment.GetEnvironmentVariable("TEMP");
            _TemporaryDir = _TemporaryDir + "\\CI" + DateTime.Now.Ticks.ToString();
            if (!Directory.Exists(_TemporaryDir))
            {
                Directory.CreateDirectory(_TemporaryDir);
            }
        }

        public int CreateAttachementPackage(string SourceZipFile, string CodexAttachemetsPackageFile, CDPApplication application)
        {
            if (!File.Exists(SourceZipFile))
                throw new FileNotFoundException("Attachemets Source not found " + Path.GetFileName(SourceZipFile));
           

            //Encrypt package
            CDPKeys cdpkeys = new CDPKeys();
            CodexCDPEncryption ce = new CodexCDPEncryption();
            // Intermediate names derive from the source path. For C:\data\att.zip, the encrypted
            // body goes to C:\data\att.encpcat and the header to C:\data\att.cdph. Their
            // concatenation goes to C:\data\att.cdcat, which is then copied over the requested
            // output path.
            string encryptedFile = Path.ChangeExtension(SourceZipFile, ".encpcat");
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile);
            // Offset is passed by reference, and whatever value the encryptor leaves in it is
            // stored in the header, because decryption is later handed that same header value.
            byte offset = 9;
            int res = ce.IDEAEncryptRaw(SourceZipFile, encryptedFile, cdpkeys.GetCDPKey((int)application, (int)CDPContentType.Attachemets), ref offset);
            FileInfo encinfo = new FileInfo(encryptedFile);

            if (res != 0)
                throw new Exception("Codex Encryption Exception");
            //Create Header
            CodexDocumentPackageHeder header = new CodexDocumentPackageHeder();
            header.Offset = offset;
            header.CDPDate = DateTime.Now.Ticks;
            header.EncryptedPackageSize = encinfo.Length;
            header.HeaderControlSum = header.ControlSum();
            header.App = (int)application;
            header.Content = (int)CDPContentType.Attachemets;
            //Write header
            string headerfile = Path.ChangeExtension(SourceZipFile, ".cdph");
            using (Stream Source = File.Open(headerfile, FileMode.Create))
            {
                using (BinaryWriter bw = new BinaryWriter(Source))
                {
                    header.Write(bw);
                }
                Source.Close();
            }
            //Write Output
            string[] SourceFiles = new string[] { headerfile, encryptedFile };
            string pkg = Path.ChangeExtension(SourceZipFile, ".cdcat");
            using (Stream target = File.Create(pkg))
            {
                foreach (string SourceFile1 in SourceFiles)
                {
                    using (Stream source = File.OpenRead(SourceFile1))
                    {
                        source.CopyTo(target);
                    }
                }

            }

            //finalize
            if (File.Exists(headerfile)) File.Delete(headerfile);
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile);
            File.Copy(pkg, CodexAttachemetsPackageFile, true);

            return 0;
        }

        public void ExtractAttachements(string CodexAttachemetsPackageFile, string ExtractedCodexAttachemetsFile)
        {
            if (!File.Exists(CodexAttachemetsPackageFile))
                throw new FileNotFoundException("Attachements Source not found " + Path.GetFileName(CodexAttachemetsPackageFile));
            if (!this.VerifyifCDP(CodexAttachemetsPackageFile))
                throw new Exception("Not a Codex Document Package " + Path.GetFileName(CodexAttachemetsPackageFile));

            CodexDocumentPackageHeder header = this.GetHeader(CodexAttachemetsPackageFile);

            // The scratch body is named after the package, for example files.cdcat becomes
            // files.enc in the temporary directory.
            string encryptedFile = Path.Combine(_TemporaryDir, Path.ChangeExtension(Path.GetFileName(CodexAttachemetsPackageFile), "enc"));
            this.ExtractEncryptedBody(CodexAttachemetsPackageFile, encryptedFile);

            // The finally block deletes the scratch body whether the size check throws, decryption
            // throws, or everything succeeds.
            try
            {
            FileInfo encinfo = new FileInfo(encryptedFile);
            if (encinfo.Length != header.EncryptedPackageSize)
                throw new Exception("Broken File Codex Document Package " + Path.GetFileName(CodexAttachemetsPackageFile));


            CodexCDPEncryption ce = new CodexCDPEncryption();
            CDPKeys cdPKeys = new CDPKeys();
            ce.IDEADecryptRaw(encryptedFile, ExtractedCodexAttachemetsFile, cdPKeys.GetCDPKey(header.App, header.Content), header.Offset);
            }
            finally
            {
                CodexFile.DeleteIfExists(encryptedFile);
            }
        }
    }
}
