/*
 * Rebuilds one stored document for the document service. It fetches the main or history record for
 * the chosen application, decrypts the stored payload into a zip, extracts the RTF body, and
 * converts it to DOCX and PDF with a footer built from the document's date, author, type and
 * number. It then wraps both files as packages, SHA-512 hashes them together with the link data,
 * and posts the model to the main or history reconvert call. Process drives this path. The private
 * steps share state through fields and must run in its order, because each one reads the file
 * names and records set by the step before.
 */
using System;
using System.Linq;
using System.IO;
using VELROVIK.Codex.Cryptography.CodexSafeModule;
using Codex.Codex365.CodexDocumetPackage;
using System.Security.Cryptography;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using Codex365.LinkRepository;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;
using Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.Document;
using VELROVIK.Codex.Codex365.DocumentQuery;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.AppStateManagement;
using System.Threading.Tasks;
using VELROVIK.Codex.Codex365.Configurations;
using Codex.Global.Enumerations;

namespace Codex.Codex365.DocumentOperations
{
    public class DocumentPackaging
    {
        /// <summary>
        /// The id of the record being rebuilt, which is a history record id in history mode. It is
        /// also used in the temp file names and as the model's DocumentID.
        /// </summary>
        private int _id;
        private int _application;
        /// <summary>
        /// Chooses between the history record and the main record in every step.
        /// </summary>
        private bool _HISTORYMODE;
        private string _encoding;
        /// <summary>
        /// Set by ExtractRTF and read by ConvertDOCXandPDF to derive the DOCX and PDF names.
        /// </summary>
        private string RTFFileName;
        private string DOCXFileName;
        private string PDFFileName;
        /// <summary>
        /// Set by PackageDOCXandPDF and read back by CreateModel.
        /// </summary>
        private string CDP_DOCXFileName;
        private string CDP_PDFFileName;
        private Codex365MainDocumentModel _maindocument;
        private Codex365HistoryDocumentModel _historydocument;
        private CodexConvertedDocumentModels _model;
        /// <summary>
        /// The document whose metadata goes into the footer. In history mode this is the mother
        /// main document, not the history record.
        /// </summary>
        private Codex365MainDocumentModel tempdoc;

        /// <summary>
        /// The fields are set before the policy check, but nothing is fetched here. All work is
        /// deferred to Process.
        /// </summary>
        public DocumentPackaging(int application, int id, bool historyCall = false)
        {
            this._id = id;
            this._application = application;
            this._HISTORYMODE = historyCall;

            if(!CodexRuntimePolicy.isInternal)
            {
                throw new System.Exception("Codex Runtime Policy Violation");
            }
        }

        /// <summary>
        /// Takes the id as a parameter instead of using _id, so GetTitleString can fetch the mother
        /// document of a history record with the same dispatch.
        /// </summary>
        public async Task<Codex365MainDocumentModel> GetMainDocumentAsync(int id)
        {
            if (this._application == CodexApplicationEnum.APP_CODEX)
            {
                return await DocumentPorcessing.CodexGetDocumentDataAsync(id);
            }
            else if (this._application == CodexApplicationEnum.APP_CGL)
            {
                return await DocumentPorcessing.CGLGetDocumentDataAsync(id);
            }
            else if (this._application == CodexApplicationEnum.APP_ICG)
            {
                return await DocumentPorcessing.ICGGetDocumentDataAsync(id);
            }
            throw new NotImplementedException();

        }

