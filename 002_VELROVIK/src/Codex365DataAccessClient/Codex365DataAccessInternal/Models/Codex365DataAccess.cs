/*
 * Two data holders: one carries a single integer operation status, the other carries a document's
 * ISO and PDF renderings plus a links payload. Each byte payload travels with a separate int size
 * and byte-array hash. Nothing here computes them or checks them against it, so callers must keep
 * the three in step.
 */
namespace Codex365DataAccessClient.Codex365DataAccessInternal.Models
{
    public class Codex354AtribureOperation
    {
        public int OperationStatus { get; set; }
    }

    public class CodexConvertedDocumentModels
    {
        public int DocumentID { get; set; }

        public int? CodexCDSStatus { get; set; }
        public int PrimarySource { get; set; }

        public int ISODocumentByApplicationId { get; set; }
        public int ISODocumentValidationStatus { get; set; }
        public int ISODocumentFormatId { get; set; }
        public byte[] ISODocument { get; set; }
        public int ISODocument_Size { get; set; }
        public byte[] ISODocument_Hash { get; set; }

        public int PDFDocumentByApplicationId { get; set; }
        public int PDFDocumentFormatId { get; set; }
        public byte[] PDFDocument { get; set; }
        public int PDFDocument_Size { get; set; }
        public byte[] PDFDocument_Hash { get; set; }

        public byte[] Codex365Links { get; set; }
        public int Codex365Links_Size { get; set; }
        public byte[] Codex365Links_Hash { get; set; }
    }
}
