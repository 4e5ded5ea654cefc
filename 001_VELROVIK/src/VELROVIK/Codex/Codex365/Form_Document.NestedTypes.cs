/*
 * Declares types nested in the document viewer form: a search result that holds the text on each
 * side of a match together with its position and length, and a list of application kinds.
 */
using VELROVIK.Codex.Codex365.AppStateManager;
using VELROVIK.Codex.Codex365.AppStateManager.ViewModels;
using VELROVIK.Codex.Codex365.DocumentViewer;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form_Document : Form, IDocumentViewer
    {
        public class TXSearchResults
        {
            public string Left_Text;
            public string Right_Text;
            public int General_Position;
            public int Length;
        }

        /// <summary>
        /// Members take the values 0, 1 and 2 in declaration order, so reordering them changes any
        /// stored or compared number.
        /// </summary>
        public enum ApplicationType
        {
            Codex,
            CGL,
            ICG,
        }
    }
}
