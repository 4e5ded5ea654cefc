/*
 * A set of string fragments for a document find request: field lists, header and footer, paging,
 * source, a group of In* filters, ordering and encoding. Every property starts as string.Empty, so
 * none is null unless a caller assigns null, and unset pieces read as empty text.
 */
namespace CodexR4DataServices.DataAccess.Models
{
    public class CodexDocumentFindParameters
    {
        public string HigherFileds { get; set; } = string.Empty;

        public string Fields { get; set; } = string.Empty;

        public string Header { get; set; } = string.Empty;

        public string Footer { get; set; } = string.Empty;

        /// <summary>
        /// Offset and Limit are held as strings, not ints, so nothing here checks that they are
        /// numbers.
        /// </summary>
        public string Offset { get; set; } = string.Empty;

        public string Limit { get; set; } = string.Empty;

        public string From { get; set; } = string.Empty;

        public string InSearch { get; set; } = string.Empty;

        public string InNumber { get; set; } = string.Empty;

        public string InDateRange { get; set; } = string.Empty;

        public string InNewsDateRange { get; set; } = string.Empty;

        public string InAuthor { get; set; } = string.Empty;

        public string InType { get; set; } = string.Empty;

        public string InSubject { get; set; } = string.Empty;

        public string InWords { get; set; } = string.Empty;

        public string InStatus { get; set; } = string.Empty;

        public string InID { get; set; } = string.Empty;

        public string InLanguage { get; set; } = string.Empty;

        public string InCountry { get; set; } = string.Empty;

        public string OrderBy { get; set; } = string.Empty;

        public string ThenOrderBy { get; set; } = string.Empty;

        public string Todo { get; set; } = string.Empty;

        public string Encoding { get; set; } = string.Empty;
    }

}
