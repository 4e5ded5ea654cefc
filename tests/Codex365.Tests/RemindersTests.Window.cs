using System.Reflection;
using System.Windows.Forms;
using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.ViewModels;
using Xunit;

namespace Codex365.Tests
{
    public partial class RemindersTests
    {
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
