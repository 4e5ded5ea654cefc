/*
 * Contract for building a window title from document attributes and for asynchronously opening a
 * document, or a history version of it, by id. Documents can be opened as data or from the
 * database into a named file, with optional overwrite.
 */
namespace VELROVIK.Codex.Codex365.DocumentProcessing
{
    internal interface IDocumentProcessing
    {
        // We Do not Need only Date It requires, We need all Date, Numver... from all sources  such as 
        // Indexes in Text Files from Disk Indexes, Structural XML Data in Documents FileStream,
        //  TranslationArgument and so
        String GetAppTitleString(int AuthorId, int TypeId, DateTime? Date, int? Number);

        Task OpenDocumentDataAsync(int Id);
        Task OpenHistoryDocumentDataAsync(int Id);
        Task OpenDocument_FromDatabaseAsync(int Id, string DocFileName, bool owerwrite = false);
        Task OpenHistoryDocument_FromDatabaseAsync(int hId, string DocFileName, bool owerwrite = false);
    }
}
