/*
 * Carries one history entry's identifiers, dates and format values as plain settable properties.
 * HistoryId, PacketDate, LASTEDIT and ENTERDATE are nullable, while the others always hold a
 * value.
 */
using System;

namespace DalroZa.Codex365DataAccessClient.Models
{
    public class HistoryItemViewModel
    {
        public Int32? HistoryId { get; set; }
        public DateTime? PacketDate { get; set; }
        public Int32 Access { get; set; }
        public DateTime DateTimeCaption { get; set; }
        public Int32 SourceId { get; set; }
        public DateTime? LASTEDIT { get; set; }
        public DateTime? ENTERDATE { get; set; }
        public Int32 DocFormat { get; set; }
        public Int32 DocEncoding { get; set; }
        public Int32 HistoryType { get; set; }
    }
}
