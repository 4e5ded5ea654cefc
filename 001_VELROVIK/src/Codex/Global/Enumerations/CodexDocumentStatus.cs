/*
 * Status codes of a document (FullDocumentModel.DocumentStatus): a codified document has the
 * status of CodexDocumentType.DT_CODIFIED, which the viewer also tests as DocumentStatus == 1.
 */
public static class CodexDocumentStatus
{
    public const int ACTIVE_CODIFICATION = Codex.Global.Enumerations.CodexDocumentType.DT_CODIFIED;

    public enum Status
    {
        Codified = ACTIVE_CODIFICATION
    }
}
