/*
 * Turns a server search result into the list view model used for display, with one converter per
 * document collection. The Codex, CGL and ICG variants differ only in which app.state catalog
 * supplies author and type captions, and in small details of the title. Each converter copies the
 * paging fields, then builds one list item per result item. For each item it copies the fields,
 * sets missing nullable flags to 0 or false, and composes TopTitle from date, author, type and
 * number. The catalogs in app.state must already be loaded, because every item is looked up in
 * them.
 */
using System;
using System.Linq;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommondSourceCode;


namespace VELROVIK.Codex.Codex365.DocumentQuery
{
    public class DocumentListModelToModelView
    {
        /// <summary>
        /// Maps 0 and 1 to their own labels; any other value, including negative numbers, falls
        /// through to the last label.
        /// </summary>
        public static string EncodingToString(int code)
        {
            if (code == 0) return "Unicode";
            if (code == 1) return "1252";
            return "GEOSTD8";
        }
         
        /// <summary>
        /// Returns null for a null model. Otherwise Items must be non-null and every item's Caption
        /// must be non-null, because Replace is called on it directly and would throw. An empty
        /// Items list gives a result with paging fields but no entries.
        /// </summary>
        public static DocumentSearchResultViewModel? ModelToViewModelCodex(DocumentSearchResult365 model, bool LinkConvertionMode = false)
        {
            if (model == null) return null;
           
            DocumentSearchResultViewModel result = new DocumentSearchResultViewModel();
            result.Totals = model.Totals;
            result.Top = model.Top;
            result.Page = model.Page;

            foreach (var item in model.Items)
            {
                

                Codex365DocumentListViewModelItem newitem = new Codex365DocumentListViewModelItem();
                newitem.AuthorId = item.AuthorId;
                // Newlines become spaces so a multi-line caption stays on one list row; carriage
                // returns are left as they are.
                newitem.Caption = item.Caption.Replace('\n', ' ');
                newitem.CDate = item.CDate;
                newitem.CreatedDate = item.CreatedDate;
                newitem.DocEncoding = item.DocEncoding;
                newitem.History = item.History;
                newitem.Id = item.Id;
                newitem.ModifiedDate = item.ModifiedDate;
                newitem.Number = item.Number;
                newitem.PlainText = item.PlainText;
                newitem.Status = item.Status;
                newitem.ToDo = -100; // no action
                newitem.TypeId = item.TypeId;
                // Missing CDS values are stored as 0, so the view item never holds null here.
                newitem.CDSStatus = item.CDSStatus ?? 0 ;
                newitem.CDSBasedOn = item.CDSBasedOn ?? 0;
         
                newitem.HasAttachments = false;
                // Only a present value greater than zero counts: null, 0 and negative values all
                // leave HasAttachments false.
                if (item.HasAttachement.HasValue)
                {
                    if (item.HasAttachement > 0)
                    {
                        newitem.HasAttachments = true;
                    }
                }
                
                // Linear search of the loaded catalog for each item. If several entries share an
                // Id the first one wins, and no match yields null, which becomes an empty part
                // below.
                var author = app.state.Codex.Authors.Items.Where(m => m.Id == item.AuthorId).Select(a => a.Caption).FirstOrDefault();
                var type = app.state.Codex.Types.Items.Where(m => m.Id == item.TypeId).Select(a => a.Caption).FirstOrDefault();
                 
                String? cd = (item.CDate != null) ? CodexDateTime.DateToString(newitem.CDate.Value) : string.Empty;
                String? cauth = (author != null) ? author : string.Empty;
                String? ctyp = (type != null) ? type : string.Empty;
                // Numbers of 0 or less are left out of the title; 12 gives the text N 12.
                String? number = (item.Number > 0 ) ? "N " + item.Number : string.Empty;
                // Trim only strips the ends, so a missing middle part leaves a double space. Date
                // text D, no author, type Law and number 5 give D  Law N 5, while four empty parts
                // give an empty title.
                newitem.TopTitle = $"{cd} {cauth} {ctyp} {number}".Trim();

                result.Items.Add(newitem);
            }

            return result;
        } 


