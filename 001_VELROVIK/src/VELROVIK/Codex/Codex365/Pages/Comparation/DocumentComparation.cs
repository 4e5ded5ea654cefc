/*
 * Prepares the two versions that the compare page compares. The original is the current document
 * (when the file must be fetched) or a history version; the revised side is always a history
 * version. Each is loaded from the data service, decrypted with the collection's document key and
 * unpacked from its entry as the viewer does, and written to the compared-documents folder as RTF (or converted to
 * DOCX). StatusCode 0 means both files are ready; a failed step sets its own non-zero code.
 */
using Codex.Codex365.Caller;
using Codex.Global.Enumerations;
using VELROVIK.Codex.Codex365.ClientDocument;
using System;
using System.IO;
using System.Threading.Tasks;

namespace VELROVIK.Codex.Codex365.IDocComparation
{
    public class DocumentComparationStructure
    {
        public int StatusCode { get; set; }
        public string FirstDocumentFileName { get; set; }
        public string NewDocumentFileName { get; set; }
        public string ComparationDocumentFileName { get; set; }
        public string ComparationFooterString { get; set; }
    }

    public class DocumentComparation
    {
        private readonly int _application;
        private readonly bool _fetchCurrent;
        private readonly int _originalId;
        private readonly int _revisedHistoryId;

        public DocumentComparation(int application, bool requareFetchFile, int originalId, int revisedHistoryId)
        {
            _application = application;
            _fetchCurrent = requareFetchFile;
            _originalId = originalId;
            _revisedHistoryId = revisedHistoryId;
        }

        public Task<DocumentComparationStructure> ExtreactAndPrepareFiles() => Prepare(false);

        public Task<DocumentComparationStructure> ExtreactAndPrepareDocxFiles() => Prepare(true);

        private async Task<DocumentComparationStructure> Prepare(bool docx)
        {
            string folder = DirectoryConfiguration.Instance.ComparedDocumentsDirectory;
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var result = new DocumentComparationStructure
            {
                FirstDocumentFileName = Path.Combine(folder, $"original_{stamp}.rtf"),
                NewDocumentFileName = Path.Combine(folder, $"revised_{stamp}.rtf"),
                ComparationDocumentFileName = Path.Combine(folder, $"compared_{stamp}" + (docx ? ".docx" : ".rtf")),
                ComparationFooterString = CodexHelpers.CodexAppHelper.GetApplicationNameString(_application)
            };
            try
            {
                byte[] original = _fetchCurrent ? await GetCurrentRtf(_originalId) : await GetHistoryRtf(_originalId);
                if (original == null) { result.StatusCode = 1; return result; }
                byte[] revised = await GetHistoryRtf(_revisedHistoryId);
                if (revised == null) { result.StatusCode = 2; return result; }
                File.WriteAllBytes(result.FirstDocumentFileName, original);
                File.WriteAllBytes(result.NewDocumentFileName, revised);
                if (docx)
                {
                    result.FirstDocumentFileName = ToDocx(result.FirstDocumentFileName);
                    result.NewDocumentFileName = ToDocx(result.NewDocumentFileName);
                }
            }
            catch (Exception)
            {
                result.StatusCode = 3;
            }
            return result;
        }

        private static string ToDocx(string rtfFile)
        {
            string docxFile = Path.ChangeExtension(rtfFile, ".docx");
            using (var document = new NorvoZo.ObteZo())
            {
                document.Load(rtfFile, NorvoZo.StreamType.RichTextFormat);
                document.Save(docxFile, NorvoZo.StreamType.WordprocessingML);
            }
            return docxFile;
        }

        private async Task<byte[]> GetCurrentRtf(int id)
        {
            switch (_application)
            {
                case CodexApplicationEnum.APP_CODEX: return Unpack((await CodexServiceCaller.instance.GetCodexDocumentAsync(id))?.CodexCDS);
                case CodexApplicationEnum.APP_CGL: return Unpack((await CodexServiceCaller.instance.GetCGLDocumentAsync(id))?.CodexCDS);
                default: return Unpack((await CodexServiceCaller.instance.GetICGDocumentAsync(id))?.CodexCDS);
            }
        }

        private async Task<byte[]> GetHistoryRtf(int historyId)
        {
            switch (_application)
            {
                case CodexApplicationEnum.APP_CODEX: return Unpack((await CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(historyId))?.CodexCDS);
                case CodexApplicationEnum.APP_CGL: return Unpack((await CodexServiceCaller.instance.GetCGLHistoryDocumentAsync(historyId))?.CodexCDS);
                default: return Unpack((await CodexServiceCaller.instance.GetICGHistoryDocumentAsync(historyId))?.CodexCDS);
            }
        }

        /// <summary>
        /// Decrypted and unpacked the way the viewer opens a document (CodexClientDocument).
        /// </summary>
        private byte[] Unpack(object cds)
        {
            if (!(cds is byte[] bytes)) return null;
            return CodexZip.UnZip(CodexClientDocument.DecryptCDS(bytes, _application), CodexClientDocument.GetMainDocZipFileName(_application));
        }
    }
}
