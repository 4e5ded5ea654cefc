/*
 * A page of search results: the constructor starts Items as an empty list, so it is not null on a
 * new instance, and the four paging counts stay null until filled.
 */
using System.Collections.Generic;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class DocumentSearchResult365
    {
        public int? Totals { get; set; }
        public int? Top { get; set; }
        public int? Page { get; set; }
        public int? PageCount { get; set; }
        public List<Codex365DocumentListViewItem> Items { get; set;}

        public DocumentSearchResult365()
        {
            Items = new List<Codex365DocumentListViewItem>();
            Totals = null;
            Top = null;
            Page = null;
            PageCount = null;
        }
    }
}
