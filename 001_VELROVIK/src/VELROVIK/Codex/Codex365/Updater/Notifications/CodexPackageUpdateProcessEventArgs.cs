/*
 * Carries progress and message notices for update-package processing, each tagged with the
 * application that the package belongs to. An extension supplies a display name for that
 * application. The progress constructor fills Progress and MaxProgress and marks the notice as
 * DocumentUpdate, while the message constructors set the application and the text. A handler
 * should read NotificationType first to know which properties were filled.
 */
namespace VELROVIK.Codex.Codex365.Updater.Notifications;

public static class CodexApplicationTypeInUpdatePackageTypeExtensions
{

    /// <summary>
    /// Maps the three known application types to Georgian display names; any other value gives an
    /// empty string, never null.
    /// </summary>
    public static string ToCodexR4String(this CodexApplicationTypeInUpdatePackage me)
    {
        switch (me)
        {
            case CodexApplicationTypeInUpdatePackage.CGL:
                return "კოდექსი R4 კოდიფიცირებული";
            case CodexApplicationTypeInUpdatePackage.Codex:
                return "კოდექსი R4";
            case CodexApplicationTypeInUpdatePackage.ICG:
                return "კოდექსი R4 ხელშეკრულებები";
            default:
                return string.Empty;
        }

    }

}
public class CodexPackageUpdateProcessEventArgs : EventArgs
{

    /// <summary>
    /// Application type
    /// </summary>
    public CodexApplicationTypeInUpdatePackage ApplicationType { get; set; }

    /// <summary>
    /// Notification type
    /// </summary>
    public CodexUpdateProcessNotificaitonType NotificationType { get; set; }

    /// <summary>
    /// refresh progress 0...maximum
    /// </summary>
    public int Progress { get; set; }



    /// <summary>
    /// max refresh progress
    /// </summary>
    public int MaxProgress { get; set; }


    
    /// <summary>
    /// Message if notification type  type == message.
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// A progress notice leaves ApplicationType at its default and Message null. No range is
    /// checked, so a listener that computes a ratio must guard against a maxProgress of 0.
    /// </summary>
    public CodexPackageUpdateProcessEventArgs(int progress,int maxProgress)
    {
        this.Progress = progress;
        this.MaxProgress = maxProgress;
        this.NotificationType = CodexUpdateProcessNotificaitonType.DocumentUpdate;
    }
    public CodexPackageUpdateProcessEventArgs(string message, CodexApplicationTypeInUpdatePackage application)
    {
        this.ApplicationType = application;
        this.Message = message;
        this.NotificationType = CodexUpdateProcessNotificaitonType.Message;
    }

    /// <summary>
    /// Lets the caller pick the notification type, instead of the fixed Message type that the
    /// previous constructor uses.
    /// </summary>
    public CodexPackageUpdateProcessEventArgs(string message,
        CodexUpdateProcessNotificaitonType notificationtype,
        CodexApplicationTypeInUpdatePackage application)
    {
        this.ApplicationType = application;
        this.Message = message;
        this.NotificationType = notificationtype;
    }

    /// <summary>
    /// Leaves every property at its default, so a caller must set NotificationType and the matching
    /// fields itself.
    /// </summary>
    public CodexPackageUpdateProcessEventArgs()
    {
    }

}