        /// <summary>
        /// Always fetches by _id, which in history mode is the history record id.
        /// </summary>
        public async Task<Codex365HistoryDocumentModel> GetHistoryDocumentAsync()
        {
            if (_application == CodexApplicationEnum.APP_CODEX)
            {
                return await DocumentPorcessing.CodexGetHistoryDocumentDataAsync(_id);
            }
            else if (_application == CodexApplicationEnum.APP_CGL)
            {
                return await DocumentPorcessing.CGLGetHistoryDocumentDataAsync(_id);
                
            }
            else if (_application == CodexApplicationEnum.APP_ICG)
            {
                return await DocumentPorcessing.ICGGetHistoryDocumentDataAsync(_id);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the per-application key that ExtractRTF passes to IDEADecrypt. It must be for
        /// the same application whose record was fetched.
        /// </summary>
        public string GetKey()
        {
            if (_application == CodexApplicationEnum.APP_CODEX)
            {
                return "<CODEX_DOCUMENT_KEY>";
            }
            else if (_application == CodexApplicationEnum.APP_CGL)
            {
                return "<CGL_DOCUMENT_KEY>";
            }
            else if (_application == CodexApplicationEnum.APP_ICG)
            {
                return "<ICG_DOCUMENT_KEY>";
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// The decrypted CodexCDS bytes are a zip archive. They are written to disk, and one
        /// application-specific entry is extracted as the RTF. Example: CGL with id 42 writes
        /// &lt;temp&gt;\PCGL_42.zip and extracts entry D.RTF to &lt;temp&gt;\PCGL_42.RTF.
        /// </summary>
        private async Task ExtractRTF()
        {
            byte[] DOCXbytes = null;

            if (!_HISTORYMODE)
            {
                _maindocument = await GetMainDocumentAsync(this._id);
                CodexCryptoIDEAEncryption cryptor = new CodexCryptoIDEAEncryption();
                DOCXbytes = cryptor.IDEADecrypt(_maindocument.CodexCDS, GetKey());
                _encoding = DocumentListModelToModelView.EncodingToString(_maindocument.EncodingId);
            }
            else
            {
                _historydocument = await GetHistoryDocumentAsync();  
                CodexCryptoIDEAEncryption cryptor = new CodexCryptoIDEAEncryption();
                DOCXbytes = cryptor.IDEADecrypt(_historydocument.CodexCDS, GetKey());
                _encoding = DocumentListModelToModelView.EncodingToString(_historydocument.EncodingId);
            }

            String TempZipfilename = GetTempFileNameForPackage();
            String ZipFilename = TempZipfilename + ".zip";
            String RTFFilename  =TempZipfilename + ".RTF";

            // The names are fixed per application and id, so files left by an earlier run for the
            // same document are removed before the new ones are written.
            if (File.Exists(ZipFilename))
                File.Delete(ZipFilename);

            if (File.Exists(RTFFilename))
                File.Delete(RTFFilename);

            File.WriteAllBytes(ZipFilename, DOCXbytes);
            CodexZip.UnZip(ZipFilename, GetMainDocZipFileName(_application), RTFFilename);
            RTFFileName = RTFFilename;
            
        }

        /// <summary>
        /// Builds "date, two spaces, author caption, type caption, number" from captions in the app
        /// state, looked up by id. A missing caption becomes a single space. Example: number 15
        /// gives "N 15".
        /// </summary>
        private async Task<string> GetTitleString()
        {
            
            // The mother document is fetched in history mode. This needs _historydocument, so
            // ExtractRTF must already have run.
            if (_HISTORYMODE)
            {
                tempdoc = await GetMainDocumentAsync(_historydocument.MotherDocumentIdentificator);
            }
            else
            {
                tempdoc = _maindocument;
            }

            if (_application == CodexApplicationEnum.APP_CODEX)
            {
                string RegState = AppStateManagement.app.state.Codex.Authors.Items.Where(m => m.Id == tempdoc.DocumentAuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
                string DocType = AppStateManagement.app.state.Codex.Types.Items.Where(m => m.Id == tempdoc.DocumentTypeId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
                string DocNumber = "N " + tempdoc.DocumentNumber;
                // Concatenating a null number still gives "N ", so both a null and a zero number
                // are cleared to an empty string.
                if (tempdoc.DocumentNumber == null)
                    DocNumber = String.Empty;

                if (tempdoc.DocumentNumber == 0)
                    DocNumber = String.Empty;

                return CodexDateTime.DateToString(tempdoc.DocumentDate) + "  " + RegState + " " + DocType + " " + DocNumber;
                
            }
            else if (_application == CodexApplicationEnum.APP_CGL)
            {
                string RegState = AppStateManagement.app.state.CGL.Authors.Items.Where(m => m.Id == tempdoc.DocumentAuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
                string DocType = AppStateManagement.app.state.CGL.Types.Items.Where(m => m.Id == tempdoc.DocumentTypeId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
                string DocNumber = "N " + tempdoc.DocumentNumber;
                if (tempdoc.DocumentNumber == null)
                    DocNumber = String.Empty;

                if (tempdoc.DocumentNumber == 0)
                    DocNumber = String.Empty;

                return CodexDateTime.DateToString(tempdoc.DocumentDate) + "  " + RegState + " " + DocType + " " + DocNumber;
            }
            else if (_application == CodexApplicationEnum.APP_ICG)
            {
                string RegState = AppStateManagement.app.state.ICG.Authors.Items.Where(m => m.Id == tempdoc.DocumentAuthorId).Select(a => a.Caption.Trim()).FirstOrDefault() ?? " ";
                string DocType = AppStateManagement.app.state.ICG.Types.Items.Where(m => m.Id == tempdoc.DocumentTypeId).Select(a => a.Caption.Trim()).FirstOrDefault()?? " ";
                // ICG titles never include a document number.
                return CodexDateTime.DateToString(tempdoc.DocumentDate) + "  " + RegState + " " + DocType + " ";

            }

            return "";
        }

        /// <summary>
        /// Appends the codified marker when the footer document's status equals DT_CODIFIED. For
        /// CGL outside history mode it also adds the main document's modification date. In history
        /// mode it adds the database state date of the history record.
        /// </summary>
        private async Task<string> GetFooter()
        {
            string footer = await GetTitleString();

            if (tempdoc.DocumentStatus == Global.Enumerations.CodexDocumentType.DT_CODIFIED)
            {
                footer += " <<კოდიფიცირებული>> ";
                if (_application == CodexApplicationEnum.APP_CGL && _HISTORYMODE == false)
                {
                    footer += "  [ " + CodexDateTime.DateToString(_maindocument.CodexDocumentModificationDate) + " მდგომარეობით ] ";
                }
            }

            if (_HISTORYMODE)
            {
                footer += "  ისტორიიდან [ " + CodexDateTime.DateToString(_historydocument.DataBaseState) + " მდგომარეობით ] ";
            }
            return footer;
        }

        /// <summary>
        /// Fonts are embedded whenever the record's encoding id is non-zero.
        /// </summary>
        private bool IsEmbedingFontNeeded()
        {
            if (!_HISTORYMODE)
                return _maindocument.EncodingId != 0;
            else
                return _historydocument.EncodingId != 0;
        }

        /// <summary>
        /// Derives the output names by swapping the extension, for example PCGL_42.RTF becomes
        /// PCGL_42.docx and PCGL_42.pdf. The footer is always computed but is only passed on when
        /// headers and footers are enabled. A non-zero result means the conversion failed.
        /// </summary>
        private async Task<int> ConvertDOCXandPDF()
        {
            DOCXFileName = Path.ChangeExtension(RTFFileName, ".docx");
            PDFFileName = Path.ChangeExtension(RTFFileName, ".pdf");
            string footer = await GetFooter();
            IsEmbedingFontNeeded();
            VELROVIK.Codex.Codex365.CodexGeneratedDocuments _generatedDoc;
            if (!CodexGlobalSettings.DocumentConvertionWithoutHeaderAndFooter)
                _generatedDoc = CodexWordAutomation.GenerateDOCXandFormatedPDFFromRTF(RTFFileName, DOCXFileName, PDFFileName, footer, String.Empty, false, IsEmbedingFontNeeded());
            else
                _generatedDoc = CodexWordAutomation.GenerateDOCXandPDFFromRTFV2(RTFFileName, DOCXFileName, PDFFileName, false, IsEmbedingFontNeeded());
            return _generatedDoc.Result;

        }

        /// <summary>
        /// Maps the int application id to the package enum. Any other value throws.
        /// </summary>
        private CDPApplication GetCDPApplication()
        {
            if (_application == CodexApplicationEnum.APP_CGL)
            {
                return CDPApplication.CGL;
            }
            else if (_application == CodexApplicationEnum.APP_CODEX)
            {
                return CDPApplication.Codex;
            }
            else if (_application == CodexApplicationEnum.APP_ICG)
            {
                return CDPApplication.ICG;
            }
            throw new NotImplementedException();

        }

        /// <summary>
        /// Packages the DOCX first, for example PCGL_42.docx becomes PCGL_42.CDPDOCX. A non-zero
        /// code is returned at once, and the PDF package is then not created.
        /// </summary>
        private int PackageDOCXandPDF()
        {
            CodexDocumentPackage package = new CodexDocumentPackage();
            CDP_DOCXFileName = Path.ChangeExtension(DOCXFileName, ".CDPDOCX");
            int result = package.CreatePackage(DOCXFileName, CDP_DOCXFileName, GetCDPApplication(),CDPContentType.DOCX);
            if (result != 0)
                return result;

            CodexDocumentPackage package2 = new CodexDocumentPackage();
            CDP_PDFFileName = Path.ChangeExtension(PDFFileName, ".CDPPDF");
            result = package2.CreatePackage(PDFFileName, CDP_PDFFileName, GetCDPApplication(), CDPContentType.PDF);

            return result;
        }
        
        /// <summary>
        /// Reads the two package files back from disk and records each one's byte length and
        /// SHA-512 hash. The format ids 3 and 17 and the application id 365 are fixed values. The
        /// links are not set here.
        /// </summary>
        private void CreateModel()
        {
            _model = new CodexConvertedDocumentModels();

            //ISO
            _model.ISODocument = File.ReadAllBytes(CDP_DOCXFileName);
            _model.ISODocument_Size = _model.ISODocument.Length;

            // A separate hasher is made for each payload and disposed by the using block.
            using (SHA512 shaM = new SHA512Managed())
            {
                _model.ISODocument_Hash = shaM.ComputeHash(_model.ISODocument);
              
            }
            _model.ISODocumentFormatId = 3;
            _model.ISODocumentByApplicationId = 365;

            //PDF
            _model.PDFDocument = File.ReadAllBytes(CDP_PDFFileName);
            _model.PDFDocument_Size = _model.PDFDocument.Length;

            using (SHA512 shaM = new SHA512Managed())
            {
                _model.PDFDocument_Hash = shaM.ComputeHash(_model.PDFDocument);
               
            }

            _model.PDFDocumentFormatId = 17;
            _model.PDFDocumentByApplicationId = 365;


            _model.PrimarySource = 0;
            _model.CodexCDSStatus = 255;
            _model.DocumentID = _id;
        }

        /// <summary>
        /// Returns 1000 when conversion fails, 2000 when packaging fails, and otherwise the
        /// service's result. Exceptions from fetching, decrypting or file access propagate to the
        /// caller.
        /// </summary>
        public async Task<int> Process()
        {
            await ExtractRTF();

            int CDPReslut = await ConvertDOCXandPDF();

            if (CDPReslut != 0)
            {
                return 1000;
            }

            CDPReslut = PackageDOCXandPDF();

            if (CDPReslut != 0)
            {
                return 2000;
            }

            // Link data comes from the fetched record's R4 links and is exported in the 365 form.
            Codex365LinkRepo repo = new Codex365LinkRepo(_application, _id);
            if (!_HISTORYMODE)
                repo.LoadR4Links(_maindocument.CodexR4Links);
            else
                repo.LoadR4Links(_historydocument.CodexR4Links);
            // CreateModel replaces _model, so the links must be set after it. Setting them earlier
            // would lose them.
            CreateModel();

            //link
            _model.Codex365Links = repo.ExportAs365();
            using (SHA512 shaM = new SHA512Managed())
            {
                _model.Codex365Links_Hash = shaM.ComputeHash(_model.Codex365Links);
                
            }
            _model.Codex365Links_Size = _model.Codex365Links.Length;


            // Both branches below overwrite this value.
            int result = -1;

            if (_HISTORYMODE==false)
                result = await CodexServiceExternalCaller.instance.ReConvertDocumentInMain(_application, _id, _model);

            else
                result = await CodexServiceExternalCaller.instance.ReConvertDocumentInHistory(_application, _id, _model);

            return result;
        }

        /// <summary>
        /// Builds the temp base path as directory, backslash, prefix, underscore and id, for
        /// example PCODEX_7. Other applications get a fixed fallback prefix.
        /// </summary>
        private string GetTempFileNameForPackage()
        {
            string temporaryfilename = "jango";
            if (_application == CodexApplicationEnum.APP_CODEX)
            {
                temporaryfilename = "PCODEX";
            }
            if (_application == CodexApplicationEnum.APP_CGL)
            {
                temporaryfilename = "PCGL";
            }
            if (_application == CodexApplicationEnum.APP_ICG)
            {
                temporaryfilename = "PICG";
            }
            return DirectoryConfiguration.Instance.CodexTemporaryDirectory+ "\\" + temporaryfilename + "_" + _id.ToString();
        }

        /// <summary>
        /// Names the archive entry that holds the document body for each application. The Codex
        /// entry is a .txt name, but it is still extracted to the .RTF path.
        /// </summary>
        private string GetMainDocZipFileName(int application)
        {
            if (application == CodexApplicationEnum.APP_CODEX)
            {
                return "i.txt";
            }

            else if (application == CodexApplicationEnum.APP_CGL)
            {
                return "D.RTF";
            }
            else if (application == CodexApplicationEnum.APP_ICG)
            {
                return "C.RTF";
            }
            throw new NotImplementedException("TTT");
        }


    }
}
