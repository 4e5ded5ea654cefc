using System;

namespace Codex.Codex365.DataAccess
{
    public class Codex365DatabaseStageViewModel
    {
        /// <summary>
        /// Property names match JSON keys case-insensitively, as the deserializer options in the
        /// proxy client set.
        /// </summary>
        public DateTime LastUpdateDate { get; set; }
        public Int32 CodexDocumentQuantity { get; set; }
        public Int32 CGLDocumentQuantity { get; set; }
        public Int32 ICGDocumentQuantity { get; set; }
        public Int32 Application { get; set; }
        public Int32 LastUpdateId { get; set; }
    }
}
