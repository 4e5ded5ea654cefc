using System.Threading.Tasks;

namespace Codex.Codex365.DataAccess
{
    public interface ICodexGlobalProxyClient
    {
        /// <summary>
        /// Keeps the misspelt member name used by its implementations.
        /// </summary>
        void ConfigureEndPiont(string Uri);
        Task<Codex365DatabaseStageViewModel> GlobalCodex365CurrentDatabaseStageAsync();
    }
}
