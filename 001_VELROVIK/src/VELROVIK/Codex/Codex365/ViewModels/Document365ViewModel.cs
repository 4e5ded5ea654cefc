/*
 * Carries one loaded document for the viewer: its full model, links, history and the paths of its
 * local file forms, plus derived flags and captions. The constructor makes a new document current
 * and not cancelled, with an empty history and no active history entry.
 */
using System.Collections.Generic;

using Document365LinkTable = Codex365.LinkRepository.Codex365DocumentLinkTableBase;
using DalroZa.Codex365DataAccessClient.Models;
using Codex365DataAccessClient.Models;

namespace VELROVIK.Codex.Codex365.ViewModels
{
    public class Document365ViewModel
    {
        public Codex365MainDocumentModel FullDocumentModel { get; set; }

        public int DocumentId { get; set; }
        public List<LinksItemViewModel> DocumentR4Links { get; set; }

        public List<Document365LinkTable> Document365Links { get; set; }
        public string ZippedRTFFile { get; set; }

        public string CDSFile { get; set; }

        public string RTFFile { get; set; }

        public string PlainTextFile { get; set; }

        public string DocEncoding { get; set; }

        public bool IsDocumentCanceled { get; set; }

        public bool IsCurrent { get; set; }
        /// <summary>
        /// Always the opposite of IsCurrent, so setting IsCurrent to false is what marks a history
        /// view.
        /// </summary>
        public bool IsHistory
        {
            get
            {
                return !IsCurrent;
            }
        }
        
        public HistoryDocumentViewModel ActiveHistoryDocument { get; set; }
        public List<HistoryItemViewModel> DocumentHistory { get; set; }
        /// <summary>
        /// DocumentHistory starts as an empty list, so this is false until items are added; it
        /// throws only if the list is replaced with null.
        /// </summary>
        public bool IsHistoryExists
        {
            get
            {
                return DocumentHistory.Count > 0;
            }
        }

        /// <summary>
        /// DocumentR4Links is not set by the constructor, so reading this before the links are
        /// assigned throws NullReferenceException.
        /// </summary>
        public bool IsLinsExists
        {
            get
            {
                return DocumentR4Links.Count > 0;
            }
        }

        public string DocumentCaption { get; set; }

        public string UpdateInfo { get; set; }

        public string DocumentTitle { get; set; }

        public System.DateTime? StateDate { get; set; }

        /// <summary>
        /// True only when FullDocumentModel.DocumentStatus equals ACTIVE_CODIFICATION;
        /// FullDocumentModel must be set before this is read.
        /// </summary>
        public bool Is_Document_Codified
        {
            get
            {
                if (this.FullDocumentModel.DocumentStatus == (int)CodexDocumentStatus.ACTIVE_CODIFICATION)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Adds a Georgian prefix to DocumentCaption for codified documents and otherwise returns
        /// DocumentCaption unchanged, which may be null.
        /// </summary>
        public string DocumentCaptionV2
        {
            get 
            {
                if (Is_Document_Codified == true)
                {
                    return "კოდიფიცირებული: " + DocumentCaption;
                }
                else
                    return DocumentCaption;
            }
        }

        public int? CodexCDSStatus { get; set; }

        public int PrimarySource { get; set; }

        public Document365ViewModel()
        {
            this.DocumentHistory = new List<HistoryItemViewModel>();
            this.IsDocumentCanceled = false;
            this.IsCurrent = true;
   
            this.ActiveHistoryDocument = null;
        }
    }
}
