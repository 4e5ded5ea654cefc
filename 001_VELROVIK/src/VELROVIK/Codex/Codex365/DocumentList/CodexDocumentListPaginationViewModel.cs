/*
 * Holds the display state of a pager as plain settable properties: a visibility flag and a caption
 * for each of the first, previous, next and last buttons and for nine numbered page slots. The
 * class computes nothing. Each flag is independent of its caption and of every other flag, so
 * keeping them consistent falls to whatever code sets them.
 */
namespace VELROVIK.Codex.Codex365.DocumentList
{
    class CodexDocumentListPaginationViewModel
    {

        public bool FirstButtonVisible { get; set; }
        public bool LastButtonVisible { get; set; }

        /// <summary>
        /// Like every string property here, captions are null until assigned.
        /// </summary>
        public string FirstButtonVisibleCaption { get; set; }
        public string LastButtonVisibleCaption { get; set; }


        public bool PrevButtonVisible { get; set; }
        public bool NextButtonVisible { get; set; }

        public string PrevButtonVisibleCaption { get; set; }
        public string NextButtonVisibleCaption { get; set; }

        /// <summary>
        /// The nine page slots are separate properties rather than a collection, so changing the
        /// slot count means adding or removing a matching Visible and Caption pair.
        /// </summary>
        public bool Page1Visible { get; set; }
        public bool Page2Visible { get; set; }
        public bool Page3Visible { get; set; }
        public bool Page4Visible { get; set; }
        public bool Page5Visible { get; set; }
        public bool Page6Visible { get; set; }
        public bool Page7Visible { get; set; }
        public bool Page8Visible { get; set; }
        public bool Page9Visible { get; set; }

        public string Page1Caption { get; set; }
        public string Page2Caption { get; set; }
        public string Page3Caption { get; set; }
        public string Page4Caption { get; set; }
        public string Page5Caption { get; set; }
        public string Page6Caption { get; set; }
        public string Page7Caption { get; set; }
        public string Page8Caption { get; set; }
        public string Page9Caption { get; set; }


    }
}
