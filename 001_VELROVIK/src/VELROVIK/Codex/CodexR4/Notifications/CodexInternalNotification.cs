/*
 * A plain data holder with settable properties and no behavior beyond the constructor's defaults.
 */
using System;

namespace VELROVIK.Codex.CodexR4.Notifications
{
    public class CodexInternalNotification
    {
        public int Id { get; set; }

        public string Caption { get; set; }
        public string DocumentTitle { get; set; }

        /// <summary>
        /// Both are nullable, so an entry may have no due date or no lead time.
        /// </summary>
        public DateTime? OnDate { get; set; }
        public int? RemindBefore { get; set; }

        public byte[] Description { get; set; }

        public byte[] Attachment { get; set; }
        public string AttachmentFileName { get; set; }

        public int ConditionType { get; set; }

        public int OnDocumentID { get; set; }
        public int OnApp { get; set; }
        public int? Repetable { get; set; }

        /// <summary>
        /// New instances start with empty byte arrays, Repetable at 0 and an empty caption, while
        /// DocumentTitle and AttachmentFileName stay null.
        /// </summary>
        public CodexInternalNotification()
        {
            Description = Array.Empty<byte>();
            Attachment = Array.Empty<byte>();
            Repetable = 0;
            Caption = string.Empty;
        }
    }
}
