using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365.Notifications;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>Document reminders through the store the program uses (NotificationManagment, 010).</summary>
    public partial class RemindersTests
    {
        static NotificationManagment FreshStore()
        {
            NotificationManagment.Instance.SetParameters(Path.Combine(Path.GetTempPath(), $"codex-rem-{Guid.NewGuid():N}.db"));
            return NotificationManagment.Instance;
        }

        [Fact]
        public void DueDateQuery_ReturnsADueReminderAndNotAFutureOne()
        {
            var repository = FreshStore().repository;
            repository.AddNewNotification(new CodexInternalNotification { Caption = "due", OnDate = DateTime.Today.AddDays(2), RemindBefore = 2, OnDocumentID = 1, OnApp = 2 });
            repository.AddNewNotification(new CodexInternalNotification { Caption = "later", OnDate = DateTime.Today.AddDays(3), RemindBefore = 2, OnDocumentID = 2, OnApp = 2 });
            Assert.Equal("due", Assert.Single(repository.GetAllForToday(2)).Caption);
        }
    }
}
