/*
 * Holds one link row. The list control filters rows on LinkedTo, LinkCaption and LinkVisible,
 * sorts them by DisplayOrder, and takes the icon and colour from LinkType and the source tag from
 * AppId.
 */
using System;

namespace VELROVIK.Windows.Forms.LinkListItemViewModel
{
    public class Codex365LinkListItemViewModel
    {
        public int Id { get; set; }
        public int SourceId { get; set; }
        public int AppId { get; set; }
        public int LinkedTo { get; set; }
        public string LinkCaption { get; set; }
        public int LinkType { get; set; }
        public int LinkVisible { get; set; }
        public int LinkAccess { get; set; }
        public int LinkStatus { get; set; }
        public float DisplayOrder { get; set; }
        public string Group { get; set; }
        public int GroupId { get; set; }
        public string Uri { get; set; }
    }
}
