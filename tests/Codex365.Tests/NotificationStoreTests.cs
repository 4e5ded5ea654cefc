using CodexInternalDataAccess.Notification.JSonRepository;
using CodexInternalDataAccess.Notification.SqliteRepository;
using CodexInternalDataAccess.Notification.Tests;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>The two reminder stores: the SQLite one (010) and the JSON one (001).</summary>
    public class NotificationStoreTests
    {
        [Fact]
        public void NotificationRepositoryQuickTestPasses() => NotificationRepositoryTest.QuickTest();

        [Fact]
        public void SqliteStoreKeepsAReminderForADocument()
        {
            string path = Path.Combine(Path.GetTempPath(), $"codex-rem-{Guid.NewGuid():N}.db");
            try
            {
                var repository = new NotificationSqliteRepository(path);
                var reminder = new VELROVIK.Codex.Codex365.Notifications.CodexInternalNotification
                {
                    Caption = "check", DocumentTitle = "law", OnDate = DateTime.Now.AddDays(3),
                    RemindBefore = 1, OnDocumentID = 42, OnApp = 2
                };
                repository.AddNewNotification(reminder);

                var reopened = new NotificationSqliteRepository(path);
                Assert.True(reopened.IsNotificationExists(2, 42));
                Assert.False(reopened.IsNotificationExists(1, 42));
                Assert.Equal("check", reopened.GetDocumentNotifications(2, 42).Caption);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void JsonStoreAddsWithTheNextIdAndDeletes()
        {
            string path = Path.Combine(Path.GetTempPath(), $"codex-rem-{Guid.NewGuid():N}.json");
            try
            {
                var repository = new NotificationJsonRepository(path);
                repository.Add(new VELROVIK.Codex.CodexR4.Notifications.CodexInternalNotification { Caption = "a" });
                repository.Add(new VELROVIK.Codex.CodexR4.Notifications.CodexInternalNotification { Caption = "b" });

                var all = new NotificationJsonRepository(path).GetAll();
                Assert.Equal(new[] { "a", "b" }, all.Select(n => n.Caption));
                Assert.NotEqual(all[0].Id, all[1].Id);

                repository.GetAll();
                repository.Delete(all[0]);
                Assert.Equal("b", Assert.Single(new NotificationJsonRepository(path).GetAll()).Caption);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void JsonStoreDeleteThroughANewRepository_KeepsTheOthers()
        {
            string path = Path.Combine(Path.GetTempPath(), $"codex-rem-{Guid.NewGuid():N}.json");
            try
            {
                var repository = new NotificationJsonRepository(path);
                repository.Add(new VELROVIK.Codex.CodexR4.Notifications.CodexInternalNotification { Caption = "a" });
                repository.Add(new VELROVIK.Codex.CodexR4.Notifications.CodexInternalNotification { Caption = "b" });

                new NotificationJsonRepository(path).Delete(repository.GetAll()[0]);
                Assert.Equal("b", Assert.Single(new NotificationJsonRepository(path).GetAll()).Caption);
            }
            finally { File.Delete(path); }
        }
    }
}
