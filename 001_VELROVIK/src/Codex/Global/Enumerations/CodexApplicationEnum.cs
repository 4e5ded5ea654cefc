/*
 * Plain integer constants grouped by topic: application ids, web app sections, page ids, document
 * view modes and update status menu states. They are classes of constants, not C# enums, so any
 * int can be passed where one is expected and nothing checks it. DocumentPackaging switches on the
 * application values APP_CODEX, APP_CGL and APP_ICG and throws NotImplementedException for every
 * other value.
 */
namespace Codex.Global.Enumerations
{
    public class CodexApplicationEnum
    {
        public const int APP_CODEX = 2;//0000 0000 0000 0010;
        public const int APP_CGL = 1;//0000 0000 0000 0001;
        public const int APP_ICG = 0;//0000 0000 0000 0000;
        /// <summary>
        /// Negative on purpose, so it cannot match any of the non-negative ids above.
        /// </summary>
        public const int APP_NONE = -1;
        public const int APP_WEB = 255;//0000 0000 1111 1111;
        /// <summary>
        /// 1 &lt;&lt; 10 is 1024, which is above the low byte that APP_WEB covers, so this bit
        /// overlaps none of the other application values.
        /// </summary>
        public const int APP_CODEXAPP = 1 << 10;//0000 0100 0000 0000;
    }

    public class CodexWebAppEnum
    {
        public const int CODEXAPP_NONE = 0;
        public const int CODEXAPP_ABOUT = 1;
        public const int CODEXAPP_WEBPAGE = 2;
        public const int CODEXAPP_LOCALLANDINGPAGE = 3;
        public const int CODEXAPP_HISTORY = 10;
        public const int CODEXAPP_FAVORITES = 20;
    }

    public class CodexPagesEnum
    {
        public const int PG_HOME = 0;
        public const int PG_LIST = 1;
        public const int PG_DOCUMENT = 2;
        public const int PG_NEWDOCUMENT = 3;
        /// <summary>
        /// The only negative page id.
        /// </summary>
        public const int PG_SPINNER = -1;
        public const int PG_OFFLINE = 16;
        public const int PG_DOCUMENTCOMPARE = 10;
        /// <summary>
        /// The ids from here down sit far above the ordinary page ids, which leaves room below
        /// them.
        /// </summary>
        public const int PG_INTERNALATTRIBUTE = 1000;
        public const int PG_CLEARUPDATE = 1100;
        public const int PG_CUF365EXPORT = 1200;
        public const int PG_CUF365IMPORT = 1201;

    }

    public class CodexDocumentView
    {
        public const int VM_PDF = 0;
        public const int VM_NORVOZO = 1;
    }

    public class CodexUpdateStatusMenu
    {
        public const int WARNING_UnknownStatusOffline = 0;
        public const int WARNING_NewUpdatesAvialable = 1;
        public const int WARNING_LatestUpdate = 2;
        public const int WARNING_Hide = 4;
    }

}
