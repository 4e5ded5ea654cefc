/*
 * Holds an id, message, status code and list of updates; the constructor sets Updates to an empty
 * list, so it is non-null unless reassigned.
 */
using System.Collections.Generic;

namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    internal class CodexR4UpdateListInfo
    {
        public CodexR4UpdateListInfo()
        {
            Updates = new List<CodexR4PublicUpdateInfo>();
        }

        public System.Guid id { get; set; }
        public string Message { get; set; }
        public int CodexResponseStatus { get; set; }

        public List<CodexR4PublicUpdateInfo> Updates { get; set; }

    }
}
