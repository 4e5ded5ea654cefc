/*
 * Plain data object that carries an integer code and a text message.
 */
namespace VELROVIK.Codex.Codex365.Updater.Live
{
    public class CodexSignalRMessage
    {
        public int code { get; set; }
        public string message { get; set; }
    }

}
