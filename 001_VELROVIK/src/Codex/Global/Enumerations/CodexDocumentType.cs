/*
 * Integer codes for document kinds. DocumentPackaging compares a document's status with
 * DT_CODIFIED to decide whether the footer gets the codified marker.
 */
namespace Codex.Global.Enumerations
{
    public class CodexDocumentType
    {
        public const int DT_ORIGINAL = 0;
        public const int DT_CODIFIED = 1;
        public const int DT_HISTORY = 2;
        public const int DT_CANCELED = 3;
        public const int DT_COMPARATION = 4;
        public const int DT_NONE = 5;
        public const int DT_ACTIVE = 4;
        public const int DT_NEWUNSAFED = 16;
    } 
}
