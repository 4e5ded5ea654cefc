/*
 * Reads the running assembly's version number as text when AboutCaller is called.
 */

namespace VELROVIK.Codex.Codex365
{
    public class CodexWebAppCaller
    {
        public void AboutCaller()
        {
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
