// -------------------------------------------------------
// CodexGeneratedDocuments.cs
// VELROVIK.Codex.Codex365 namespace
// -------------------------------------------------------
namespace VELROVIK.Codex.Codex365
{
    /// <summary>
    /// Mutable carrier with no checks: each file name stays null until a caller sets it.
    /// </summary>
    public class CodexGeneratedDocuments
    {
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        public int Result { get; set; }
        public string? PDFFileName { get; set; }
        public string? DOCXFileName { get; set; }
        public string? RTFFileName { get; set; }
    }
}
