/*
 * Keeps a per-user SQLite log of document access events in one file under the roaming
 * ApplicationData folder, reached through one lazily created instance. The first access to
 * instance builds the folders and, when the file is missing, the history and storage tables. Each
 * public operation then rebuilds the same path, opens its own connection, runs one statement and
 * disposes the connection, so the file path is the only state they share. WeriteEvent adds rows,
 * GetRangeMonth reads a date span, and the delete methods remove rows by id, by date span or all
 * at once.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Microsoft.Data.Sqlite;
using VELROVIK.Sqlite.Utilites;

namespace VELROVIK.Codex.Codex365.CodexTelemetry
{
    public class CodexHistoryManager
    {
        private static volatile CodexHistoryManager _state;
        private static object syncRoot = new Object();

        private bool _isInitiized = false;

        public static int Version = 1;
        public static int MinorVersion = 0;

        public bool IsInitiized { get { return _isInitiized; } }

        public static CodexHistoryManager instance
        {
            get
            {
                // Double-checked lock: the outer test avoids locking once the instance exists, and
                // the inner test stops two threads that both passed it from each running the
                // constructor.
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                        {
                            _state = new CodexHistoryManager();   
                        }
                    }
                }
                return _state;
            }
        }

        /// <summary>
        /// Private, so instance is the only way in; construction makes sure the database file
        /// exists before any read or write.
        /// </summary>
        private CodexHistoryManager()
        {
            CreateEmptyStorageIfNotExists();
        }

        /// <summary>
        /// Creates each missing folder level in turn and returns the innermost one. Every operation
        /// calls this, so folders removed while the program runs are recreated before the next
        /// open.
        /// </summary>
        private string getStoragePath()
        {
            string folder_velrovik = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "SysaRia");
            if (!Directory.Exists(folder_velrovik))
            {
                Directory.CreateDirectory(folder_velrovik);
            }
            string folder_codex = System.IO.Path.Combine(folder_velrovik, "Codex365");
            if (!Directory.Exists(folder_codex))
            {
                Directory.CreateDirectory(folder_codex);
            }
            string folder_data = System.IO.Path.Combine(folder_codex, "Data");
            if (!Directory.Exists(folder_data))
            {
                Directory.CreateDirectory(folder_data);
            }

            string version_data = "10.0";
            string folder_type_data = System.IO.Path.Combine(folder_data, version_data);
            if (!Directory.Exists(folder_type_data))
            {
                Directory.CreateDirectory(folder_type_data);
            }

            return folder_type_data;
        }

        /// <summary>
        /// The extension is _product_telemetry_prefix from DirectoryConfiguration.Instance, so
        /// changing that value points every operation at a different file.
        /// </summary>
        private string getStorageFilename()
        {
            return "history." + DirectoryConfiguration.Instance._product_telemetry_prefix;
        }

        /// <summary>
        /// GetRangeMonth reads columns by position 0 to 8 in the order declared here, so adding or
        /// reordering columns must be matched there. AUTOINCREMENT stops SQLite from reusing the
        /// ids of deleted rows. An insert that omits document_access gets the current UTC time as
        /// text, and the datetime index serves the date-range queries.
        /// </summary>
        private string createStorageTable()
        {
            return "CREATE TABLE history(                                       " + Environment.NewLine +
       "      event_id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,  " + Environment.NewLine +
       "      application INTEGER NOT NULL,                         " + Environment.NewLine +
       "      is_maindocument INTEGER NOT NULL,                     " + Environment.NewLine +
       "      document_id INTEGER NOT NULL,                         " + Environment.NewLine +
       "      history_id INTEGER NOT NULL,                          " + Environment.NewLine +
       "      attachement_id INTEGER NOT NULL,                      " + Environment.NewLine +
       "      filetype_id INTEGER NOT NULL,                      " + Environment.NewLine +
       "      document_access DATETIME DEFAULT CURRENT_TIMESTAMP,   " + Environment.NewLine +
       "      document_title VARCHAR(128) NOT NULL                  " + Environment.NewLine +
       "                    );                                      " + Environment.NewLine +
       "CREATE INDEX genera_index ON history(event_id);             " + Environment.NewLine +
       "CREATE INDEX datetime_index ON history(document_access);    " + Environment.NewLine;
        }

        /// <summary>
        /// The single header row, id 0, gets version 1 and minor version 0 as literals, not from
        /// the Version and MinorVersion fields.
        /// </summary>
        private string createStorageHeader()
        {
            return "CREATE TABLE storage(                                       " + Environment.NewLine +
       "      id INTEGER PRIMARY KEY NOT NULL,        " + Environment.NewLine +
       "      purpose INTEGER NOT NULL,                             " + Environment.NewLine +
       "      version INTEGER NOT NULL,                             " + Environment.NewLine +
       "      minorversion INTEGER NOT NULL                         " + Environment.NewLine +
       "                    );                                      " + Environment.NewLine +
       "INSERT INTO storage(id, purpose, version, minorversion) VALUES(0, 100, 1, 0);" + Environment.NewLine;
        }

        /// <summary>
        /// Does nothing when the file already exists, and never checks the schema of an existing
        /// file.
        /// </summary>
        public void CreateEmptyStorageIfNotExists()
        {

            string storage_path = Path.Combine(getStoragePath(), getStorageFilename());

            if (!File.Exists(storage_path))
            {

                // Opening a connection to a missing path creates an empty database file, which the
                // two scripts below then fill.
                using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))

                {
                    con.Open();

                    // ExecuteNonQuery runs every statement in the script in order, so the table
                    // exists before its indexes are created.
                    using (SqliteCommand cmd = new SqliteCommand(createStorageTable(), con))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (SqliteCommand cmd = new SqliteCommand(createStorageHeader(), con))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        // Write history event to the database
        public void WeriteEvent(
            int application,
            int document_id,
            int isMainDoc,
            int history_id,
            int attachement_id,
            int filetype_id,
            string title)
        {

            // Numbers are formatted into the SQL text, while the title is bound as $title. Values
            // match columns by the column list, whose order differs from the method's parameters:
            // isMainDoc is the second value and document_id the third. document_access is omitted,
            // so its default stamps the insert time.
            string insert_event_query =
                    "INSERT INTO history(application , is_maindocument , document_id, history_id , attachement_id, filetype_id, document_title) " +
                    $"VALUES( {application}, {isMainDoc}, {document_id},  {history_id}, {attachement_id}, {filetype_id}, $title) ";
            string storage_path = Path.Combine(getStoragePath(), getStorageFilename());
            // Any exception is caught and discarded, so recording an event never throws to its
            // caller.
            try
            {
                using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))
                {
                    con.Open();
                    using (SqliteCommand cmd = new SqliteCommand(insert_event_query, con))
                    {
                        // A null title is stored as an empty string, since document_title is NOT
                        // NULL.
                        cmd.Parameters.AddWithValue("$title", title ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns events whose access time lies strictly between the two dates after each date is
        /// moved one day outward: for 5 March to 10 March, the query compares against 4 March and
        /// 11 March. With no try, database errors reach the caller; when nothing matches, the
        /// result is an empty list.
        /// </summary>
        public List<CodexDocumentAccessHistoryRecord> GetRangeMonth(DateTime dateTime1, DateTime dateTime2)
        {
            List<CodexDocumentAccessHistoryRecord> history = new List<CodexDocumentAccessHistoryRecord>();

            string query_text =
                $"SELECT * FROM history WHERE document_access > '{SQLiteDateTime.DateTimetoSqliteDateTime(dateTime1.AddDays(-1))}' AND " +
                $"document_access < '{SQLiteDateTime.DateTimetoSqliteDateTime(dateTime2.AddDays(1))} '";

            string storage_path = Path.Combine(getStoragePath(), getStorageFilename());
            using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(query_text, con))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {


                        while (reader.Read())
                        {
                            CodexDocumentAccessHistoryRecord record = new CodexDocumentAccessHistoryRecord();
                            // SELECT * returns columns in table order, so these ordinals follow
                            // createStorageTable; application_part has no column and stays 0.
                            record.event_id = reader.GetInt32(0);
                            record.application_id = reader.GetInt32(1);
                            record.ismain_document = reader.GetInt32(2);
                            record.document_id = reader.GetInt32(3);
                            record.history_id = reader.GetInt32(4);
                            record.attachement_id = reader.GetInt32(5);
                            record.filetype_id = reader.GetInt32(6);
                            // The timestamp is read as text, the form that the CURRENT_TIMESTAMP
                            // default writes.
                            record.access_timestamp = SQLiteDateTime.SqliteDateTimeToDateTime(reader.GetString(7));
                            record.document_title = reader.GetString(8);

                            history.Add(record);
                        }
                    }
                }
            }
            return history;

        }
        /// <summary>
        /// Returns false without touching the database when ids is empty, and false if the delete
        /// throws; true means the statement ran, not that any row matched. A null ids throws,
        /// because Length is read before the try.
        /// </summary>
        public bool DeleteHistoryRecords(int[] ids)
        {
            string delete_history_query = "";
            if (ids.Length == 0)
            {
                return false;

            }
            // One id uses an equality test; several are joined into an IN list, so {3, 7, 9} gives
            // event_id IN ( 3,7,9 ).
            if (ids.Length == 1)
            {
                delete_history_query = $"DELETE FROM history WHERE event_id = {ids[0]}";
            }
            if (ids.Length > 1)
            {
                string stringids = string.Join(",", ids);
                delete_history_query = "DELETE FROM history WHERE event_id IN ( " + stringids + " ) ";
            }

            try
            {
                string storage_path = Path.Combine(getStoragePath(), getStorageFilename());
                using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))
                {
                    con.Open();

                    using (SqliteCommand cmd = new SqliteCommand(delete_history_query, con))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }

            }
            catch
            {
                return false;
            }
            return true;


        }

        /// <summary>
        /// Uses the dates as given, without the one-day widening of GetRangeMonth, and with strict
        /// bounds, so rows stamped exactly at either date are kept. Unlike the other deletes it has
        /// no try, so errors reach the caller.
        /// </summary>
        public void DeleteHistoryRecords(DateTime dateTime1, DateTime dateTime2)
        {

            string delete_query_text =
                $"DELETE FROM history WHERE document_access > '{SQLiteDateTime.DateTimetoSqliteDateTime(dateTime1)}' AND " +
                $"document_access < '{SQLiteDateTime.DateTimetoSqliteDateTime(dateTime2)}'";

            string storage_path = Path.Combine(getStoragePath(), getStorageFilename());
            using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(delete_query_text, con))
                {
                    cmd.ExecuteNonQuery();

                }
            }

        }

        /// <summary>
        /// Empties the history table but keeps the file and the storage header; AUTOINCREMENT keeps
        /// its counter, so later events continue numbering from the last id. Returns false only if
        /// opening or deleting throws.
        /// </summary>
        public bool DeleteAllRecords()
        {
            string delete_history_query = "DELETE FROM history";
            string storage_path = Path.Combine(getStoragePath(), getStorageFilename());
            try
            {
                using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = storage_path }.ToString()))
                {
                    con.Open();

                    using (SqliteCommand cmd = new SqliteCommand(delete_history_query, con))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }

            }
            catch
            {
                return false;
            }
            return true;
        }


    }

}
