/*
 * Contract with one yes-or-no check, CheckIfItCUF.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Update
{
    internal interface ICUF
    {
        bool CheckIfItCUF();
    }
}
