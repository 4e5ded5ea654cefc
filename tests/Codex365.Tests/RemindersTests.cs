using System.Reflection;
using System.Windows.Forms;
using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.Notifications;
using VELROVIK.Codex.Codex365.ViewModels;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>Document reminders through the store the program uses (NotificationManagment, 010).</summary>
    public class RemindersTests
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

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void ReminderForTheOpenDocument_IsListedByDocumentReminder_AfterANewRepository()
        {
            Exception failure = null;
            var t = new Thread(() =>
            {
                try
                {
                    var store = FreshStore();
                    app.state.ActiveProgram = 2;
                    app.state.Codex.CurrentDocument = new Document365ViewModel { DocumentId = 77, DocumentTitle = "Civil Code" };
                    using (var editor = new SetReminderInternal(0))
                    {
                        editor.Show();
                        Field<TextBox>(editor, "CaptionEdit").Text = "read it";
                        Field<Button>(editor, "SaveButton").PerformClick();
                    }
                    store.SetParameters(Field<string>(store, "_filename"));
                    Assert.True(store.repository.IsNotificationExists(2, 77));
                    using var list = new DocumentReminder(2, NotificationQueryEnum.All);
                    list.Show();
                    Assert.EndsWith(" : Civil Code ", (string)Assert.Single(Field<ListBox>(list, "NotificationList").Items));
                }
                catch (Exception ex) { failure = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }
    }
}
