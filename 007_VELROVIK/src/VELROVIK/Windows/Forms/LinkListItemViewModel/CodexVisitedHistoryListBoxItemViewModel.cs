/*
 * Row record for the history list: item_type 0 marks a document row read from the ids, title and
 * timestamp, and any other value a group_date heading.
 */
using System;


namespace VELROVIK.Windows.Forms.LinkListItemViewModel
{
    public class CodexVisitedHistoryListBoxItemViewModel
    {


        public int item_type { get; set; }
        public System.DateTime group_date { get; set; }
        public int event_id { get; set; }
        public int application_id { get; set; }
        public int document_id { get; set; }
        public System.DateTime access_timestamp { get; set; }
        public string document_title { get; set; }
    }
}
