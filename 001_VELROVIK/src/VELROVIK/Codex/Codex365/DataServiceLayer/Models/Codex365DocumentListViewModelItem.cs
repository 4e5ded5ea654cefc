/*
 * One row of the result list: the server's fields, missing flags already turned into 0/false,
 * and TopTitle (date, author, type and number) composed by DocumentListModelToModelView.
 */
using System;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class Codex365DocumentListViewModelItem
    {
        public int Id { get; set; }
        public string Caption { get; set; }
        public string TopTitle { get; set; }
        public string PlainText { get; set; }
        public int AuthorId { get; set; }
        public int TypeId { get; set; }
        public int Number { get; set; }
        public DateTime? CDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public int Status { get; set; }
        public int History { get; set; }
        public int DocEncoding { get; set; }
        public int ToDo { get; set; }
        public int CDSStatus { get; set; }
        public int CDSBasedOn { get; set; }
        public bool HasAttachments { get; set; }
    }
}
