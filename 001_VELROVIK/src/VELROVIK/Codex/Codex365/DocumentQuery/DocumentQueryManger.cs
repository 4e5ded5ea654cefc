/*
 * Static entry points that hand a search model to the shared CodexServiceCaller instance, one per
 * document collection (Codex, CGL, ICG). Each returns the caller's task without awaiting it, so
 * results and failures reach whoever awaits the returned task.
 */
using System.Threading.Tasks;
using VELROVIK.Codex.Codex365.DataServiceLayer;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using Codex.Codex365.Caller;
namespace VELROVIK.Codex.Codex365.DocumentQuery
{
    public class DocumentQueryManger
    {

        public static Task<DocumentSearchResult365> Codex_GetResultCallFromServiceModelAsync(Codex365DocumentSearchModel searchparams)
        {
            return CodexServiceCaller.instance.SearchCodex(searchparams);
        }

        public static Task<DocumentSearchResult365> CGL_GetResultCallFromServiceModelAsync(Codex365DocumentSearchModel searchparams)
        {
            return CodexServiceCaller.instance.SearchCGL(searchparams);
        }


        public static Task<DocumentSearchResult365> ICG_GetResultCallFromServiceModelAsync(Codex365DocumentSearchModel searchparams)
        {
            return CodexServiceCaller.instance.SearchICG(searchparams);
        }
    }
}
