/*
 * Integer constants the main window (Form1) names: program ids, page ids, navigation positions,
 * document-load results, history action types, licence kinds and remote result codes. They are
 * classes of constants, in the style of Codex.Global.Enumerations, and most only give other names
 * to the values already there (CodexApplicationEnum, CodexPagesEnum, NavigationPosition,
 * CodexConfiguationModeEnum), so an int can be passed where one is expected.
 */
using Codex.Global.Enumerations;
using VELROVIK.Codex.Codex365.DocumentNavigation;

namespace VELROVIK.Codex.Codex365
{
    public class Codex365Constants
    {
        /// <summary>
        /// Program ids; ICC is the CGL collection.
        /// </summary>
        public class Program
        {
            public const int Codex = CodexApplicationEnum.APP_CODEX;
            public const int ICC = CodexApplicationEnum.APP_CGL;
            public const int ICG = CodexApplicationEnum.APP_ICG;
        }

        public class Pages
        {
            public const int ListForm = CodexPagesEnum.PG_LIST;
            public const int CompareDocuments = CodexPagesEnum.PG_DOCUMENTCOMPARE;
        }

        /// <summary>
        /// Navigation positions at which Back and Forward change their behaviour: the start page,
        /// the list and the documents.
        /// </summary>
        public class PageMoveEnum
        {
            public const int BackBorderStartPage = NavigationPosition.NAV_HOME;
            public const int BackBorderList = NavigationPosition.NAV_LIST;
            public const int FowerardBorderCall = NavigationPosition.NAV_DOCUMENTMAIN;
        }

        /// <summary>
        /// Every caller of the prepare methods treats 0 as success.
        /// </summary>
        public class DocumentLoadResult
        {
            public const int LocalyLoaded = 0;
            public const int NotLoaded = 1;
        }
    }

    public class ActiveProgramEnum
    {
        public const int Codex365 = CodexApplicationEnum.APP_CODEX;
        public const int CGL365 = CodexApplicationEnum.APP_CGL;
        public const int ICG365 = CodexApplicationEnum.APP_ICG;
    }

    /// <summary>
    /// InitialPage is where a save takes the id of the list's active row, the list position.
    /// </summary>
    public class AppNavigationPositionEnum
    {
        public const int InitialPage = NavigationPosition.NAV_LIST;
        public const int DocumentPage = NavigationPosition.NAV_DOCUMENTMAIN;
    }

    /// <summary>
    /// Application ids as written to the history and telemetry stores.
    /// </summary>
    public class AppType
    {
        public const int Codex = CodexApplicationEnum.APP_CODEX;
        public const int CodificatedGeorgianLaw = CodexApplicationEnum.APP_CGL;
    }

    /// <summary>
    /// The ICG path writes the same action as the literal 0.
    /// </summary>
    public class EventHistoryActionType
    {
        public const int Open = 0;
    }

    /// <summary>
    /// The licence kind that may switch to internal mode and see the notification list.
    /// </summary>
    public class CodexConfigurationType
    {
        public const int Admin = CodexConfiguationModeEnum.LIC_INTERNAL;
    }

    /// <summary>
    /// Results of remote operations; callers treat 0 as done, 1 as already there, anything else
    /// as a failure.
    /// </summary>
    public class RemoteResultCodes
    {
        public const int ConectionError = -1;
    }
}
