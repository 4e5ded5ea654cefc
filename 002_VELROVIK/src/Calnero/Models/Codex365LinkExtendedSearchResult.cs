using System;
using System.Linq;

namespace Calnero.Models
{
    /// <summary>
    /// La clase modelo Codex365LinkExtendedSearchResult representa el documento 
    /// inicial de busqueda para Enlaces de Codex365
    /// </summary>
    public class Codex365LinkExtendedSearchResult
    {
        #region Properties

        /// <summary>
        /// Number of documents returns from database
        /// </summary>
        public int resultsFromDB { get; set; }
        /// <summary>
        /// Defines the document from which was taken
        /// </summary>
        //Codex365
        //codex_and_more_Documents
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
        public string DocumentCaption { get; set; }
        public string Title { get; set; }
        public Int32? DocumentStatusId { get; set; }
        #endregion
    }
}
