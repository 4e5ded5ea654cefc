/*
 * Process-wide application state reached through app.state. It is a lazily created singleton that
 * holds one SingleCodexApp per program (Codex, CGL and ICG), the active and previous program
 * numbers, connection and mode flags, single-document settings and a cached local UTC offset.
 */
using Codex.Global.Enumerations;
using VELROVIK.Codex.Codex365.Configurations;


namespace VELROVIK.Codex.Codex365.AppStateManagement
{
    public sealed class app
    {
        /// <summary>
        /// Marked volatile so the unlocked first read in state sees a fully built instance.
        /// </summary>
        private static volatile app _state;
        private static object syncRoot = new Object();

        private app()
        {
            this.Codex = new SingleCodexApp();
            this.CGL = new SingleCodexApp();
            this.ICG = new SingleCodexApp();
            IsSingleApplicationMode = false;
        }

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test, made while holding the lock, stops two threads that both saw null from each
        /// creating an instance.
        /// </summary>
        public static app state
        {
            get
            {
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                            _state = new app();
                    }
                }
                return _state;
            }
        }

        private TimeSpan? _appTimeZone = null;
        /// <summary>
        /// Computed on first read and then cached. BaseUtcOffset is the zone's standard offset, so
        /// the value ignores daylight saving time and does not follow later changes to the
        /// machine's time zone.
        /// </summary>
        public TimeSpan? AppTimeZone
        {
            get
            {
                if (!_appTimeZone.HasValue)
                {
                    _appTimeZone = TimeZoneInfo.Local.BaseUtcOffset;
                }

                return _appTimeZone;
            }
        }

        public bool OpenInNewWindowsMode;
        public int ActiveCodexWebApp;

        public int Current_Keyboard_Layout = 0xFF;


        public DateTime DataBaseState { get; set; }

        public SingleCodexApp Codex { get; set; }
        public SingleCodexApp CGL { get; set; }
        public SingleCodexApp ICG { get; set; }
        public int ActiveProgram = CodexApplicationEnum.APP_CODEX;
        public int Before_ActiveProgram = CodexApplicationEnum.APP_CODEX;

        public bool IsConnected { get; set; }
        public bool InternalMode { get; set; }
        public bool IsSingleDocumentMode { get; set; }

        public int SingleDocument_App { get; set; }
        public int SingleDocument_Id { get; set; }
        public bool IsSingleApplicationMode { get; set; }

    }
}
