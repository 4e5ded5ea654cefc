/*
 * Holds the live-update service layer and its CurrentState snapshot type.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live
{
    using System;

    /// <summary>
    /// Live Update Service Layer
    /// </summary>
    class ServiceLayer
    {
        /// <summary>
        /// Builds a new CurrentState and returns it without setting any property, so every DateTime
        /// is DateTime.MinValue and every count is zero.
        /// </summary>
        private CurrentState GetCodexWebState()
        {
            CurrentState oCurrentState = new CurrentState();

            return oCurrentState;

        }
        /// <summary>
        /// Snapshot of the current and last-update times, plus a document count and a timestamp for
        /// each of the Codex, CGL and ICG collections.
        /// </summary>
        public class CurrentState
        {
            public DateTime CurrentDateTime { get; set; }
            public DateTime LastUpdate { get; set; }
            public int Codex_Document_Count { get; set; }
            public int CGL_Document_Count { get; set; }
            public int ICG__Document_Count { get; set; }
            public DateTime Codex_Document_DateTime { get; set; }
            public DateTime CGL_Document_DateTime { get; set; }
            public DateTime ICG__Document_DateTime { get; set; }
        }
    }

}
