/*
 * Stores reminders in one SQLite table, one row per reminder, keyed by application id (OnApp) and
 * document id (OnDocumentID). The constructor gets the SQLite native layer ready once per process,
 * makes the folder and creates the table. After that, each public method opens its own short-lived
 * connection. Reads go through two pairs of query and mapping methods: the full pair loads the
 * blob columns and the "MetaOnly" pair skips them. The due-date filters build on the metadata
 * pair. Writes share AddParameters, so inserts and updates always store values in the same format.
 * Any database failure comes back as an InvalidOperationException that wraps the original error.
 */
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;
using VELROVIK.Codex.Codex365.Notifications;


namespace CodexInternalDataAccess.Notification.SqliteRepository
{
    public class NotificationSqliteRepository
    {
        private readonly string _connectionString;
        private readonly string _databasePath;
        /// <summary>
        /// Static, so the one-time native setup is shared by every repository instance in the
        /// process, not repeated per instance.
        /// </summary>
        private static bool _isInitialized = false;
        private static readonly object _initLock = new object();

        /// <summary>
        /// Throws ArgumentNullException for both a null path and an empty one. The order matters:
        /// the native setup must run before any connection opens, and the folder must exist before
        /// CreateTableIfNotExists opens the file.
        /// </summary>
        public NotificationSqliteRepository(string databasePath)
        {
            if (string.IsNullOrEmpty(databasePath))
            {
                throw new ArgumentNullException(nameof(databasePath), "Notification Database Path is Null");
            }

                    // Ensure SQLitePCLRaw is initialized before any SqliteConnection usage
            InitializeSQLite();
            
            _databasePath = databasePath;

            // The path is used as given, so a relative path resolves against the process working
            // directory.
            _connectionString = $"Data Source={_databasePath}";
            CreateDatabaseIfNotExists();
            CreateTableIfNotExists();
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once setup is done, and the inner
        /// test stops a second thread that waited on the lock from running Batteries.Init again.
        /// </summary>
        private static void InitializeSQLite()
        {
            if (!_isInitialized)
            {
                lock (_initLock)
                {
                    if (!_isInitialized)
                    {
                        // Initialize SQLitePCLRaw batteries for .NET 10 on Windows
                        SQLitePCL.Batteries.Init();
                        _isInitialized = true;
                    }
                }
            }
        }



        /// <summary>
        /// Only the folder is made here. SQLite does not create missing folders, but it creates the
        /// file itself on the first Open in CreateTableIfNotExists.
        /// </summary>
        private void CreateDatabaseIfNotExists()
        {
            // Ensure directory exists
            var directory = Path.GetDirectoryName(_databasePath);
            // A bare file name has no directory part, so the database lands in the working
            // directory and nothing is created.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
        }

        /// <summary>
        /// IF NOT EXISTS makes this a no-op on an existing database, so it runs on every
        /// construction. The columns named here must match those read by the mapping methods and
        /// written by AddParameters.
        /// </summary>
        private void CreateTableIfNotExists()
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                connection.Open();
                // OnDate is stored as TEXT and read back by parsing. Description and Attachment
                // are BLOBs. Only Caption, ConditionType, OnDocumentID and OnApp are required.
                using var command = new SqliteCommand(@"
                    CREATE TABLE IF NOT EXISTS Notifications (
                        Id INTEGER PRIMARY KEY AUTOINCREMENT,
                        Caption TEXT NOT NULL,
                        DocumentTitle TEXT,
                        OnDate TEXT,
                        RemindBefore INTEGER,
                        Description BLOB,
                        Attachment BLOB,
                        AttachmentFileName TEXT,
                        ConditionType INTEGER NOT NULL,
                        OnDocumentID INTEGER NOT NULL,
                        OnApp INTEGER NOT NULL,
                        Repetable INTEGER
                    )", connection);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a full-row query and maps every row with MapReaderToNotification, so the query must
        /// return all the columns that mapper reads. Returns an empty list when no rows match.
        /// </summary>
        private List<CodexInternalNotification> QueryNotifications(string query)
        {
            var matchingNotification = new List<CodexInternalNotification>();

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(query, connection);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            matchingNotification.Add(MapReaderToNotification(reader));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection, SQL and mapping errors are all wrapped here, so callers catch only
                // InvalidOperationException and find the cause in InnerException.
                throw new InvalidOperationException("Error reading notifications from database", ex);
            }

            return matchingNotification;
        }
        /// <summary>
        /// Same as QueryNotifications, but each row goes through MapReaderToNotification_MetaOnly.
        /// The query may then leave out Description, Attachment and AttachmentFileName.
        /// </summary>
        private List<CodexInternalNotification> QueryNotifications_MetaOnly(string query)
        {
            var matchingNotification = new List<CodexInternalNotification>();

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(query, connection);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            matchingNotification.Add(MapReaderToNotification_MetaOnly(reader));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error reading notifications from database", ex);
            }

            return matchingNotification;
        }
        /// <summary>
        /// Returns every reminder for every application, with blobs loaded and no ORDER BY, so the
        /// row order is up to SQLite.
        /// </summary>
        public List<CodexInternalNotification> GetAllNotifications()
        {
            string querry = "SELECT * FROM Notifications "
                        ;
            return QueryNotifications(querry);
        }

