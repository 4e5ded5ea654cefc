/*
 * One row of a document's 365 link table, as the link aggregator returns it. The viewer copies
 * each row into a link list item (Form_Document.To365ListViewModel).
 */
namespace Codex365.LinkRepository
{
    public class Codex365DocumentLinkTableBase
    {
        public int Id { get; set; }
        public int ApplicationIdentificator { get; set; }
        public string Caption { get; set; }
        public float DisplayOrder { get; set; }
        public int LinkType { get; set; }
        public int LinkedToIdentificator { get; set; }
        public int SourceIdentificator { get; set; }
        public int LinkAccess { get; set; }
        public int LinkStatus { get; set; }
        public int LinkVisible { get; set; }
        public string Group { get; set; }
        public int GroupIdentificator { get; set; }
        public string Uri { get; set; }
    }
}
