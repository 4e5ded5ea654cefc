/*
 * Carries one notice from the database update process to its listeners: either a text message or a
 * snapshot of progress plus document counts. The constructor chosen fixes NotificationType, so a
 * listener should check it before reading the other properties. A message notice leaves Progress
 * and every count at 0. Counts come in two groups, those found in the update and those applied to
 * the database, plus history and archive insertions. The class only stores these values and checks
 * no relation between the groups.
 */
namespace VELROVIK.Codex.Codex365.Updater.Notifications;

public class CodexUpdateProcessEventArgs : EventArgs
{

    /// <summary>
    /// Notification type
    /// </summary>
    public CodexUpdateProcessNotificaitonType NotificationType { get; set; }

    /// <summary>
    /// If NotificationType is CodexUpdateProcessNotificaitonType.Message
    /// Message cotains message info.
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// refresh progress
    /// </summary>
    public int Progress { get; set; }

    #region CHNAGES

    /// <summary>
    /// new document from update
    /// </summary>
    public int Update_New { get; set; }
    
    /// <summary>
    /// existed document from update
    /// </summary>
    public int Update_Change { get; set; }

    /// <summary>
    /// deleted document from update
    /// </summary>
    public int Update_Del { get; set; }

    /// <summary>
    /// all update document
    /// </summary>
    public int Update_All { get; set; }

    /// <summary>
    /// new document in database
    /// </summary>
    public int Database_New { get; set; }

    /// <summary>
    /// changed document in database
    /// </summary>
    public int Database_Change { get; set; }

    /// <summary>
    /// deleted document from database
    /// </summary>
    public int Database_Del { get; set; }

    /// <summary>
    /// all document in database
    /// </summary>
    public int Database_All { get; set; }

    /// <summary>
    /// History document inserted
    /// </summary>
    public int History_Add { get; set; }

    /// <summary>
    /// Archive document inserted
    /// </summary>
    public int Archive_Add { get; set; }

    #endregion

    /// <summary>
    /// Create message type args
    /// </summary>
    /// <param name="message"></param>
    public CodexUpdateProcessEventArgs(string message)
    {
        // Only the text is set, and Progress and all counts stay at 0; a listener must not read
        // these as a real update with no changes.
        this.Message = message;
        this.NotificationType = CodexUpdateProcessNotificaitonType.Message;
    }

    /// <summary>
    ///  Create document update type args
    /// </summary>
    /// <param name="progress"></param>
    /// <param name="database_New"></param>
    /// <param name="database_Change"></param>
    /// <param name="database_Del"></param>
    /// <param name="database_All"></param>
    /// <param name="update_New"></param>
    /// <param name="update_Change"></param>
    /// <param name="update_Del"></param>
    /// <param name="update_All"></param>
    /// <param name="history_Add"></param>
    /// <param name="archive_Add"></param>
    public CodexUpdateProcessEventArgs(int progress
        , int database_New, int database_Change, int database_Del, int database_All
        , int update_New, int update_Change, int update_Del, int update_All
        , int history_Add , int archive_Add)
    {
        // Message is set to an empty string rather than left null, so a listener can show or join
        // it without a null check.
        this.Message = "";
        this.NotificationType = CodexUpdateProcessNotificaitonType.DocumentUpdate;

        this.Progress = progress;
        
        // Within each group the parameters arrive in the order New, Change, Del, All, which
        // differs from the assignment order here. Callers pass ten bare integers by position, so
        // swapping two arguments silently swaps those counts.
        this.Database_All = database_All;
        this.Database_Change = database_Change;
        this.Database_Del = database_Del;
        this.Database_New = database_New;

        this.Update_All = update_All;
        this.Update_Change = update_Change;
        this.Update_Del = update_Del;
        this.Update_New = update_New;

        // History and archive counts stand apart from the database group; nothing here requires
        // them to add up with the other counts.
        this.History_Add = history_Add;
        this.Archive_Add = archive_Add;
    }

    /// <summary>
    /// Create document update and message type args
    /// </summary>
    /// <param name="message"></param>
    /// <param name="progress"></param>
    /// <param name="database_New"></param>
    /// <param name="database_Change"></param>
    /// <param name="database_Del"></param>
    /// <param name="database_All"></param>
    /// <param name="update_New"></param>
    /// <param name="update_Change"></param>
    /// <param name="update_Del"></param>
    /// <param name="update_All"></param>
    /// <param name="history_Add"></param>
    /// <param name="archive_Add"></param>
    public CodexUpdateProcessEventArgs(string message
        , int progress
        , int database_New, int database_Change, int database_Del, int database_All
        , int update_New, int update_Change, int update_Del, int update_All
        , int history_Add, int archive_Add)
    {
        this.Message = message;
        // The type stays DocumentUpdate even though a text is attached. A listener that shows text
        // only for Message notices will not show this one unless it also reads Message for
        // DocumentUpdate notices.
        this.NotificationType = CodexUpdateProcessNotificaitonType.DocumentUpdate;

        this.Progress = progress;

        this.Database_All = database_All;
        this.Database_Change = database_Change;
        this.Database_Del = database_Del;
        this.Database_New = database_New;

        this.Update_All = update_All;
        this.Update_Change = update_Change;
        this.Update_Del = update_Del;
        this.Update_New = update_New;

        this.History_Add = history_Add;
        this.Archive_Add = archive_Add;
    }

    /// <summary>
    /// Leaves NotificationType at the enum's default value, Message null and every number 0, so a
    /// caller must set the properties before raising the event.
    /// </summary>
    public CodexUpdateProcessEventArgs()
    {
    }
}
