/*
 * Plain size and count containers with no logic. Codex365DBSizeDetails holds three
 * Codex365AppDBSizeDetails instances, one each for the Codex, CGL and ICG properties. Each
 * instance carries a main-database document count with per-kind long size totals, and a parallel
 * set of the same for the history database.
 */
namespace Codex.Codex365.Domains
{
    public class Codex365AppDBSizeDetails
    {
        public Codex365AppDBSizeDetails()
        {
        }

        /// <summary>
        /// Document counts are int while the size totals are long, so only the size fields can hold
        /// values above about 2.1 billion.
        /// </summary>
        public int MainDBDocumentQuantity { get; set; }
        public long DocumentCDFSize { get; set; }
        public long DocumentLinksSize { get; set; }
        public long Document365LinksSize { get; set; }
        public long DocumentPDFSize { get; set; }
        public long DocumentISOSize { get; set; }
        public long DocumentXMLSize { get; set; }
        public long DocumentAtachmentsSize { get; set; }
        public long DocumentPlainTextSize { get; set; }

        public int HistoryDBDocumentQuantity { get; set; }
        public long HistoryDocumentCDFSize { get; set; }
        public long HistoryLinksSize { get; set; }
        public long HistoryLinks365Size { get; set; }
        public long HistoryDocumentPDFSize { get; set; }
        public long HistoryDocumentISOSize { get; set; }
        public long HistoryDocumentAtachmentsSize { get; set; }
        public long HistoryDocumentXMLSize { get; set; }
    }

    public class Codex365DBSizeDetails
    {
        public Codex365DBSizeDetails()
        {

        }

        /// <summary>
        /// The constructor is empty, so all three references start null and a reader must check
        /// each one before use.
        /// </summary>
        public Codex365AppDBSizeDetails Codex { get; set; }
        public Codex365AppDBSizeDetails CGL { get; set; }
        public Codex365AppDBSizeDetails ICG { get; set; }
    }
}
