/*
 * Plain request objects for exporting to and importing from a file path. The export request starts
 * with applicationId and overwrite at 0 and with the three script strings as empty text, so unset
 * scripts are never null. Note that overwrite is an int, not a bool.
 */
using System;

namespace Codex365DataAccessClient.Codex365LocalUpdate.Model
{
    public class CUF365ExportRequest
    {
        public int applicationId { get; set; } = 0;
        public string cuf365fullpath { get; set; }
        public int overwrite { get; set; } = 0;
        public DateTime updateDateTime { get; set; } 
        public bool isScripts { get; set; }
        public bool isPreScripts { get; set; }
        public bool isPostScripts { get; set; }
        public bool saveAnyway { get; set; }
        public string preScript { get; set; } = "";
        public string postScript { get; set; } = "";
        public string verificationcode { get; set; } = "";
    }

    public class CUF365ImportRequest
    {
        public int applicationId { get; set; }
        public string cuf365fullpath { get; set; }
    }
}
