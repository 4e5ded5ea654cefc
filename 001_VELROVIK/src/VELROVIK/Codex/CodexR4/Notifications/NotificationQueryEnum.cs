/*
 * Four reminder query kinds, numbered 0 (All) to 3 (AllForDocument) in declared order.
 */
namespace VELROVIK.Codex.CodexR4.Notifications
{
    public enum NotificationQueryEnum
    {
        All,
        AllForToday,
        AllForDate,
        AllForDocument
    }



}