        public List< CodexInternalNotification > GetAllNotifications(int appId)
        {
            // The integer is placed straight into the SQL text, and rows come back in insertion
            // (Id) order.
            string querry = $"SELECT * FROM Notifications WHERE OnApp = {appId} ORDER BY Id";
            return QueryNotifications(querry);
        }

        /// <summary>
        /// Returns only the first matching row, the one with the lowest Id, even when a document
        /// has several reminders. With no match it returns a new empty object, not null, so callers
        /// can't use null to test for absence and should use IsNotificationExists.
        /// </summary>
        public CodexInternalNotification GetDocumentNotifications(int appId, int documentid)
        {
            string querry = $"SELECT * FROM Notifications WHERE OnApp = {appId} AND OnDocumentID = {documentid} ORDER BY Id";

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(querry, connection);
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return MapReaderToNotification(reader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Error reading notification with app_id {appId} document_id {documentid}", ex);
            }

            return new CodexInternalNotification();
        }

        /// <summary>
        /// Lists an application's reminders without loading Description, Attachment or
        /// AttachmentFileName. Those properties stay as a fresh object leaves them.
        /// </summary>
        public List<CodexInternalNotification> GetAllNotifications_MetaOnly(int appId)
        {
            string querry = $"SELECT Id, Caption, DocumentTitle, OnDate, RemindBefore, ConditionType, OnDocumentID, OnApp, Repetable FROM Notifications WHERE OnApp = {appId} ORDER BY Id";
            return QueryNotifications_MetaOnly(querry);
        }
        /// <summary>
        /// Returns the application's reminders with ConditionType 0 whose reminder day is today or
        /// earlier; other condition types are never returned. The reminder day is OnDate minus
        /// RemindBefore days. Example: OnDate ten days from now with RemindBefore 3 gives a
        /// reminder day seven days from now, so the item first appears in seven days and stays
        /// listed after OnDate passes.
        /// </summary>
        public List<CodexInternalNotification> GetAllForToday(int appId)
        {
            List<CodexInternalNotification> matching = new();
            foreach (var item in GetAllNotifications_MetaOnly(appId))
            {
                if (item.ConditionType == 0)
                {
                    // A reminder with no OnDate falls back to the current time, so it always
                    // counts as due.
                    DateTime when = item.OnDate ?? DateTime.Now;
                    // A null, zero or negative RemindBefore fails this test and leaves the date
                    // unchanged.
                    if (item.RemindBefore > 0)
                        when = when.Subtract(TimeSpan.FromDays(item.RemindBefore.Value));

                    // Comparing .Date values ignores the time of day, so a reminder set for late
                    // today is already due this morning.
                    if (DateTime.Now.Date >= when.Date)
                    {
                        matching.Add(item);
                    }

                }


            }
            return matching;
        }
        /// <summary>
        /// Uses the same rule as GetAllForToday, but compares against the date passed in. A missing
        /// OnDate still falls back to the current time, so such a reminder is listed for any
        /// SpecificDate from today on and left out for past dates.
        /// </summary>
        public List<CodexInternalNotification> GetAllForParticularDate(int appId, DateTime SpecificDate)
        {
            List<CodexInternalNotification> matching = new();
            foreach (var item in GetAllNotifications_MetaOnly(appId))
            {
                if (item.ConditionType == 0)
                {
                    DateTime when = item.OnDate ?? DateTime.Now;
                    if (item.RemindBefore > 0)
                        when = when.Subtract(TimeSpan.FromDays(item.RemindBefore.Value));

                    if (SpecificDate.Date >= when.Date)
                    {
                        matching.Add(item);
                    }

                }


            }
            return matching;
        }
        
