/*
 * Builds and opens encrypted document packages. CreatePackage zips the source document, under a
 * fixed entry name chosen by content type, together with a SHA-512 hex digest of it. It then
 * encrypts the zip with a key from CDPKeys and writes a 40-byte CodexDocumentPackageHeder followed
 * by the encrypted bytes. The three extract methods check the prefix and read the header, then
 * copy everything after it into the temporary directory and compare its length with the header's
 * size field. They then decrypt to a zip, unzip the document and optionally compare its digest
 * with the stored one.
 */
namespace Codex.Codex365.CodexDocumetPackage
{
    using System;
    using System.IO;
    using VELROVIK.Codex.Codex365;
    using VELROVIK.Codex.Cryptography.CodexSafeModule;

    public class CodexDocumentPackage
    {
        public CodexDocumentPackageHeder Header { get; set; }
        /// <summary>
        /// Per-instance scratch directory. Several names inside it are fixed (document.sha256) or
        /// derived from the package file name, so two operations sharing an instance, or two
        /// packages with the same file name, reuse the same scratch paths.
        /// </summary>
        protected string _TemporaryDir;


        public CodexDocumentPackage()
        {
            // If TEMP is not set, the null result concatenates as an empty string, giving a path
            // of \CI followed by the tick count, rooted on the current drive. The backslash
            // separator is written out literally.
            _TemporaryDir = Environment.GetEnvironmentVariable("TEMP");
            _TemporaryDir = _TemporaryDir + "\\CI" + DateTime.Now.Ticks.ToString();
            if (!Directory.Exists(_TemporaryDir))
            {
                Directory.CreateDirectory(_TemporaryDir);
            }
        }

        /// <summary>
        /// The returned name is the entry name inside the zip. CreatePackage stores the document
        /// under it, and the extract methods look it up from the header's Content, so a content-2
        /// package holds document.pdf. Content types other than 1 to 4 throw here, so creating or
        /// extracting them fails even though CDPKeys has keys for 5 and 6.
        /// </summary>
        protected string GetFileName(int cdpContentType)
        {
            switch (cdpContentType)
            {
                case 1: return "document.docx";
                case 4:
                    {
                        return "document.odt";
                    }
                case 2:
                    {
                        return "document.pdf";
                    }
                case 3:
                    {
                        return "document.rtf";
                    }
                default:
                    {
                        throw new System.NotImplementedException("cdpContentType");
                    }
            }
        }

        public int CreatePackage(string SourceFile, string CodexPackagePath, CDPApplication application, CDPContentType cdpContentType)
        {
            if (!File.Exists(SourceFile))
                throw new FileNotFoundException("Document Source not found " + Path.GetFileName(SourceFile));
            //calculate hash
            string hash = this.CalculateSHA512(SourceFile);
            // The digest is lowercase SHA-512 hex stored under the name document.sha256. The
            // extract methods look the entry up by that exact name, so both sides must keep it
            // identical.
            string hashfile = Path.Combine(_TemporaryDir, "document.sha256");
            File.WriteAllText(hashfile, hash);
            //create zip
            string z = Path.Combine(_TemporaryDir, Path.ChangeExtension(Path.GetFileName(SourceFile), "zip"));
            if (File.Exists(z)) File.Delete(z);
            CodexZip.Zip(z, this.GetFileName((int)cdpContentType), SourceFile);
            CodexZip.Zip_Add(z, "document.sha256" ,hashfile);
            File.Delete(hashfile);
            

            //Encrypt package
            CDPKeys cdpkeys = new CDPKeys();
            CodexCDPEncryption ce = new CodexCDPEncryption();
            string encryptedFile = Path.ChangeExtension(z, ".encpe");
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile);
            // Offset starts at 9 and is passed by reference. The value the encryptor leaves in it
            // goes into the header, and the extract methods hand it back to the decryptor.
            byte offset = 9;
            int res = ce.IDEAEncryptRaw(z, encryptedFile, cdpkeys.GetCDPKey((int)application, (int)cdpContentType), ref offset);
            FileInfo encinfo = new FileInfo(encryptedFile);
            // The plain zip is removed before the result code is examined, so it is not left
            // behind by a failed encryption either.
            if (File.Exists(z))
                File.Delete(z);

