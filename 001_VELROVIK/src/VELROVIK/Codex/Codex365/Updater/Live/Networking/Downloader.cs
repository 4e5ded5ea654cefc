/*
 * Declares an internal class with no members, fields or behaviour.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Networking
{
    class Downloader
    {
    }
}
