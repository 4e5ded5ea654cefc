/*
 * Runs the repository through one pass of every write path against a throwaway database and prints
 * each step to the console. TestInitialization opens the repository, lists all reminders, adds
 * one, reads it back by its new Id, changes its caption, saves it and deletes it. Each step uses
 * the object returned by the step before. QuickTest gives each run its own temp file and removes
 * it afterwards.
 */
using System;
using CodexInternalDataAccess.Notification.SqliteRepository;

namespace CodexInternalDataAccess.Notification.Tests
{
    public static class NotificationRepositoryTest
    {
        /// <summary>
        /// The path should point to a new or empty file. The count printed by the first read is
        /// whatever rows the database already holds.
        /// </summary>
        public static void TestInitialization(string testDatabasePath)
        {
            try
            {
                Console.WriteLine("Testing SQLite Repository Initialization...");
                
                // Create repository
                var repository = new NotificationSqliteRepository(testDatabasePath);
                Console.WriteLine("? Repository created successfully");

                // Test get all notifications (should be empty initially)
                var notifications = repository.GetAllNotifications();
                Console.WriteLine($"? GetAllNotifications() returned {notifications.Count} records");

                // Test adding a notification
                var testNotification = new VELROVIK.Codex.Codex365.Notifications.CodexInternalNotification
                {
                    Caption = "Test Notification",
                    DocumentTitle = "Test Document",
                    OnDate = DateTime.Now.AddDays(7),
                    RemindBefore = 2,
                    ConditionType = 0,
                    OnDocumentID = 999,
                    OnApp = 1
                };

                // The Id the delete and update below use exists only because AddNewNotification
                // writes the generated row id back into this object.
                repository.AddNewNotification(testNotification);
                Console.WriteLine($"? Added notification with ID: {testNotification.Id}");

                // Test retrieving the notification
                var retrieved = repository.GetByNotifictionId(testNotification.Id);
                Console.WriteLine($"? Retrieved notification: '{retrieved.Caption}'");

                // Test updating
                retrieved.Caption = "Updated Test";
                repository.UpdateNotification(retrieved);
                Console.WriteLine($"? Updated notification");

                // Test deleting
                repository.DeleteNotification(retrieved);
                Console.WriteLine($"? Deleted notification");

                Console.WriteLine("\nAll tests passed! ?");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"\n? Test failed: {ex.Message}");
                Console.WriteLine($"Stack trace: {ex.StackTrace}");
                // Rethrows after printing, so the caller, and QuickTest's finally block, still see
                // the failure with its original stack.
                throw;
            }
        }

        public static void QuickTest()
        {
            // The tick count in the name gives every run its own file, so an earlier run's rows
            // never leak into the counts.
            string testPath = Path.Combine(Path.GetTempPath(), $"test_notifications_{DateTime.Now.Ticks}.db");
            try
            {
                TestInitialization(testPath);
            }
            finally
            {
                // Runs whether the test passed or failed, so a failed run doesn't leave its
                // database in the temp folder.
                if (File.Exists(testPath))
                {
                    File.Delete(testPath);
                    Console.WriteLine($"Cleaned up test database: {testPath}");
                }
            }
        }
    }
}
