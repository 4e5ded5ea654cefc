/*
 * Holds per-property main and history document counts as nullable ints, along with five nullable
 * DateTime states.
 */
using System;

namespace Codex365Domain
{
    public class Codex365MainDatabaseState
    {
        public Codex365MainDatabaseState()
        {

        }

        /// <summary>
        /// Sets the six counts to -1 rather than null or 0, so a reset count is a definite value
        /// distinct from any real count, while a fresh instance still has all counts null. The five
        /// DateTime states are left untouched.
        /// </summary>
        public void UnDefine()
        {
            Codex_Main_DocumentCount = -1;
            CGL_Main_DocumentCount = -1;
            ICG_Main_DocumentCount = -1;
            Codex_History_DocumentCount = -1;
            CGL_History_DocumentCount = -1;
            ICG_History_DocumentCount = -1;
        }

        public int? Codex_Main_DocumentCount { get; set; }
        public int? CGL_Main_DocumentCount { get; set; }
        public int? ICG_Main_DocumentCount { get; set; }
        public int? Codex_History_DocumentCount { get; set; }
        public int? CGL_History_DocumentCount { get; set; }
        public int? ICG_History_DocumentCount { get; set; }

        public System.DateTime? CDataBaseState { get; set; }
        public System.DateTime? Codex_DataBaseState { get; set; }
        public System.DateTime? CGL_DataBaseState { get; set; }
        public System.DateTime? ICG_DataBaseState { get; set; }
        public System.DateTime? XDataBaseState { get; set; }

    }
}
