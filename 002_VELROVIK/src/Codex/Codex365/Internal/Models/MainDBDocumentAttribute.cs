/*
 * Attribute row types: MainDBDocumentAttribute holds a row's fields, and UpdateDBDocumentAttribute
 * extends it with update-tracking fields; both offer shallow copies through Clone.
 */
using System;

namespace Codex.Codex365.Internal.Models
{
    public class MainDBDocumentAttribute : ICloneable
    {
        public int Id { get; set; }
        public float? DisplayOrder { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public int Type { get; set; }
        public int Level { get; set; }
        public int Parent { get; set; }
        public int Linked { get; set; }
        public string Tag { get; set; }
        public byte[] Image { get; set; }
        public string Links { get; set; }
        public Guid Data_Id { get; set; }
        public DateTime RowCreationDate { get; set; }
        public DateTime RowModificationDate { get; set; }
        public byte[] RowTimeStamp { get; set; }
        public int RowAccess { get; set; }
        public int RowStatus { get; set; }
        public int RowVisible { get; set; }

        /// <summary>
        /// MemberwiseClone copies field by field, so the byte arrays Image and RowTimeStamp stay
        /// shared with the original, and changing their contents through the copy changes both
        /// objects.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class UpdateDBDocumentAttribute : MainDBDocumentAttribute, ICloneable
    {
        public Guid Update_Data_Id { get; set; }
        public int TODO { get; set; }
        public int? Correction { get; set; }
        public int? UpdatePortion { get; set; }
        public string TODODetail { get; set; }
        public int? StatusInUpdate { get; set; }
        public DateTime? UpdateStatusDate { get; set; }
        public DateTime? UpdateLastAccess { get; set; }
        public int? UpdateAccess { get; set; }
        public DateTime? UpdateModificationDate { get; set; }
        public DateTime? UpdateCreationDate { get; set; }
        public string UpdateTag { get; set; }

        /// <summary>
        /// This Clone is declared with new rather than override, so which method runs depends on
        /// the static type. Either way MemberwiseClone copies the runtime object, so an
        /// UpdateDBDocumentAttribute seen as its base type still clones with its update fields.
        /// </summary>
        public new object Clone()
        {
            return MemberwiseClone();
        }
    }
}