        /// <summary>
        /// True when at least one row exists for the application and document pair, however many
        /// rows there are.
        /// </summary>
        public bool IsNotificationExists(int appId, int documentid)
        {
            var query = $"SELECT count(*) FROM Notifications WHERE OnApp = {appId} AND OnDocumentID = {documentid} ORDER BY Id";
            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(query, connection);
                    // COUNT(*) comes back as a 64-bit integer, and Convert.ToInt32 narrows it.
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    return count > 0;
                }
            }

            catch (Exception ex)
            {
                throw new InvalidOperationException("Error reading notifications from database", ex);
            }
        }

        /// <summary>
        /// Looks at only the lowest-Id row for the application and document. Returns true once
        /// today is on or after OnDate minus RemindBefore days, and false when no row matches.
        /// </summary>
        public bool IsNotificationArgent(int appId,  int documentid)
        {
            var query = $"SELECT OnDate, RemindBefore FROM Notifications WHERE OnApp = {appId} AND OnDocumentID = {documentid} ORDER BY Id";

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(query, connection);
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // These start values apply when a column is NULL or the text won't
                            // parse. A missing OnDate stays DateTime.MinValue and so counts as due
                            // when RemindBefore is 0.
                            DateTime OnDate = DateTime.MinValue;
                            Int32 RemindBefore = 0;
                            if (!reader.IsDBNull(reader.GetOrdinal("OnDate")))
                            {
                                DateTime.TryParse(reader.GetString(reader.GetOrdinal("OnDate")), out OnDate);
                            }
                            if (!reader.IsDBNull(reader.GetOrdinal("RemindBefore")))
                            {
                                RemindBefore = reader.GetInt32(reader.GetOrdinal("RemindBefore"));
                            }
                            // Unlike GetAllForToday, a negative RemindBefore is not ignored here:
                            // AddDays(-(-2)) moves the reminder day two days later.
                            DateTime today = (OnDate - DateTime.MinValue).TotalDays < RemindBefore
                                ? DateTime.MinValue
                                : OnDate.AddDays(-RemindBefore);
                            DateTime now = DateTime.Now;
                            if (now.Date >= today.Date)
                                return true;

                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error reading notifications from database", ex);
            }
            // Reached only when the query returns no row.
            return false;   
        }

        /// <summary>
        /// Looks up a single reminder by primary key with a bound parameter and returns all
        /// columns, blobs included. A missing Id gives a new empty object, not null.
        /// </summary>
        public CodexInternalNotification GetByNotifictionId(int id)
        {

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    string sql = "SELECT * FROM Notifications WHERE Id = @Id";
                    using var command = new SqliteCommand(sql, connection);
                    command.Parameters.AddWithValue("@Id", id);

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return MapReaderToNotification(reader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Error reading notification with Id {id}", ex);
            }

            return new CodexInternalNotification();
        }



        /// <summary>
        /// Inserts the reminder and writes the new row id back into notification.Id, so the
        /// caller's object can be passed straight to UpdateNotification or DeleteNotification
        /// afterwards.
        /// </summary>
        public void AddNewNotification(CodexInternalNotification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException(nameof(notification));
            }

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    // The INSERT and the SELECT run as one command on one connection, so
                    // last_insert_rowid() returns the id of this insert. The INSERT itself gives
                    // no result rows, so ExecuteScalar reads the SELECT.
                    using var command = new SqliteCommand(@"
                        INSERT INTO Notifications 
                        (Caption, DocumentTitle, OnDate, RemindBefore, Description, Attachment, 
                         AttachmentFileName, ConditionType, OnDocumentID, OnApp, Repetable)
                        VALUES 
                        (@Caption, @DocumentTitle, @OnDate, @RemindBefore, @Description, @Attachment, 
                         @AttachmentFileName, @ConditionType, @OnDocumentID, @OnApp, @Repetable);
                        SELECT last_insert_rowid();", connection);

                    AddParameters(command, notification);

                    // SQLite row ids are 64-bit, and Convert.ToInt32 narrows them to fit the int
                    // Id.
                    var id = Convert.ToInt32(command.ExecuteScalar());
                    notification.Id = id;
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Error adding notification to database", ex);
            }
        }

        /// <summary>
        /// Overwrites every column of the row with notification.Id from the object. If no row has
        /// that Id, nothing changes and no error is raised, because the affected-row count is not
        /// checked.
        /// </summary>
        public void UpdateNotification(CodexInternalNotification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException(nameof(notification));
            }

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand(@"
                        UPDATE Notifications 
                        SET Caption = @Caption,
                            DocumentTitle = @DocumentTitle,
                            OnDate = @OnDate,
                            RemindBefore = @RemindBefore,
                            Description = @Description,
                            Attachment = @Attachment,
                            AttachmentFileName = @AttachmentFileName,
                            ConditionType = @ConditionType,
                            OnDocumentID = @OnDocumentID,
                            OnApp = @OnApp,
                            Repetable = @Repetable
                        WHERE Id = @Id", connection);

                    // @Id is not among the parameters AddParameters sets, so it is added here.
                    // Named parameters bind by name, so the order of adding doesn't matter.
                    command.Parameters.AddWithValue("@Id", notification.Id);
                    AddParameters(command, notification);


                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Error updating notification with Id {notification.Id}", ex);
            }
        }

        /// <summary>
        /// Deletes by notification.Id alone, ignoring all other fields. An Id with no row deletes
        /// nothing and raises no error.
        /// </summary>
        public void DeleteNotification(CodexInternalNotification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException(nameof(notification));
            }

            try
            {
                using (var connection = new SqliteConnection(_connectionString))
                {
                    connection.Open();
                    using var command = new SqliteCommand("DELETE FROM Notifications WHERE Id = @Id", connection);
                    command.Parameters.AddWithValue("@Id", notification.Id);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Error deleting notification with Id {notification.Id}", ex);
            }
        }

        /// <summary>
        /// The single place that turns a reminder into column values, shared by insert and update
        /// so both store data the same way. Nullable fields become DBNull, except in the cases
        /// noted below.
        /// </summary>
        private void AddParameters(SqliteCommand command, CodexInternalNotification notification)
        {
            // Caption is NOT NULL in the table, so a null caption is stored as an empty string and
            // never makes the insert fail.
            command.Parameters.AddWithValue("@Caption", notification.Caption ?? string.Empty);
            command.Parameters.AddWithValue("@DocumentTitle", notification.DocumentTitle ?? (object)DBNull.Value);
            // Dates are written in a fixed invariant pattern, for example "yyyy-MM-dd HH:mm:ss"
            // gives text like 2000-01-31 14:05:00, which the mappers and IsNotificationArgent read
            // back with DateTime.TryParse.
            command.Parameters.AddWithValue("@OnDate", notification.OnDate?.ToString("yyyy-MM-dd HH:mm:ss") ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@RemindBefore", notification.RemindBefore ?? (object)DBNull.Value);
            // A missing description or attachment is saved as a zero-length blob rather than NULL,
            // and both cases read back as an empty array.
            command.Parameters.AddWithValue("@Description", notification.Description ?? Array.Empty<byte>());
            command.Parameters.AddWithValue("@Attachment", notification.Attachment ?? Array.Empty<byte>());
            command.Parameters.AddWithValue("@AttachmentFileName", notification.AttachmentFileName ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@ConditionType", notification.ConditionType);
            command.Parameters.AddWithValue("@OnDocumentID", notification.OnDocumentID);
            command.Parameters.AddWithValue("@OnApp", notification.OnApp);
            command.Parameters.AddWithValue("@Repetable", notification.Repetable ?? (object)DBNull.Value);
        }

        /// <summary>
        /// Builds a reminder from a full row, so it needs every column in the table. A NULL in one
        /// of the non-null integer columns would make GetInt32 throw, which QueryNotifications then
        /// wraps.
        /// </summary>
        private CodexInternalNotification MapReaderToNotification(SqliteDataReader reader)
        {
            var notification = new CodexInternalNotification
            {
                Id = reader.GetInt32(reader.GetOrdinal("Id")),
                Caption = reader.IsDBNull(reader.GetOrdinal("Caption"))
                    ? string.Empty
                    : reader.GetString(reader.GetOrdinal("Caption")),
                DocumentTitle = reader.IsDBNull(reader.GetOrdinal("DocumentTitle"))
                    ? null
                    : reader.GetString(reader.GetOrdinal("DocumentTitle")),

                ConditionType = reader.GetInt32(reader.GetOrdinal("ConditionType")),
                OnDocumentID = reader.GetInt32(reader.GetOrdinal("OnDocumentID")),
                OnApp = reader.GetInt32(reader.GetOrdinal("OnApp"))
            };

            // Map nullable fields
            if (!reader.IsDBNull(reader.GetOrdinal("OnDate")))
            {
                // If the stored text won't parse, OnDate is left as it was on the new object
                // rather than failing the whole read.
                if (DateTime.TryParse(reader.GetString(reader.GetOrdinal("OnDate")), out DateTime onDate))
                {
                    notification.OnDate = onDate;
                }
            }

            if (!reader.IsDBNull(reader.GetOrdinal("RemindBefore")))
            {
                notification.RemindBefore = reader.GetInt32(reader.GetOrdinal("RemindBefore"));
            }

            // Map BLOBs
            if (!reader.IsDBNull(reader.GetOrdinal("Description")))
            {
                // Calling GetBytes with a null buffer returns only the blob length, which is used
                // to size the array. The second call then copies the whole blob starting at offset
                // zero.
                var descLength = reader.GetBytes(reader.GetOrdinal("Description"), 0, null, 0, 0);
                var descBuffer = new byte[descLength];
                reader.GetBytes(reader.GetOrdinal("Description"), 0, descBuffer, 0, (int)descLength);
                notification.Description = descBuffer;
            }
            else
            {
                // NULL and empty blobs both map to an empty array, so Description is never null
                // after a full read.
                notification.Description = Array.Empty<byte>();
            }

            if (!reader.IsDBNull(reader.GetOrdinal("Attachment")))
            {
                var attachLength = reader.GetBytes(reader.GetOrdinal("Attachment"), 0, null, 0, 0);
                var attachBuffer = new byte[attachLength];
                reader.GetBytes(reader.GetOrdinal("Attachment"), 0, attachBuffer, 0, (int)attachLength);
                notification.Attachment = attachBuffer;
            }
            else
            {
                notification.Attachment = Array.Empty<byte>();
            }

            if (!reader.IsDBNull(reader.GetOrdinal("AttachmentFileName")))
            {
                notification.AttachmentFileName = reader.GetString(reader.GetOrdinal("AttachmentFileName"));
            }

            if (!reader.IsDBNull(reader.GetOrdinal("Repetable")))
            {
                notification.Repetable = reader.GetInt32(reader.GetOrdinal("Repetable"));
            }

            return notification;
        }

        /// <summary>
        /// Same mapping as MapReaderToNotification but without the blob and AttachmentFileName
        /// columns. It needs its own method because the metadata query doesn't select them, and
        /// GetOrdinal throws for a column that isn't in the result.
        /// </summary>
        private CodexInternalNotification MapReaderToNotification_MetaOnly(SqliteDataReader reader)
        {
            var notification = new CodexInternalNotification
            {
                Id = reader.GetInt32(reader.GetOrdinal("Id")),
                Caption = reader.IsDBNull(reader.GetOrdinal("Caption"))
                    ? string.Empty
                    : reader.GetString(reader.GetOrdinal("Caption")),
                DocumentTitle = reader.IsDBNull(reader.GetOrdinal("DocumentTitle"))
                    ? null
                    : reader.GetString(reader.GetOrdinal("DocumentTitle")),

                ConditionType = reader.GetInt32(reader.GetOrdinal("ConditionType")),
                OnDocumentID = reader.GetInt32(reader.GetOrdinal("OnDocumentID")),
                OnApp = reader.GetInt32(reader.GetOrdinal("OnApp"))
            };

            // Map nullable fields
            if (!reader.IsDBNull(reader.GetOrdinal("OnDate")))
            {
                if (DateTime.TryParse(reader.GetString(reader.GetOrdinal("OnDate")), out DateTime onDate))
                {
                    notification.OnDate = onDate;
                }
            }

            if (!reader.IsDBNull(reader.GetOrdinal("RemindBefore")))
            {
                notification.RemindBefore = reader.GetInt32(reader.GetOrdinal("RemindBefore"));
            }
           

            if (!reader.IsDBNull(reader.GetOrdinal("Repetable")))
            {
                notification.Repetable = reader.GetInt32(reader.GetOrdinal("Repetable"));
            }

            return notification;
        }

    }
}