            if (res != 0)
                throw new Exception("Codex Encryption Exception");
            //Create Header
            CodexDocumentPackageHeder header = new CodexDocumentPackageHeder();
            header.Offset = offset;
            header.CDPDate = DateTime.Now.Ticks;
            header.EncryptedPackageSize = encinfo.Length;
            header.HeaderControlSum = header.ControlSum();
            header.App = (int)application;
            header.Content = (int)cdpContentType;
            //Write header
            string headerfile = Path.ChangeExtension(z, ".cdph");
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
            string pkg = Path.ChangeExtension(z, ".cdp");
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
            File.Copy(pkg, CodexPackagePath, true);
            if (File.Exists(pkg)) File.Delete(pkg);

            return 0;
        }

        protected void ExtractEncryptedBody(string Infilename, string Outfilename)
        {
            // Everything past the first 40 bytes is the body. A 1,064-byte package yields a
            // 1,024-byte file, which callers then compare with the header's EncryptedPackageSize.
            int ofs = CodexDocumentPackageHeder.GetHeaderSize();
            using (FileStream inFile = File.OpenRead(Infilename))
            using (FileStream outFile = File.Create(Outfilename))
            {
                inFile.Seek(ofs, SeekOrigin.Begin);
                inFile.CopyTo(outFile);
            }
        }

        /// <summary>
        /// Writes the document to ExtractPath under its fixed entry name, such as
        /// ExtractPath\document.docx for content 1, replacing any existing file. When pCheckHash is
        /// false, the stored digest is never read.
        /// </summary>
        public void ExtractPackage(string CodexPackageSourceFile, string ExtractPath, bool pCheckHash = false)
        {
            if (!File.Exists(CodexPackageSourceFile))
                throw new FileNotFoundException("Document Source not found " + Path.GetFileName(CodexPackageSourceFile));
            if (!this.VerifyifCDP(CodexPackageSourceFile))
                throw new Exception("Not a Codex Document Package " + Path.GetFileName(CodexPackageSourceFile));

            CodexDocumentPackageHeder header = this.GetHeader(CodexPackageSourceFile);

            string encryptedFile = Path.Combine(_TemporaryDir, Path.ChangeExtension(Path.GetFileName(CodexPackageSourceFile), "enc"));
            this.ExtractEncryptedBody(CodexPackageSourceFile, encryptedFile);

            FileInfo encinfo = new FileInfo(encryptedFile);
            // A body length that differs from the size recorded at creation means the package was
            // cut or extended, so the scratch copy is removed before throwing.
            if (encinfo.Length != header.EncryptedPackageSize)
            {
                File.Delete(encryptedFile);
                throw new Exception("Broken File Codex Document Package " + Path.GetFileName(CodexPackageSourceFile));
            }


            //UnEncrypt
            CodexCDPEncryption ce = new CodexCDPEncryption();
            string decryptedZip = Path.ChangeExtension(encryptedFile, ".zip");
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);

