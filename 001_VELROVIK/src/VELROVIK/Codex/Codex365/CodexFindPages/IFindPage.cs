/*
 * Contract for a search page: showing counters, waiting text and server messages, and resetting
 * parameters or internal mode.
 */
namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public interface IFindPage
    {
        void DisplayCountersData();
        void DisplayCountersWaiting(string LoadingStr);
        void DisplayServerInfo(string message);
        void DisplayParameters();
        void DefaultSearchParameters();
        void SwitchInternalMode(bool internalMode);
    }
}
