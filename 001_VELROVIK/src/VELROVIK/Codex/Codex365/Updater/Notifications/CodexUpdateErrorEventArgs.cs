/*
 * Carries an update error to its listeners as a text, a numeric code and an optional exception;
 * each constructor fills one more of these than the one before.
 */
namespace VELROVIK.Codex.Codex365.Updater.Notifications;

public class CodexUpdateErrorEventArgs:EventArgs
{

    public int ErrorCode { get; set; }
    public string ErrorMessage { get; set; }
    public Exception Details { get; set; }

    public CodexUpdateErrorEventArgs()
    {
    }
    public CodexUpdateErrorEventArgs(string message) {
        this.ErrorMessage=message ;
        // Code 0 is used when no code is given, and Details stays null.
        this.ErrorCode = 0;
    }
    public CodexUpdateErrorEventArgs(string message, int errorCode)
    {
        this.ErrorMessage = message;
        this.ErrorCode = errorCode;
    }

    public CodexUpdateErrorEventArgs(string message, int errorCode, Exception e)
    {
        this.ErrorMessage = message;
        this.ErrorCode = errorCode;
        this.Details = e;
    }

}