        /// <summary>
        /// Same mapping as ModelToViewModelCodex, with author and type captions taken from the CGL
        /// catalog in app.state.
        /// </summary>
        public static DocumentSearchResultViewModel? ModelToViewModelCGL(DocumentSearchResult365 model, bool LinkConvertionMode = false)
        {
            if (model == null) return null;
            DocumentSearchResultViewModel result = new DocumentSearchResultViewModel();
            result.Totals = model.Totals;
            result.Top = model.Top;
            result.Page = model.Page;

            foreach (var item in model.Items)
            {
                Codex365DocumentListViewModelItem newitem = new Codex365DocumentListViewModelItem();
                newitem.AuthorId = item.AuthorId;
                newitem.Caption = item.Caption.Replace('\n', ' ');
                newitem.CDate = item.CDate;
                newitem.CreatedDate = item.CreatedDate;
                newitem.DocEncoding = item.DocEncoding;
                newitem.History = item.History;
                newitem.Id = item.Id;
                newitem.ModifiedDate = item.ModifiedDate;
                newitem.Number = item.Number;
                newitem.PlainText = item.PlainText;
                newitem.Status = item.Status;
                newitem.ToDo = -100; // no action
                newitem.TypeId = item.TypeId;
                newitem.CDSStatus = item.CDSStatus ?? 0;
                newitem.CDSBasedOn = item.CDSBasedOn ?? 0;

                newitem.HasAttachments = false;
                if (item.HasAttachement.HasValue)
                {
                    if (item.HasAttachement > 0)
                    {
                        newitem.HasAttachments = true;
                    }
                }



                var author = app.state.CGL.Authors.Items.Where(m => m.Id == item.AuthorId).Select(a => a.Caption).FirstOrDefault();
                var type = app.state.CGL.Types.Items.Where(m => m.Id == item.TypeId).Select(a => a.Caption).FirstOrDefault();
                 
                 
                String? cd = (item.CDate != null) ? CodexDateTime.DateToString(newitem.CDate.Value) : string.Empty;
                String? cauth = (author != null) ? author : string.Empty;
                String? ctyp = (type != null) ? type : string.Empty;
                String? number = (item.Number > 0) ? "N " + item.Number : string.Empty;
                newitem.TopTitle = $"{cd} {cauth} {ctyp} {number}".Trim();

                result.Items.Add(newitem);
            }

            return result;
        }
        /// <summary>
        /// Same mapping again, against the ICG catalog. Here CreatedDate is not copied, author and
        /// type captions are trimmed before use, and the number is never part of the title.
        /// </summary>
        public static DocumentSearchResultViewModel? ModelToViewModelICG(DocumentSearchResult365 model, bool LinkConvertionMode = false)
        {
            if (model == null) return null;
            DocumentSearchResultViewModel result = new DocumentSearchResultViewModel();
            result.Totals = model.Totals;
            result.Top = model.Top;
            result.Page = model.Page;

            foreach (var item in model.Items)
            {
                Codex365DocumentListViewModelItem newitem = new Codex365DocumentListViewModelItem();
                newitem.AuthorId = item.AuthorId;
                newitem.Caption = item.Caption.Replace('\n', ' ');
                newitem.CDate = item.CDate;
                newitem.DocEncoding = item.DocEncoding;
                newitem.History = item.History;
                newitem.Id = item.Id;
                newitem.ModifiedDate = item.ModifiedDate;
                newitem.Number = item.Number;
                newitem.PlainText = item.PlainText;
                newitem.Status = item.Status;
                newitem.ToDo = -100; // no action
                newitem.TypeId = item.TypeId;
                newitem.CDSStatus = item.CDSStatus ?? 0;
                newitem.CDSBasedOn = item.CDSBasedOn ?? 0;

                newitem.HasAttachments = false;
                if (item.HasAttachement.HasValue)
                {
                    if (item.HasAttachement > 0)
                    {
                        newitem.HasAttachments = true;
                    }
                }



                var author = app.state.ICG.Authors.Items.Where(m => m.Id == item.AuthorId).Select(a => a.Caption).FirstOrDefault();
                var type = app.state.ICG.Types.Items.Where(m => m.Id == item.TypeId).Select(a => a.Caption).FirstOrDefault();
                 
                

                String? cd = (newitem.CDate != null) ? CodexDateTime.DateToString(newitem.CDate.Value) : string.Empty;
                // Trimming keeps padded catalog captions from adding spaces inside the title, so
                // author " A " and type "B" give date text followed by A B.
                String? cauth = (author != null) ? author.Trim() : string.Empty;
                String? ctyp = (type != null) ? type.Trim() : string.Empty;
                string number = "";
                // With number always empty the format leaves a trailing space, which Trim removes,
                // so the title holds at most date, author and type.
                newitem.TopTitle = $"{cd} {cauth} {ctyp} {number}".Trim();

                result.Items.Add(newitem);
            }

            return result;
        }
    }
}
