using System;

namespace VELROVIK.Codex.Codex365.Notifications
{
    public class CodexInternalNotification
    {
        public int Id { get; set; }

        public string Caption { get; set; }

        public string DocumentTitle { get; set; }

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
        /// Starts Description and Attachment as empty arrays rather than null, Caption as an empty
        /// string and Repetable as 0, so a new notification has no null payload or caption until
        /// set.
        /// </summary>
        public CodexInternalNotification()
        {
            Description = new byte[0];
            Attachment = new byte[0];
            Repetable = 0;
            Caption = "";
        }
    }
}
