/*
 * Hands out one lazily created manager whose public repository field stays null until
 * SetParameters is given a file name.
 */
using VELROVIK.Codex.CodexR4.Notifications;

namespace CodexInternalDataAccess.Notification.JSonRepository
{
    public class NotificationManagment
    {
        private static NotificationManagment instance;
        public INotificationRepository repository;

        private string _filename;
        private NotificationManagment()
        {

        }
        /// <summary>
        /// Each call builds a new JSON repository and replaces any repository set by an earlier
        /// call.
        /// </summary>
        public void SetParameters(string fileName)
        {
            _filename = fileName;
            repository = new NotificationJsonRepository(_filename);
        }

        public static NotificationManagment Instance
        {
            get
            {
                // The first read creates the instance, and every later read returns that same
                // object.
                if (instance == null)
                {
                    instance = new NotificationManagment();
                }

                return instance;
            }
        }
    }
}
