/*
 * One page of search results as the result list shows it: the paging figures from the server,
 * the rows, and the text the server found in the captions (the list highlights it when no filter
 * text is typed).
 */
using System.Collections.Generic;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class DocumentSearchResultViewModel
    {
        public int? Totals { get; set; }
        public int? Top { get; set; }
        public int? Page { get; set; }
        public List<Codex365DocumentListViewModelItem> Items { get; set; } = new List<Codex365DocumentListViewModelItem>();
        public string SearchHighlightedTextInCaption { get; set; }
    }
}
