/*
 * Event contracts that an update run uses to report progress and errors. One delegate pair serves
 * single database updates and another serves batch package updates, each split into an information
 * event and an error event. The enums name the program an update package targets and the kind of
 * notification.
 */

namespace VELROVIK.Codex.Codex365.Updater.Notifications
{
    #region - Notificaiton Information: -


    #region -EventHandler: Delegates: -
    // There are two kind ue notificaiton Process:
    // Update is invoked mean't to update process db updater and its corresponding  PProcessLog Tables
    // Notifications not have NoErroneous , StackTrace, and ExecptionMessage variable because 
    // they Indicates..

    public delegate void UpdateInfoOnUpdateProcessEventHandler(Object sender, CodexUpdateProcessEventArgs e);
    public delegate void ErrorInfoOnUpdateProcessEventHandler(Object sender, CodexUpdateErrorEventArgs e);

    // Included Due To Batch Update Codex Eventhandler plus 
    public delegate void UpdateInfoOnPackageUpdateProcessEventHandler(Object sender, CodexPackageUpdateProcessEventArgs e);
    /// <summary>
    /// Both error delegates take CodexUpdateErrorEventArgs, so single and package updates report
    /// errors with the same argument type.
    /// </summary>
    public delegate void ErrorInfoOnPackageUpdateProcessEventHandler(Object sender, CodexUpdateErrorEventArgs e);

    #endregion -EventHandler: Delegates: -

    #region -Interface - 
    // Single Message comming from  ProcessUpdatePackage in SQL Server:

    public interface ICodexUpdateNotification
    {
        /// <summary>
        /// Information and error arrive on separate events, so a subscriber must attach to both to
        /// see every outcome.
        /// </summary>
        public event UpdateInfoOnUpdateProcessEventHandler CodexNotificationOnUpdateProcess;
        public event ErrorInfoOnUpdateProcessEventHandler CodexNotificationOnUpdateError;

        // In Sectorized UpdatePackage, Update Notifications are invoked twice, once for being called by 
        // UpdatePackage and other for package routine, This does not mean that if there are only package
        // Update then Live Db will be updated...
    }


    // Incloude Due To Batch Update Packge UpdateProcedure
    public interface ICodexPackageUpdateNotification
    {
        /// <summary>
        /// Package updates raise their own pair with package-level arguments. They also expose a
        /// third event that carries single-update progress during a package run.
        /// </summary>
        public event UpdateInfoOnPackageUpdateProcessEventHandler CodexNotificationOnPackageUpdateProcess;
        public event ErrorInfoOnPackageUpdateProcessEventHandler CodexNotificationOnPackageUpdateError;
        
        // This is the only big difference with Normal Codex Update Notification
        // This notification is mean't to display and Write notification of  update package.. 
        // Otherwise if it is also filled then,  Update process  를 리포트 Log PROCESS 
        public event UpdateInfoOnUpdateProcessEventHandler CodexNotificationOnSingleUpdateProcess;
    }

    #endregion -Interface - 


    #region - EnumsCodexUpdateProcessNotificaitonType : -
    // Generic Infromaiton About Update Process and Errors that might happend FOR UPDATE PACKAGE
    public enum CodexApplicationTypeInUpdatePackage
    {
        /// <summary>
        /// These numbers differ from CDPApplication (CGL 1, Codex 2, ICG 0) and UpdateCUFType
        /// (Codex 1, CGL 2, ICG 3), so convert explicitly between them rather than casting.
        /// </summary>
        CGL = 0,
        Codex = 1,     // Each Program has its own value which H!!!  is in Resitreset in Machine Programms
        ICG = 2,       // IN CGL USER FOR ADMIN, In CODEX FOR Public-USe, In ICG as a Last Suite anone who hav it might use the Software
        None = 1000,   // When it is None , it means that rather value either form CGL, Codex or ICG Programs may be TRUE
    }


    /// <summary>
    /// Marks a notification as a document update, a plain message or an error.
    /// </summary>
    public enum CodexUpdateProcessNotificaitonType
    {
        DocumentUpdate = 0,
        Message = 1,
        Error = 2,
    };
    #endregion - EnumsCodexUpdateProcessNotificaitonType : -


    #endregion - Notificaiton Information: -



}
