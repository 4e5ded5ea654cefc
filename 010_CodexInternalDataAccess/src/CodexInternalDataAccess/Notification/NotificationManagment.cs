/*
 * Keeps one shared instance that owns the notification repository. The first read of Instance
 * creates the object, loads the directory configuration, puts "notifications.db" inside the
 * configured notifications directory and passes that path to SetParameters, which opens the
 * repository there. Later reads return the same object and the same repository.
 */
using VELROVIK.Codex.Codex365;


namespace CodexInternalDataAccess.Notification
{


    public class NotificationManagment
    {
        private static NotificationManagment instance = null;
        private NotificationManagment() { }

        public CodexInternalDataAccess.Notification.SqliteRepository.NotificationSqliteRepository repository;
        private string _filename;
        /// <summary>
        /// Each call replaces repository with a new one for the given file, which builds the
        /// directory and table again if they are missing.
        /// </summary>
        public void SetParameters(string fileName)
        {
            _filename = fileName;

            repository = new SqliteRepository.NotificationSqliteRepository(_filename);
        }
        public static NotificationManagment Instance
        {
            get
            {

                if (instance == null)
                {

                    NotificationManagment created = new NotificationManagment();
                    DirectoryConfiguration.Instance.load();

                    string notificationLocation = Path.Combine(DirectoryConfiguration.Instance.Codex365NotificationsDir, "notifications.db") ;
                    created.SetParameters(notificationLocation);
                    instance = created;

                }
                return instance;
            }
        }


    }
}
