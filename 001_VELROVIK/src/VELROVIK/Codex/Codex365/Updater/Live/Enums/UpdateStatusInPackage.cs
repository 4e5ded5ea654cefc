/*
 * Status of each item within an update package, from not processed through rolled back.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live.Enums
{
    public enum UpdateStatusInPackage
    {
        NotProcessedYet = 0x00,
        Successed = 0x01,
        Commited = 0x02,
        Failed = 0x03,
        AlreadtUpdated = 0x04,
        Rollbaked = 0x05
    }
}