            CDPKeys cdPKeys = new CDPKeys();
            // The key comes from the header's App and Content, not from any caller argument. A
            // package therefore opens only while CDPKeys returns the same string for that pair as
            // at creation.
            ce.IDEADecryptRaw(encryptedFile, decryptedZip, cdPKeys.GetCDPKey(header.App, header.Content), header.Offset);
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile) ;
            //Unzip
            string documentname = Path.Combine(ExtractPath, this.GetFileName(header.Content));
            if (File.Exists(documentname))
                File.Delete(documentname);
            CodexZip.UnZip(decryptedZip, this.GetFileName(header.Content), documentname);
            //check key
            if (pCheckHash)
            {
                CodexZip.UnZip(decryptedZip, "document.sha256" , Path.Combine(_TemporaryDir,  "document.sha256"));
                string hash = File.ReadAllText( Path.Combine(_TemporaryDir, "document.sha256"));
                File.Delete(Path.Combine(_TemporaryDir, "document.sha256"));
                // The stored text is trimmed, then compared ordinally and case-sensitively with a
                // fresh lowercase digest of the extracted file. On mismatch the zip is deleted and
                // an exception thrown, but the extracted document stays at its destination.
                if (hash.Trim() != CalculateSHA512(documentname))
                {
                    if (File.Exists(decryptedZip))
                    {
                        File.Delete(decryptedZip);
                    }
                    throw new Exception("Document in Codex Document Package Corrupted " + Path.GetFileName(CodexPackageSourceFile));
                }
            }
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);
        }
        /// <summary>
        /// Follows the same steps as ExtractPackage, but the caller gives the full output path.
        /// File.Exists returns false for null, so a null source path surfaces as
        /// FileNotFoundException.
        /// </summary>
        public void ExtractPackageWithSpecificName(string? codexPackageSourceFile, string? extractedDocumentFileName, bool pCheckHash = false)
        {
            if (!File.Exists(codexPackageSourceFile))
                throw new FileNotFoundException("Document Source not found " + Path.GetFileName(codexPackageSourceFile));
            if (!this.VerifyifCDP(codexPackageSourceFile))
                throw new Exception("Not a Codex Document Package " + Path.GetFileName(codexPackageSourceFile));

            CodexDocumentPackageHeder header = this.GetHeader(codexPackageSourceFile);

            string encryptedFile = Path.Combine(_TemporaryDir, Path.ChangeExtension(Path.GetFileName(codexPackageSourceFile), "enc"));
            this.ExtractEncryptedBody(codexPackageSourceFile, encryptedFile);

            FileInfo encinfo = new FileInfo(encryptedFile);
            if (encinfo.Length != header.EncryptedPackageSize)
            {
                File.Delete(encryptedFile);
                throw new Exception("Broken File Codex Document Package " + Path.GetFileName(codexPackageSourceFile));
            }


            //UnEncrypt
            CodexCDPEncryption ce = new CodexCDPEncryption();
            string decryptedZip = Path.ChangeExtension(encryptedFile, ".zip");
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);

            CDPKeys cdPKeys = new CDPKeys();
            ce.IDEADecryptRaw(encryptedFile, decryptedZip, cdPKeys.GetCDPKey(header.App, header.Content), header.Offset);
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile);
            // Unzip
            string documentname = extractedDocumentFileName;
            if (File.Exists(documentname))
                File.Delete(documentname);
            CodexZip.UnZip(decryptedZip, this.GetFileName(header.Content), documentname);
            //check key
            if (pCheckHash)
            {
                // Path.Combine returns its second argument when that argument is rooted. So for an
                // absolute output such as C:\out\a.pdf, the digest is unzipped to
                // C:\out\a.pdf.document.sha256 beside the document rather than into the temporary
                // directory, and it is deleted right after reading.
                string hashz = extractedDocumentFileName + ".document.sha256";
                CodexZip.UnZip(decryptedZip, "document.sha256", Path.Combine(_TemporaryDir, hashz));
                string hash = File.ReadAllText(Path.Combine(_TemporaryDir, hashz));
                File.Delete(Path.Combine(_TemporaryDir, hashz));
                if (hash.Trim() != CalculateSHA512(documentname))
                {
                    if (File.Exists(decryptedZip))
                    {
                        File.Delete(decryptedZip);
                    }
                    throw new Exception("Document in Codex Document Package Corrupted " + Path.GetFileName(codexPackageSourceFile));
                }
            }
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);
        }

        /// <summary>
        /// Returns a bare name of 32 lowercase hex characters plus .tmp, not a full path. The loop
        /// redraws until no such file exists in _TemporaryDir, so callers must combine the name
        /// with that directory themselves.
        /// </summary>
        protected string GettempFilename()
        {
            string filename = Guid.NewGuid().ToString().Replace("-", "").ToLower() + ".tmp";
            while (File.Exists(Path.Combine(this._TemporaryDir, filename)))
            {
                filename = Guid.NewGuid().ToString().Replace("-", "").ToLower() + ".tmp";
            }
            return filename;
        }
        /// <summary>
        /// Matches ExtractPackageWithSpecificName, except that the digest entry always goes to
        /// document.sha256 in the temporary directory.
        /// </summary>
        internal void ExtractContent(string CodexPackageSourceFile, string ExtractFilename, bool pCheckHash = false)
        {
            if (!File.Exists(CodexPackageSourceFile))
                throw new FileNotFoundException("Document Source not found " + Path.GetFileName(CodexPackageSourceFile));
            if (!this.VerifyifCDP(CodexPackageSourceFile))
                throw new Exception("Not a Codex Document Package " + Path.GetFileName(CodexPackageSourceFile));

            CodexDocumentPackageHeder header = this.GetHeader(CodexPackageSourceFile);

            string encryptedFile = Path.Combine(_TemporaryDir, Path.ChangeExtension(Path.GetFileName(CodexPackageSourceFile), "enc"));
            this.ExtractEncryptedBody(CodexPackageSourceFile, encryptedFile);

            FileInfo encinfo = new FileInfo(encryptedFile);
            if (encinfo.Length != header.EncryptedPackageSize)
            {
                File.Delete(encryptedFile);
                throw new Exception("Broken File Codex Document Package " + Path.GetFileName(CodexPackageSourceFile));
            }


            //UnEncrypt
            CodexCDPEncryption ce = new CodexCDPEncryption();
            string decryptedZip = Path.ChangeExtension(encryptedFile, ".zip");
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);

            CDPKeys cdPKeys = new CDPKeys();
            ce.IDEADecryptRaw(encryptedFile, decryptedZip, cdPKeys.GetCDPKey(header.App, header.Content), header.Offset);
            if (File.Exists(encryptedFile)) File.Delete(encryptedFile);
            // Unzip
            string documentname = ExtractFilename;
            if (File.Exists(documentname))
                File.Delete(documentname);
            CodexZip.UnZip(decryptedZip, this.GetFileName(header.Content), documentname);
            //check key
            if (pCheckHash)
            {
                CodexZip.UnZip(decryptedZip, "document.sha256", Path.Combine(this._TemporaryDir, "document.sha256"));
                string hash = File.ReadAllText(Path.Combine(this._TemporaryDir, "document.sha256"));
                File.Delete(Path.Combine(_TemporaryDir, "document.sha256"));
                if (hash.Trim() != CalculateSHA512(documentname))
                {
                    if (File.Exists(decryptedZip))
                    {
                        File.Delete(decryptedZip);
                    }
                    throw new Exception("Document in Codex Document Package Corrupted " + Path.GetFileName(CodexPackageSourceFile));
                }
            }
            if (File.Exists(decryptedZip)) File.Delete(decryptedZip);
        }

        protected string CalculateSHA512(string filename)
        {
            using (System.Security.Cryptography.SHA512 sha512 = System.Security.Cryptography.SHA512.Create())
            {
                using (FileStream stream = File.OpenRead(filename))
                {
                    byte[] hashBytes = sha512.ComputeHash(stream);
                    // The 64 digest bytes become 128 lowercase hex characters once the dashes
                    // BitConverter inserts are removed.
                    string hash = BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant().Trim();

                    return hash;
                }
            }
        }

        protected bool CheckHeader(CodexDocumentPackageHeder header)
        {
            // Only the three prefix bytes are compared; version, App, Content and size are not
            // checked here.
            if (header.HeaderPerfix[0] == 67 &&
                header.HeaderPerfix[1] == 68 &&
                header.HeaderPerfix[2] == 80)
                return true;
            return false;
        }

        public bool VerifyifCDP(string FileName)
        {
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    CodexDocumentPackageHeder header = new CodexDocumentPackageHeder();
                    // Any exception while reading or checking yields false, so a file shorter than
                    // the 40-byte header is reported as not a package. The file is opened outside
                    // the try, so a missing file still throws.
                    try
                    {
                        header.Read(br);
                        return this.CheckHeader(header);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
        }

        public void ReadHeader(string FileName)
        {
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    CodexDocumentPackageHeder header = new CodexDocumentPackageHeder();
                    header.Read(br);

                    // Header is set only here. GetHeader, which the extract methods use, returns a
                    // fresh object and leaves Header as the last ReadHeader call set it.
                    this.Header = header.DeepCopy();
                }
            }
        }

        /// <summary>
        /// Reads only the first 40 bytes and, unlike VerifyifCDP, lets an exception from a short
        /// file reach the caller.
        /// </summary>
        public CodexDocumentPackageHeder GetHeader(string FileName)
        {
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    CodexDocumentPackageHeder header = new CodexDocumentPackageHeder();
                    header.Read(br);
                    return header;
                }
            }
        }
    }
}
