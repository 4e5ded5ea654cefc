using System;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class Codex365DocumentListViewItem
    {
        public int Id { get; set; }
        public string Caption { get; set; }

        public int AuthorId { get; set; }
        public int TypeId { get; set; }
        public string Words { get; set; }
        public int Number { get; set; }

        public DateTime? CDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime? CreatedDate { get; set; }

        public int Status { get; set; }
        public int DocEncoding { get; set; }

        public string PlainText { get; set; }
        public byte[] Links { get; set; }
        public int History { get; set; }

        public int TotalRow { get; set; }

        public int? InCaptionOccurance { get; set; }
        public int? HasPDF { get; set; }
        public int? HasISO { get; set; }
        public int? HasAttachement { get; set; }
        public int? CDSStatus { get; set; }
        public int? CDSBasedOn { get; set; }
        public int? Todo { get; set; }
    }
}
