/*
 * Keeps favourite folders and bookmarked documents in a SQLite file under the user's roaming
 * application-data folder, reached through one lazily created shared instance. The first access to
 * instance builds the directory path and, if the file is absent, runs the schema script that also
 * seeds the root folder with id 0. Every public method opens its own connection from the same path
 * and filename, runs one command text and closes it, so no connection or transaction is shared
 * between calls. UpdateApplicationState reads all bookmarks back and splits their document numbers
 * by app_id into the application's shared state lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace VELROVIK.Codex.Codex365.Favorites
{
    public class CodexFavoritesManager
    {
        /// <summary>
        /// Holds the single instance; volatile so the unlocked first check in instance sees a fully
        /// constructed object written by another thread.
        /// </summary>
        private static volatile CodexFavoritesManager _state;
        private static object syncRoot = new object();
        private bool _isInitiized = false;

        public bool IsInitiized { get => _isInitiized; }

        #region Storage Version


        public static int Version = 1;
        public static int MinorVersion = 0;

        #endregion

        #region Instance

        /// <summary>
        /// Double-checked creation: the outer check skips the lock once the instance exists, and
        /// the inner check stops two threads that both passed the outer check from each building
        /// one. Constructing it touches the file system, so the first caller pays for directory and
        /// database creation.
        /// </summary>
        public static CodexFavoritesManager instance
        {
            get
            {
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                            _state = new CodexFavoritesManager();
                    }
                }

                return _state;
            }
        }
        /// <summary>
        /// Private so instances only come from instance; it makes sure the database file exists
        /// before any other method runs through this object.
        /// </summary>
        private CodexFavoritesManager()
        {
            CreateEmptyStorageIfNotExists();
        }
        #endregion

        #region Storage Manipulation Private
        /// <summary>
        /// Builds the nested storage directory one level at a time, creating each missing level,
        /// and returns the deepest one. It runs on every database call, so a directory removed
        /// while the program runs is recreated on the next operation.
        /// </summary>
        private string getStoragePath()
        {
            string appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            var storageDir = System.IO.Path.Combine(appDataPath, "SysaRia");
            if (!System.IO.Directory.Exists(storageDir))
            {
                System.IO.Directory.CreateDirectory(storageDir);
            }

            var storageDir1 = System.IO.Path.Combine(storageDir, "Codex365");
            if (!System.IO.Directory.Exists(storageDir1))
            {
                System.IO.Directory.CreateDirectory(storageDir1);
            }

            var storageDir2 = System.IO.Path.Combine(storageDir1, "Data");
            if (!System.IO.Directory.Exists(storageDir2))
            {
                System.IO.Directory.CreateDirectory(storageDir2);
            }

            var storageDir3 = System.IO.Path.Combine(storageDir2, "10.0");
            if (!System.IO.Directory.Exists(storageDir3))
            {
                System.IO.Directory.CreateDirectory(storageDir3);
            }

            return storageDir3;
        }
        /// <summary>
        /// Returns the file name only, without a directory; the middle part comes from the shared
        /// directory configuration, so changing that prefix points every method at a different
        /// database file.
        /// </summary>
        private string getStorageFilename()
        {
            return "favorites." + DirectoryConfiguration.Instance._product_telemetry_prefix + "v";
        }
        /// <summary>
        /// Schema script run once on a new file. display_order is REAL and is read back with
        /// GetFloat, so fractional ordering values survive the round trip. The seeded folder row
        /// with id 0 is the root that DeleteFolder and DeleteAllRecords never remove and that
        /// AddToFavorite uses by default; the storage row records version 1 and minor version 0,
        /// matching Version and MinorVersion.
        /// </summary>
        private string createStorageTables()
        {
            return
$@"CREATE TABLE documents(                                     
      fav_id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,    
      app_id INTEGER NOT NULL,                              
      document_id INTEGER NOT NULL,                         
      document_title TEXT NOT NULL,                         
      document_caption TEXT NOT NULL,                       
      folder_id INTEGER NOT NULL,                           
      display_order REAL NOT NULL                           
                    );                                      

CREATE INDEX fav_index ON documents(fav_id);                  
CREATE INDEX fav_index2 ON documents(folder_id);              

CREATE TABLE folders(                                       
      folder_id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, 
      folder_name TEXT NOT NULL,                            
      folder_parent_id INTEGER NOT NULL,                    
      display_order REAL NOT NULL                           
                    );                                      

CREATE INDEX fol_index ON folders(folder_id);               

CREATE TABLE storage(                                       
      id INTEGER PRIMARY KEY NOT NULL,                      
      purpose INTEGER NOT NULL,                             
      version INTEGER NOT NULL,                             
      minorversion INTEGER NOT NULL                         
                    );                                      
INSERT INTO storage(id, purpose, version, minorversion) VALUES(0, 100, 1, 0);
INSERT INTO folders(folder_id, folder_name, folder_parent_id, display_order) VALUES(0, 'ფავორიტები', 0, 0);
";
        }
        /// <summary>
        /// Runs a statement that returns no rows on a fresh connection. Any exception, from opening
        /// the file or from the SQL, is caught and discarded, so the write methods built on it
        /// return normally whether or not the change was stored. A null parameters array attaches
        /// nothing.
        /// </summary>
        private void ExcecuteSqliteStatment(string sqlcommand, params SqliteParameter[] parameters) 
        {
            var cmd= sqlcommand;
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            try
            {
                using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
                {
                    conn.Open();
                    // Create a command// Create and execute a command
                    using (SqliteCommand command = new SqliteCommand(cmd, conn))
                    {
                        if (parameters != null)
                            command.Parameters.AddRange(parameters);

                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception) { }

        }

    #endregion

    #region Storage Manipulation Public 

    /// <summary>
    /// Only checks whether the file exists; an existing file is used as is. Opening the connection
    /// creates the file, then the whole script, several statements in one command text, runs in one
    /// ExecuteNonQuery. Exceptions here are not caught and reach the constructor.
    /// </summary>
    public void CreateEmptyStorageIfNotExists()
        {
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            if (!System.IO.File.Exists(conn_str))
            {
                using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
                {
                    conn.Open();
                    // Create a command// Create and execute a command
                    using (SqliteCommand command = new SqliteCommand(createStorageTables(), conn))
                    {

                        command.ExecuteNonQuery();
                    }

                }

            }
        }
        
        /// <summary>
        /// Every new folder is created under the root (parent 0) with display order 0 until
        /// ReorderFolder changes it. A null name is stored as an empty string because folder_name
        /// is NOT NULL.
        /// </summary>
        public void AddNewFolder(string folder_name)
        {
            string SQL = "INSERT INTO folders (folder_name,   folder_parent_id  , display_order  ) VALUES( @folder_name, 0, 0 ) ";
            ExcecuteSqliteStatment( SQL, new SqliteParameter("@folder_name", folder_name ?? string.Empty) );        
        }
        /// <summary>
        /// Counts bookmark rows pointing at the folder, so an id with no folder row also counts
        /// zero and reports empty. If the query throws, the result is false, the same answer as a
        /// folder that holds documents.
        /// </summary>
        public bool IsFolderEmpty(int folder_id)
        {
            var cmd = $"SELECT COUNT(*) FROM documents WHERE folder_id = {folder_id}";
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            try
            {
                using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
                {
                    conn.Open();
                    // Create a command// Create and execute a command
                    using (SqliteCommand command = new SqliteCommand(cmd, conn))
                    {

                        var doc_count = (Int64)(command.ExecuteScalar());
                        if (doc_count == 0)
                            return true;
                        else
                            return false;
                    }
                }
            }
            catch (Exception) { }
            return false;
         }
        /// <summary>
        /// Folder 0 is the root and is never deleted. The folder's bookmarks are deleted first in
        /// the same command text, so no bookmark is left pointing at a removed folder.
        /// </summary>
        public void DeleteFolder(int folder_id)
        {
            if (folder_id == 0)
                return;

            var SQL = $"DELETE FROM documents WHERE folder_id = {folder_id}; " + Environment.NewLine + 
                      $"DELETE FROM folders WHERE folder_id = {folder_id}; " ;
            ExcecuteSqliteStatment(SQL);
        }
        /// <summary>
        /// Renaming an id with no folder row changes nothing and reports nothing.
        /// </summary>
        public void RenameFolder(int folder_id, string folder_newname) 
        {
            var SQL = $"UPDATE folders SET folder_name = @folder_newname WHERE folder_id = {folder_id}";
            ExcecuteSqliteStatment(SQL, new SqliteParameter("@folder_newname", folder_newname ?? string.Empty));
        }
        /// <summary>
        /// Stores the value as given; no other folder's order is adjusted, so the caller picks a
        /// value that places the folder relative to its neighbours.
        /// </summary>
        public void ReorderFolder(int folder_id, float display_order)
        {
            var SQL = $"UPDATE folders SET display_order = @display_order WHERE folder_id = {folder_id}";
            ExcecuteSqliteStatment(SQL, new SqliteParameter("@display_order", display_order));
        }
        /// <summary>
        /// Removes the folder's bookmarks but keeps the folder row, unlike DeleteFolder; this also
        /// works on the root folder 0.
        /// </summary>
        public void EmptyFolder(int folder_id)
        {
            var cmd = $"DELETE FROM documents WHERE folder_id = {folder_id}";
            ExcecuteSqliteStatment( cmd );
        }
        /// <summary>
        /// Returns every folder including the root, in whatever order SQLite yields; display_order
        /// is copied into each record but not used for sorting here. Columns are read by position,
        /// so the column order in the schema script must stay as written. Exceptions are not caught
        /// and reach the caller.
        /// </summary>
        public List<Codex365FavoriteFolderRecord> GetFolders()
        {
            List<Codex365FavoriteFolderRecord> results = new List<Codex365FavoriteFolderRecord>();

            var cmd = @"SELECT * FROM folders";
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
            {
                conn.Open();
                // Create a command// Create and execute a command
                using (SqliteCommand command = new SqliteCommand(cmd, conn) )
                {

                   using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Codex365FavoriteFolderRecord rec = new Codex365FavoriteFolderRecord();
                            rec.folder_id = reader.GetInt32(0);
                            rec.folder_name = reader.GetString(1);
                            rec.folder_parent_id = reader.GetInt32(2);
                            rec.diplay_order = reader.GetFloat(3);
                            results.Add(rec);
                        }
                    }
                }
            }
                return results;
         }

        /// <summary>
        /// Does not check for an existing entry, so adding the same document twice creates two
        /// rows; IsDocumentInFolder can be asked first. Title and caption go in as parameters, with
        /// null turned into an empty string to satisfy NOT NULL.
        /// </summary>
        public void AddToFavorite(int application, int document_id, string title, string caption  ,int folder_id = 0 )
        {
            var cmd = @"INSERT INTO documents (app_id , document_id  , document_title , document_caption  , folder_id , display_order ) " +
                $"VALUES( {application}, {document_id}, @title,  @caption, {folder_id}, {0}) ";
            ExcecuteSqliteStatment(cmd,
                new SqliteParameter("@title", title ?? string.Empty),
                new SqliteParameter("@caption", caption ?? string.Empty));
        }
        /// <summary>
        /// fav_id is the AUTOINCREMENT row key, unique per bookmark, so at most one row is removed.
        /// </summary>
        public void RemoveFromFavorite(int fav_id)
        {
            var cmd = $"DELETE FROM documents WHERE fav_id = {fav_id}";
            ExcecuteSqliteStatment(cmd);
        }
        /// <summary>
        /// Does not check that the target folder exists; a bookmark moved to an id with no folder
        /// row stays in the table but appears in no existing folder's listing.
        /// </summary>
        public void MoveToAnotherFolder(int fav_id , int folder_id)
        {
            var SQL = $"UPDATE documents SET folder_id = {folder_id} WHERE fav_id = {fav_id}";
            ExcecuteSqliteStatment(SQL);
        }
        public void ReorderDocument(int fav_id, float  display_order)
        {
            var SQL = $"UPDATE documents SET display_order = @display_order WHERE fav_id = {fav_id}";
            ExcecuteSqliteStatment(SQL, new SqliteParameter("@display_order", display_order));
        }
        /// <summary>
        /// Columns are named explicitly and read by position in that order. As in GetFolders,
        /// results are unsorted and exceptions propagate.
        /// </summary>
        public List<Codex365FavoriteDocumentRecord> GetDocumentByFolder(int folder_id)
        {
            List<Codex365FavoriteDocumentRecord> results = new List<Codex365FavoriteDocumentRecord>();

            var cmd = $"SELECT fav_id, app_id, document_id, document_title, document_caption, folder_id, display_order " +
                $" FROM documents WHERE folder_id = {folder_id}";
                var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
            {
                conn.Open();
                // Create a command// Create and execute a command
                using (SqliteCommand command = new SqliteCommand(cmd, conn))
                {

                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Codex365FavoriteDocumentRecord rec = new Codex365FavoriteDocumentRecord();

                            rec.fav_id = reader.GetInt32(0);
                            rec.app_id = reader.GetInt32(1);
                            rec.document_id = reader.GetInt32(2);
                            rec.document_title = reader.GetString(3);
                            rec.document_caption  = reader.GetString(4);
                            rec.folder_id = reader.GetInt32(5);
                            rec.diplay_order = reader.GetFloat(6);
                            results.Add(rec);

                        }
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// Reads only the three columns UpdateApplicationState needs; title, caption, folder and
        /// order in the returned records stay at their defaults (null strings and zeros).
        /// </summary>
        public List<Codex365FavoriteDocumentRecord> GetDocumentForState()
        {
            List<Codex365FavoriteDocumentRecord> results = new List<Codex365FavoriteDocumentRecord>();

            var cmd = $"SELECT fav_id, app_id, document_id " +
                $" FROM documents";
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
            {
                conn.Open();
                // Create a command// Create and execute a command
                using (SqliteCommand command = new SqliteCommand(cmd, conn))
                {

                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Codex365FavoriteDocumentRecord rec = new Codex365FavoriteDocumentRecord();

                            rec.fav_id = reader.GetInt32(0);
                            rec.app_id = reader.GetInt32(1);
                            rec.document_id = reader.GetInt32(2);
                            results.Add(rec);

                        }
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// Matches folder, application and document number together, so the same document from
        /// another application or in another folder does not count. Any exception makes the answer
        /// false.
        /// </summary>
        public bool IsDocumentInFolder(int folder_id, int app_id , int document_id)
        {
            var cmd = $"SELECT COUNT(*) FROM documents WHERE " +
                      $"(folder_id = {folder_id}) and (app_id = {app_id}) and (document_id = {document_id})";
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            try
            {
                using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
                {
                    conn.Open();
                    // Create a command// Create and execute a command
                    using (SqliteCommand command = new SqliteCommand(cmd, conn))
                    {

                        command.ExecuteScalar();
                        long doc_count = (Int64)(command.ExecuteScalar());
                        if (doc_count == 0)
                            return false;
                        else
                            return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Clears all bookmarks and every folder except the root in one command text. Returns true
        /// when the command ran without throwing, false on any exception.
        /// </summary>
        public bool DeleteAllRecords()
        {
            var cmd = $"DELETE FROM documents; " + Environment.NewLine +
                    $"DELETE FROM folders WHERE folder_id <> 0;" ;
            var conn_str = System.IO.Path.Combine(getStoragePath(), getStorageFilename());
            try
            {
                using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = conn_str }.ToString()))
                {
                    conn.Open();
                    // Create a command// Create and execute a command
                    using (SqliteCommand command = new SqliteCommand(cmd, conn))
                    {

                        command.ExecuteNonQuery();

                       return true;
                    }
                }
            }
            catch (Exception) 
            {
                return false;
            }

        }
        #endregion


        /// <summary>
        /// Rebuilds the three shared lists from scratch on each call, replacing rather than
        /// merging: app_id 2 goes to Codex, 1 to CGL and 0 to ICG, and any other app_id is dropped.
        /// Duplicates survive: bookmarks (2, 15) in two folders plus (0, 7) give Codex [15, 15],
        /// ICG [7] and CGL an empty list. A read failure throws before any list is assigned.
        /// </summary>
        public void UpdateApplicationState()
        {
            
            List<Codex365FavoriteDocumentRecord> favorites = GetDocumentForState();

            VELROVIK.Codex.Codex365.AppStateManagement.app.state.Codex.FavoriteDocuments =
              favorites.Where(w => w.app_id == 2).Select(s => s.document_id).ToList();
            
            VELROVIK.Codex.Codex365.AppStateManagement.app.state.CGL.FavoriteDocuments =
              favorites.Where(w => w.app_id == 1).Select(s => s.document_id).ToList();

            VELROVIK.Codex.Codex365.AppStateManagement.app.state.ICG.FavoriteDocuments =
              favorites.Where(w => w.app_id == 0).Select(s => s.document_id).ToList();
        }
    }
}
