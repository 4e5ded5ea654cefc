using System;
using System.Text.Json.Serialization;

namespace Calnero.Models
{
    /// <summary>
    /// Resultado de la busqueda inicial de documentos que cumplen las condiciones
    /// indicadas en la consulta
    /// </summary>
    public class Codex365LinkSearchResult
    {
        public int resultsFromDB { get; set; }
        //Codex365
        //codex_and_more_Documents.Id
        public Int32 ApplicationId { get; set; }
        public Int32 Id { get; set; }
        public Int32? DocumentNumber { get; set; }
        public string DocumentNumberStr { get; set; }
        public DateTime? DocumentDate { get; set; }
        //CodexCDS_Native
        public Int32 LanguageId { get; set; }
        public Int32? DocumentAuthorId { get; set; }
        public Int32? DocumentTypeId { get; set; }
        public Int32 DocumentStatus { get; set; }
        public string Title { get; set; }
        public Int32? DocumentStatusId { get; set; }
    }
}
