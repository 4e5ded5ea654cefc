/*
 * Content formats a document package can carry, numbered from 1 (5: an attachment zip).
 */
namespace Codex.Codex365.CodexDocumetPackage
{
    public enum CDPContentType
    {
        DOCX=1,
        PDF=2,
        RTFCDS=3,
        ODF=4,
        Attachemets=5
    }
}
