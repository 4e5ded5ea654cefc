/*
 * Data shapes for V1 search results: one class per listed document, and a container holding a page
 * of them with totals and paging values. The nullable ints mark values the server may omit.
 */
using System;
using System.Collections.Generic;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    public class Codex365V1DocumentListViewItemModel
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
        public int? DocEncoding { get; set; } 
        public string PlainText { get; set; } 
        public byte[] Links { get; set; } 
        public int History { get; set; } 
        public int TotalRow { get; set; }
        
        public int? InCaptionOccurance { get; set; }

        public int?  HasPDF { get; set; } 
        public int?  HasISO { get; set; } 
        public int?  HasAttachement { get; set; } 
        public int?  CDSStatus { get; set; }

    }

    
    public class DocumentSearchResult365V1Model
    {
        public List<Codex365V1DocumentListViewItem> Items { get; set; }  
        public int? Totals    { get; set; } 
        public int? Top   { get; set; } 
        public int? Page { get; set; }


        /// <summary>
        /// Items starts as an empty list so callers can add entries without a null check; Totals,
        /// Top and Page stay null until set.
        /// </summary>
        public DocumentSearchResult365V1Model()
        {
            Items = new List<Codex365V1DocumentListViewItem>();
            Totals = null;  
            Top = null;
            Page = null;
        }
    }

    
}
