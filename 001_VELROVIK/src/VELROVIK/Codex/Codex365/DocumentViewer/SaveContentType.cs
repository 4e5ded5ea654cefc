/*
 * Integer codes for the save format: 1 for DOCX, 2 for PDF.
 */
namespace VELROVIK.Codex.Codex365.DocumentViewer
{
    public class SaveContentType
    {
        public const int SV_DOCX = 1;
        public const int SV_PDF = 2;
    }
}
