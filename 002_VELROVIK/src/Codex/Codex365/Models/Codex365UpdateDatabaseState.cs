/*
 * Counters and timestamps for an update run. It has per-property int counts of total, new, changed
 * and deleted documents for Codex, CGL and ICG, in both the main and history sets, plus five
 * nullable DateTime states. UnDefine puts every one of these back to its default. The constructor
 * sets nothing, so a fresh instance already holds the same values that UnDefine would give.
 */
using System;

namespace Codex.Codex365.Models
{
    public class Codex365UpdateDatabaseState
    {
        public Codex365UpdateDatabaseState()
        {

        }

        /// <summary>
        /// Zero is the reset value here, so after UnDefine a count of 0 cannot be told apart from a
        /// real count of zero; Codex365MainDatabaseState.UnDefine uses -1 for its counts instead.
        /// </summary>
        public void UnDefine()
        {
            Codex_Document_Quantity = 0;
            CGL_Document_Quantity = 0;
            ICG_Document_Quantity = 0;

            Codex_New_Document_Quantity = 0;
            CGL_New_Document_Quantity = 0;
            ICG_New_Document_Quantity = 0;

            Codex_Change_Document_Quantity = 0;
            CGL_Change_Document_Quantity = 0;
            ICG_Change_Document_Quantity = 0;

            Codex_Del_Document_Quantity = 0;
            CGL_Del_Document_Quantity = 0;
            ICG_Del_Document_Quantity = 0;

            // Nulling all five timestamps marks every state as unknown, so code that reads them
            // after a reset must handle HasValue being false.
            CDataBaseState = null;
            Codex_DataBaseState = null;
            CGL_DataBaseState = null;
            ICG_DataBaseState = null;
            XDataBaseState = null;

            // The history counters are reset in the same four groups of three as the main counters
            // above. Any property added to the class needs a matching line in UnDefine, or it
            // keeps its old value across a reset.
            Codex_History_Document_Quantity = 0;
            CGL_History_Document_Quantity = 0;
            ICG_History_Document_Quantity = 0;

            Codex_History_New_Document_Quantity = 0;
            CGL_History_New_Document_Quantity = 0;
            ICG_History_New_Document_Quantity = 0;

            Codex_History_Change_Document_Quantity = 0;
            CGL_History_Change_Document_Quantity = 0;
            ICG_History_Change_Document_Quantity = 0;

            Codex_History_Del_Document_Quantity = 0;
            CGL_History_Del_Document_Quantity = 0;
            ICG_History_Del_Document_Quantity = 0;
        }

        public int Codex_Document_Quantity { get; set; }
        public int CGL_Document_Quantity { get; set; }
        public int ICG_Document_Quantity { get; set; }

        public int Codex_New_Document_Quantity { get; set; }
        public int CGL_New_Document_Quantity { get; set; }
        public int ICG_New_Document_Quantity { get; set; }

        public int Codex_Change_Document_Quantity { get; set; }
        public int CGL_Change_Document_Quantity { get; set; }
        public int ICG_Change_Document_Quantity { get; set; }

        public int Codex_Del_Document_Quantity { get; set; }
        public int CGL_Del_Document_Quantity { get; set; }
        public int ICG_Del_Document_Quantity { get; set; }


        public System.DateTime? CDataBaseState { get; set; }
        public System.DateTime? Codex_DataBaseState { get; set; }
        public System.DateTime? CGL_DataBaseState { get; set; }
        public System.DateTime? ICG_DataBaseState { get; set; }
        public System.DateTime? XDataBaseState { get; set; }
        public int Codex_History_Document_Quantity { get; set; }
        public int CGL_History_Document_Quantity { get; set; }
        public int ICG_History_Document_Quantity { get; set; }
        public int Codex_History_New_Document_Quantity { get; set; }
        public int CGL_History_New_Document_Quantity { get; set; }
        public int ICG_History_New_Document_Quantity { get; set; }
        public int Codex_History_Change_Document_Quantity { get; set; }
        public int CGL_History_Change_Document_Quantity { get; set; }
        public int ICG_History_Change_Document_Quantity { get; set; }
        public int Codex_History_Del_Document_Quantity { get; set; }
        public int CGL_History_Del_Document_Quantity { get; set; }
        public int ICG_History_Del_Document_Quantity { get; set; }
    }
}
