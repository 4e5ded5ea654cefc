/*
 * A data holder for one attribute item, with no logic: identity, display order, caption, text,
 * Level and Parent values, the binary Image and RowTimeStamp, and row metadata. It has the same
 * property names and types as MainDBDocumentAttribute but no Clone method.
 */
using System;

namespace Codex365Domain.Attributes
{
    public class Codex365AttribureItemModel
    {
        public Codex365AttribureItemModel()
        {

        }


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
    }
}
