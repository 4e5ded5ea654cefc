/*
 * Update-side attribute models. Codex365UpdateAttribureItemModel carries the same row fields as
 * the main attribute item plus update fields, and Codex365UpdateAttributesModel groups such items
 * into the same seven named lists as the main model. The copy constructor gives an independent
 * copy of an item, so either copy can be edited without touching the other.
 */
using System;
using System.Collections.Generic;

namespace Codex365Domain.Attributes
{
    public class Codex365UpdateAttribureItemModel
    {
        /// <summary>
        /// Copies every property from data. Data must not be null, since every line reads from it
        /// and a null argument throws NullReferenceException at the first access.
        /// </summary>
        public Codex365UpdateAttribureItemModel(Codex365UpdateAttribureItemModel data)
        {
            Id = data.Id;
            DisplayOrder = data.DisplayOrder;
            Caption = data.Caption;
            Text = data.Text;
            Type = data.Type;
            Level = data.Level;
            Parent = data.Parent;
            Linked = data.Linked;
            Tag = data.Tag;
            // Array.Clone makes a new array with the same bytes, so editing the copy's Image
            // leaves the source's untouched; the ?. operator turns a null Image into a null copy
            // rather than an exception.
            Image = (byte[])data.Image?.Clone();
            Links = data.Links;
            Data_Id = data.Data_Id;
            RowCreationDate = data.RowCreationDate;
            RowModificationDate = data.RowModificationDate;
            // RowTimeStamp gets the same null-aware array copy. Every other field is a string, a
            // value type or a nullable value type, so plain assignment already leaves the two
            // objects independent.
            RowTimeStamp = (byte[])data.RowTimeStamp?.Clone();
            RowAccess = data.RowAccess;
            RowStatus = data.RowStatus;
            RowVisible = data.RowVisible;


            // The update fields are copied after the base row fields. A property added to the
            // class but left out of this constructor would come out at its default in every copy.
            Update_Data_Id = data.Update_Data_Id;
            TODO = data.TODO;
            Correction = data.Correction;
            UpdatePortion = data.UpdatePortion;
            TODODetail = data.TODODetail;
            StatusInUpdate = data.StatusInUpdate;
            UpdateStatusDate = data.UpdateStatusDate;
            UpdateLastAccess = data.UpdateLastAccess;
            UpdateAccess = data.UpdateAccess;
            UpdateModificationDate = data.UpdateModificationDate;
            UpdateCreationDate = data.UpdateCreationDate;
            UpdateTag = data.UpdateTag;
        }

        /// <summary>
        /// Leaves every property at its default, with strings and arrays null.
        /// </summary>
        public Codex365UpdateAttribureItemModel()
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

    }


    public class Codex365UpdateAttributesModel
    {
        /// <summary>
        /// As in the main model, each of the seven lists starts empty rather than null.
        /// </summary>
        public Codex365UpdateAttributesModel()
        {
            Authors = new List<Codex365UpdateAttribureItemModel>();
            Types = new List<Codex365UpdateAttribureItemModel>();
            Status = new List<Codex365UpdateAttribureItemModel>();
            Subjects = new List<Codex365UpdateAttribureItemModel>();
            Words = new List<Codex365UpdateAttribureItemModel>();
            Category = new List<Codex365UpdateAttribureItemModel>();
            Reserved = new List<Codex365UpdateAttribureItemModel>();
        }

        public List<Codex365UpdateAttribureItemModel> Authors { get; set; }
        public List<Codex365UpdateAttribureItemModel> Types { get; set; }
        public List<Codex365UpdateAttribureItemModel> Status { get; set; }
        public List<Codex365UpdateAttribureItemModel> Subjects { get; set; }
        public List<Codex365UpdateAttribureItemModel> Words { get; set; }
        public List<Codex365UpdateAttribureItemModel> Category { get; set; }
        public List<Codex365UpdateAttribureItemModel> Reserved { get; set; }
    }
}
