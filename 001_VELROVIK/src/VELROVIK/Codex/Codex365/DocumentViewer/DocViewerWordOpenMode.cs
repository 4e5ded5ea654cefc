/*
 * Integer codes for opening Word content: 0 for RTF, 1 for DOCX.
 */
namespace VELROVIK.Codex.Codex365.DocumentViewer
{
    public class DocViewerWordOpenMode
    {
        public const int WOM_RTF = 0;
        public const int WOM_DOCX = 1;
    }

}
