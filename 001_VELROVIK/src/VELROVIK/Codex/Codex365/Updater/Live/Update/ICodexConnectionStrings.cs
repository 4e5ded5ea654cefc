/*
 * Supplies connection strings for the CodexR4 main, history, archive and update databases.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Update
{
    internal interface ICodexConnectionStrings
    {
        string GetConnectionStringForCodexR4();

        string GetConnectionStringForCodexR4History();

        string GetConnectionStringForCodexR4Archive();

        string GetConnectionStringForCodexR4Update();
    }
}
