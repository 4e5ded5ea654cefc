using System;

namespace Codex365Domain.HistoryInUpdate
{
    public class Codex365HistoryItemInUpdateModel
    {
        public Codex365HistoryItemInUpdateModel()
        {
        }

        public int HistoryId { get; set; }
        public int MotherDocumentIdentificator { get; set; }
        public int Access { get; set; }
        public DateTime HistoryItemDataBaseState { get; set; }
        public int HistoryType { get; set; }
        public int HistoryTodo { get; set; }
        public bool HasAttachement { get; set; }
    }

    public class HistoryDocument365InUpdateViewModel
    {
        public int HistoryId { get; set; }
        public DateTime? PacketDate { get; set; }
        public int Access { get; set; }
        public DateTime DateTimeCaption { get; set; }
        public int SourceId { get; set; }
        /// <summary>
        /// LASTEDIT, ENTERDATE and PacketDate are nullable, unlike DateTimeCaption, so readers must
        /// handle a missing value for them.
        /// </summary>
        public DateTime? LASTEDIT { get; set; }
        public DateTime? ENTERDATE { get; set; }
        public int DocFormat { get; set; }
        public int DocEncoding { get; set; }
        public int HistoryType { get; set; }
        public byte[] ZippedRTF { get; set; }
        public byte[] ZippedLinks { get; set; }
    }
}
