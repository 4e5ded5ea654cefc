/*
 * Groups attribute items into seven named lists, Authors, Types, Status, Subjects, Words, Category
 * and Reserved, all holding Codex365AttribureItemModel.
 */
using System.Collections.Generic;

namespace Codex365Domain.Attributes
{
    public class Codex365MainDBAttributesModel
    {
        /// <summary>
        /// Every list is created empty here, so a new model can be filled or enumerated at once;
        /// the setters still allow a list to be swapped out or set to null later.
        /// </summary>
        public Codex365MainDBAttributesModel()
        {
            Authors = new List<Codex365AttribureItemModel>();
            Types = new List<Codex365AttribureItemModel>();
            Status = new List<Codex365AttribureItemModel>();
            Subjects = new List<Codex365AttribureItemModel>();
            Words = new List<Codex365AttribureItemModel>();
            Category = new List<Codex365AttribureItemModel>();
            Reserved = new List<Codex365AttribureItemModel>();
        }

        public List<Codex365AttribureItemModel> Authors { get; set; }
        public List<Codex365AttribureItemModel> Types { get; set; }
        public List<Codex365AttribureItemModel> Status { get; set; }
        public List<Codex365AttribureItemModel> Subjects { get; set; }
        public List<Codex365AttribureItemModel> Words { get; set; }
        public List<Codex365AttribureItemModel> Category { get; set; }
        public List<Codex365AttribureItemModel> Reserved { get; set; }
    }
}
