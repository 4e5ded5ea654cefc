namespace CodexInternalDataAccess.Notification
{
    /// <summary>
    /// Chooses which reminders a query returns: every one, or only those due today.
    /// </summary>
    public enum NotificationQueryEnum
    {
        All = 0,
        AllForToday = 1
    }
}
