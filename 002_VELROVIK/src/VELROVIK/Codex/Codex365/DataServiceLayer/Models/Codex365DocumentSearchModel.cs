/*
 * Search criteria for a document search, bound from JSON through camelCase property names and
 * turned into a URL query string by ToQueryString. Scalar criteria are nullable or default to
 * empty text, and each one is written only when it has a value, so the query holds just what the
 * caller set. The author, type and subject pickers and the keyword picker write their own segments
 * through their ToQueryString with a parameter prefix. The JSON names and the query keys differ in
 * places: keyWords in JSON becomes Words in the query.
 */
using System;
using System.Text;
using System.Web;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class Codex365DocumentSearchModel
    {
        [JsonPropertyName("page")]
        public int? Page { get; set; }

        [JsonPropertyName("pageSize")]
        public int? PageSize { get; set; }

        [JsonPropertyName("search")]
        public string Search { get; set; } = string.Empty;

        [JsonPropertyName("inText")]
        public bool? InText { get; set; }

        [JsonPropertyName("beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonPropertyName("endDate")]
        public DateTime? EndDate { get; set; }

        [JsonPropertyName("number")]
        public string Number { get; set; } = string.Empty;

        [JsonPropertyName("authors")]
        public SelectionSimplePickerModel Authors { get; set; }

        [JsonPropertyName("types")]
        public SelectionSimplePickerModel Types { get; set; }

        [JsonPropertyName("subjects")]
        public SelectionSimplePickerModel Subjects { get; set; }

        [JsonPropertyName("keyWords")]
        public SelectionStringPickerModel Words { get; set; }

        [JsonPropertyName("status")]
        public int? Status { get; set; }

        [JsonPropertyName("inNews")]
        public bool? InNews { get; set; }

        [JsonPropertyName("withNews")]
        public bool? WithNews { get; set; }

        [JsonPropertyName("newsMeasure")]
        public int? NewsMeasure { get; set; }

        [JsonPropertyName("newsLast")]
        public int? NewsLast { get; set; }

        [JsonPropertyName("newsDate")]
        public DateTime? NewsDate { get; set; }

        [JsonPropertyName("id")]
        public int? Id { get; set; }

        [JsonPropertyName("orderBy")]
        public int? OrderBy { get; set; }

        [JsonPropertyName("orderByMode")]
        public int? OrderByMode { get; set; }

        [JsonPropertyName("thenOrderBy")]
        public int? ThenOrderBy { get; set; }

        /// <summary>
        /// The JSON name thneOrderByMode and the query key ThneOrderByMode are spelled this way, so
        /// renaming either one changes what clients must send.
        /// </summary>
        [JsonPropertyName("thneOrderByMode")]
        public int? ThneOrderByMode { get; set; }

        [JsonPropertyName("withUnknowDates")]
        public bool? WithUnknowDates { get; set; }

        [JsonPropertyName("withDateRange")]
        public bool? WithDateRange { get; set; }

        [JsonPropertyName("language")]
        public int? Language { get; set; }

        [JsonPropertyName("encoding")]
        public int? Encoding { get; set; }

        [JsonPropertyName("todo")]
        public int? Todo { get; set; }

        [JsonPropertyName("todowithSearchParams")]
        public bool? todowithSearchParams { get; set; }

        /// <summary>
        /// Builds the query by appending name=value&amp; pairs in a fixed order after a leading
        /// '?'. Every pair ends in '&amp;', so a non-empty result keeps a trailing '&amp;', and
        /// with nothing set the result is just '?'. Example: Page 2, Search '  tax law ' and InText
        /// true give '?Page=2&amp;Search=tax+law&amp;InText=True&amp;'.
        /// </summary>
        public string ToQueryString()
        {
            StringBuilder sb = new StringBuilder("?");

            if (Page.HasValue)
            {
                sb.Append(string.Format("Page={0}&", Page.Value));
            }

            if (PageSize.HasValue)
            {
                sb.Append(string.Format("PageSize={0}&", PageSize.Value));
            }

            // Whitespace-only text is skipped; otherwise the text is trimmed and URL-encoded, so
            // spaces become '+' and a '&' inside the text cannot split the query.
            if (!string.IsNullOrWhiteSpace(Search))
            {
                sb.Append("Search=" + HttpUtility.UrlEncode(Search.Trim()) + "&");
            }

            if (InText.HasValue)
            {
                // Booleans format as True or False, capitalised, through string.Format.
                sb.Append(string.Format("InText={0}&", InText.Value));
            }

            if (BeginDate.HasValue)
            {
                // Dates use a fixed invariant-culture pattern with no time zone or fraction, and
                // they are not URL-encoded, so the ':' characters go out as is.
                sb.Append("BeginDate=" + ((DateTime)BeginDate).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (EndDate.HasValue)
            {
                sb.Append("EndDate=" + ((DateTime)EndDate).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (!string.IsNullOrWhiteSpace(Number))
            {
                sb.Append("Number=" + HttpUtility.UrlEncode(Number.Trim()) + "&");
            }

            // A picker adds its segment only when both it and its SelectedItems are non-null, and
            // its string is appended unchanged with the name passed as the prefix.
            if (Authors != null && Authors.SelectedItems != null)
            {
                sb.Append(Authors.ToQueryString("Authors"));
            }

            if (Types != null && Types.SelectedItems != null)
            {
                sb.Append(Types.ToQueryString("Types"));
            }

            if (Subjects != null && Subjects.SelectedItems != null)
            {
                sb.Append(Subjects.ToQueryString("Subjects"));
            }

            if (Words != null && Words.SelectedItems != null)
            {
                sb.Append(Words.ToQueryString("Words"));
            }

            // From here on the pairs do not follow the property order; for example, Language and
            // Encoding come before Status. The order changes only the layout of the string, not
            // which pairs appear.
            if (Language.HasValue)
            {
                sb.Append(string.Format("Language={0}&", Language.Value));
            }

            if (Encoding.HasValue)
            {
                sb.Append(string.Format("Encoding={0}&", Encoding.Value));
            }

            if (WithUnknowDates.HasValue)
            {
                sb.Append(string.Format("withUnknowDates={0}&", WithUnknowDates.Value));
            }

            if (WithDateRange.HasValue)
            {
                sb.Append(string.Format("withDateRange={0}&", WithDateRange.Value));
            }

            if (Status.HasValue)
            {
                sb.Append(string.Format("Status={0}&", Status.Value));
            }

            if (InNews.HasValue)
            {
                sb.Append(string.Format("InNews={0}&", InNews.Value));
            }

            if (WithNews.HasValue)
            {
                sb.Append(string.Format("WithNews={0}&", WithNews.Value));
            }

            if (NewsMeasure.HasValue)
            {
                sb.Append(string.Format("NewsMeasure={0}&", NewsMeasure.Value));
            }

            if (NewsLast.HasValue)
            {
                sb.Append(string.Format("NewsLast={0}&", NewsLast.Value));
            }

            if (NewsDate.HasValue)
            {
                sb.Append("NewsDate=" + ((DateTime)NewsDate).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (Id.HasValue)
            {
                sb.Append(string.Format("Id={0}&", Id.Value));
            }

            if (OrderBy.HasValue)
            {
                sb.Append(string.Format("OrderBy={0}&", OrderBy.Value));
            }

            if (OrderByMode.HasValue)
            {
                sb.Append(string.Format("OrderByMode={0}&", OrderByMode.Value));
            }

            if (ThenOrderBy.HasValue)
            {
                sb.Append(string.Format("ThenOrderBy={0}&", ThenOrderBy.Value));
            }

            if (ThneOrderByMode.HasValue)
            {
                sb.Append(string.Format("ThneOrderByMode={0}&", ThneOrderByMode.Value));
            }

            if (Todo.HasValue)
            {
                sb.Append(string.Format("todo={0}&", Todo.Value));
            }

            if (todowithSearchParams.HasValue)
            {
                sb.Append(string.Format("todowithSearchParams={0}&", todowithSearchParams.Value));
            }

            // Returned as built, so callers appending it to a path must accept the trailing '&'.
            return sb.ToString();
        }
    }
}
