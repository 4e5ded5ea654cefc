/*
 * Describes one link entry: SourceId and LinkedTo ids, a caption, a type, a status, a display
 * order, and Has_Attachement, Has_History and CDS_Status values. Every property except Caption is
 * a nullable value type.
 */
using System;

namespace VELROVIK.Codex.Codex365.ViewModels
{
    public class LinksItemViewModel
    {
        public Nullable<Int32> SourceId { get; set; }
        public Nullable<Int32> LinkedTo { get; set; }
        public string Caption { get; set; }
        public Nullable<Int32> LinkType { get; set; }
        public Nullable<Int32> Status { get; set; }
        public Nullable<float> DisplayOrder { get; set; }
        public Nullable<Int32> Has_Attachement { get; set; }
        public Nullable<Int32> Has_History { get; set; }
        public Nullable<Int32> CDS_Status { get; set; }
    }
}
