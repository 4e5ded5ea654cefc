/*
 * Two parallel table descriptors, each pairing a list of attribute rows with the names of the ID,
 * caption and in-document fields plus an int Behaviour. One holds MainDBDocumentAttribute rows and
 * the other UpdateDBDocumentAttribute rows.
 */
using System.Collections.Generic;

namespace Codex.Codex365.Internal.Models
{
    public class Codex365AttrbibutesTables
    {
        public Codex365AttrbibutesTables()
        {
            // Data starts as an empty list so callers can add rows without a null check, though
            // the public setter can still replace it with null.
            Data = new List<MainDBDocumentAttribute>();
        }

        public List<MainDBDocumentAttribute> Data { get; set; }

        public string IDFieldName { get; set; }
        public string CaptionFieldName { get; set; }
        public string InDocumentFieldName { get; set; }
        public int Behaviour { get; set; }
    }

    public class Update365AttrbibutesTables
    {
        public Update365AttrbibutesTables()
        {
            Data = new List<UpdateDBDocumentAttribute>();
        }

        public List<UpdateDBDocumentAttribute> Data { get; set; }

        public string IDFieldName { get; set; }
        public string CaptionFieldName { get; set; }
        public string InDocumentFieldName { get; set; }
        public int Behaviour { get; set; }
    }
}
