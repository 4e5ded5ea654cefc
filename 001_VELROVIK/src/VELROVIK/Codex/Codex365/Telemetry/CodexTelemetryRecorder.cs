/*
 * Local access log kept in a SQLite file. On first use the singleton picks a file name from the
 * product telemetry prefix and makes sure the folder chain under the user's application data
 * folder exists. If the file is missing, it creates the file with a history table and a one-row
 * storage header. WeriteEvent then opens a new connection per call and inserts one history row,
 * leaving the access time to the column default. Every database error is swallowed, so logging
 * never interrupts the caller and a failed write is simply lost.
 */
using System;
using System.IO;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using Serilog;

using Codex.Codex365.Caller;
using Microsoft.Data.Sqlite;
using System.Data.Common;

namespace VELROVIK.Codex.Codex365.Telemetry
{
    public class CodexTelemetryRecorder
    {
        private static object syncRoot = new Object();
        public static int Version = 1;
        public static int MinorVersion = 0;
        #region singleton
        private static volatile CodexTelemetryRecorder _state = null;

        private bool _isInitiized = false;
        private string _filename = null;

        public bool IsInitiized
        {
            get
            {
                return _isInitiized;
            }
        }
        /// <summary>
        /// Double-checked locking on the volatile field. The first access runs the constructor,
        /// which touches the file system and may create the database file.
        /// </summary>
        public static CodexTelemetryRecorder instance
        {
            get
            {

                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                            _state = new CodexTelemetryRecorder();
                    }
                }
                return _state;
            }
        }
        private CodexTelemetryRecorder()
        {
            _filename = getDefaultStorageFilename();  
            CreateEmptyStorageIfNotExists();
        }

        #endregion singleton

        /// <summary>
        /// Called before every create and write, so a folder deleted while the program runs is
        /// recreated. Returns the innermost blt folder, which holds the database file.
        /// </summary>
        private string getStoragePath()
        {

            // "%AppData%/SysaRia/"
            string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SysaRia");

            if (!Directory.Exists(appDataFolder))
            {
                Directory.CreateDirectory(appDataFolder);
            }

            // "%AppData%/SysaRia/Codex365"

            var c365 = Path.Combine(appDataFolder, "Codex365");

            if (!Directory.Exists(c365))
            {
                Directory.CreateDirectory(c365);
            }

            var cash = Path.Combine(c365, "Cashe");

            if (!Directory.Exists(cash))
            {
                Directory.CreateDirectory(cash);
            }

            // "%AppData%/SysaRia/Codex365/Cashe/blt/"

            var blt = Path.Combine(cash, "blt");

            if (!Directory.Exists(blt))
            {
                Directory.CreateDirectory(blt);
            }

            return blt;
        }

        /// <summary>
        /// The name depends only on the configured prefix, so every run reuses the same file and
        /// its history keeps growing.
        /// </summary>
        private string getDefaultStorageFilename()
        {
            return "cahse."+ DirectoryConfiguration.Instance._product_telemetry_prefix + "z";
        }


        /// <summary>
        /// No IF NOT EXISTS clause, so this must only run on a new file;
        /// CreateEmptyStorageIfNotExists ensures that by checking for the file first. SQLite's
        /// CURRENT_TIMESTAMP fills document_access with UTC text, and event_id is assigned
        /// automatically and never reused.
        /// </summary>
        private string createStorageTable()
        {
            return    "CREATE TABLE history(                                       " + Environment.NewLine +
                                                                        "      event_id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,  " + Environment.NewLine +
                                                                        "      application INTEGER NOT NULL,                         " + Environment.NewLine +
                                                                        "      is_maindocument INTEGER NOT NULL,                     " + Environment.NewLine + 
                                                                        "      document_id INTEGER NOT NULL,                         " + Environment.NewLine +
                                                                        "      history_id INTEGER NOT NULL,                          " + Environment.NewLine +
                                                                        "      attachement_id INTEGER NOT NULL,                      " + Environment.NewLine +
                                                                        "      filetype_id INTEGER NOT NULL,                      " + Environment.NewLine +
                                                                        "      document_access DATETIME DEFAULT CURRENT_TIMESTAMP   " + Environment.NewLine +
                                                                "                    );                                      " + Environment.NewLine;
        }

        /// <summary>
        /// Two statements in one command text: the table, then its single header row with id 0,
        /// purpose 100, version 1 and minor version 0. These are written as literals rather than
        /// read from Version and MinorVersion.
        /// </summary>
        private string createStorageHeader()
        {
            return    "CREATE TABLE storage(                                       " + Environment.NewLine +
                                                                        "      id INTEGER PRIMARY KEY NOT NULL,        " + Environment.NewLine +
                                                                        "      purpose INTEGER NOT NULL,                             " + Environment.NewLine +
                                                                        "      version INTEGER NOT NULL,                             " + Environment.NewLine +
                                                                        "      minorversion INTEGER NOT NULL                         " + Environment.NewLine +
                                                                "                    );                                      " + Environment.NewLine +
                                                                "INSERT INTO storage(id, purpose, version, minorversion) VALUES(0, 100, 1, 0);" + Environment.NewLine;
        }

        /// <summary>
        /// Switches to a fresh random file name: a lower-case GUID with its hyphens removed, that
        /// is 32 hex digits plus .fz. It then builds a new empty database there, and the old file
        /// stays on disk.
        /// </summary>
        private void RecreateTelemetry()
        {
            _filename = System.Guid.NewGuid().ToString().ToLower() + ".fz";
            _filename = _filename.Replace("-","");
            CreateEmptyStorageIfNotExists();
        }

        public void CreateEmptyStorageIfNotExists()
        {
            var dirPath = getStoragePath();

            string filename = Path.Combine(dirPath, _filename);
            // Opening a connection to a missing path creates the file, so the schema is written
            // only at this first creation. If the schema step fails, the file is removed so a later
            // call creates it again.
            if (!File.Exists(filename))
            {
  
                try
                {
                    using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = filename }.ToString()))
                    {
                        con.Open();

                        // creating 
                        using (var cmd = new SqliteCommand(createStorageTable(), con))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        using (var cmdS = new SqliteCommand(createStorageHeader(), con))
                        {
                            cmdS.ExecuteNonQuery();
                        }

                    }
                }
                catch
                {
                    try
                    {
                        SqliteConnection.ClearAllPools();
                        File.Delete(filename);
                    }
                    catch
                    {
                    }
                }

            }
        }


        public void WeriteEvent(int application, int document_id, int isMainDoc, int history_id, int attachement_id, int filetype_id)
        {
            // Parameters are bound by name, so isMainDoc, the third argument, still lands in
            // is_maindocument, the column listed second.
            string dt = "INSERT INTO history(application , is_maindocument , document_id, history_id , attachement_id, filetype_id) " +
                "VALUES( @application, @isMainDoc, @document_id,  @history_id, @attachement_id, @filetype_id ) ";

 


            var dirPath = getStoragePath();
            string filename = Path.Combine(dirPath, _filename);
            // A missing table, a locked file or a bad path raises an error here, and it is
            // discarded, so the event is dropped without notice.
            try
            {
                   using (SqliteConnection con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = filename }.ToString()))
                {
                    con.Open();

                    using (var cmd = new SqliteCommand(dt, con))
                    {
                        cmd.Parameters.AddWithValue("@application", application);
                        cmd.Parameters.AddWithValue("@isMainDoc", isMainDoc);
                        cmd.Parameters.AddWithValue("@document_id", document_id);
                        cmd.Parameters.AddWithValue("@history_id", history_id);
                        cmd.Parameters.AddWithValue("@attachement_id", attachement_id);
                        cmd.Parameters.AddWithValue("@filetype_id", filetype_id);
                        cmd.ExecuteNonQuery();
                    }

                }
            }
            catch 
            {
            }
        }
    }

    /// <summary>
    /// Plain shape for one document access event. Its property names differ from the history
    /// columns, for example access_timestamp against document_access, and application_part has no
    /// column.
    /// </summary>
    public class CodexDocumentAccessTelemetryRecord
    {
        public int event_id { get; set; }
        
        public int application_id { get; set; }
        public int application_part { get; set; }
        public int ismain_document { get; set; }
        public int document_id { get; set; }
        public int history_id      { get; set; }
        public int attachement_id  { get; set; }
        public int filetype_id     { get; set; }
        
        public DateTime access_timestamp   { get; set; }
         
    }

    
    /// <summary>
    /// Plain shape for one list access event; no history column stores list_part_id.
    /// </summary>
    public class CodexListAccessTelemetryRecord
    {
        public int event_id { get; set; }

        public int application_id { get; set; }
        public int list_part_id { get; set; }
        public int document_id { get; set; }
 
        public int filetype_id { get; set; }
        

        public DateTime access_timestamp { get; set; }

    }
}
