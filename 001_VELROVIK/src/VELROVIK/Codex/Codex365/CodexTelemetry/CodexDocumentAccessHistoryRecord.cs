/*
 * Holds one history row as GetRangeMonth reads it, with one property per table column.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexTelemetry
{
    public class CodexDocumentAccessHistoryRecord
    {
        public int event_id { get; set; }
        public int application_id { get; set; }
        /// <summary>
        /// No history column matches this, and GetRangeMonth never sets it, so it stays 0 on loaded
        /// records.
        /// </summary>
        public int application_part { get; set; }
        public int ismain_document { get; set; }
        public int document_id { get; set; }
        public int history_id { get; set; }
        public int attachement_id { get; set; }
        public int filetype_id { get; set; }
        public DateTime access_timestamp { get; set; }
        public string document_title { get; set; }
    }
}
