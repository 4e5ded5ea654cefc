/*
 * Defines two handlers shaped for the settings changing and saving events; both return at once, so
 * when attached they change no setting and cancel no save.
 */
using System.Configuration;

namespace VELROVIK.Codex.Codex365.CodexSettings
{
    sealed class CodexKeyConfiguration
    {
        public CodexKeyConfiguration()
        {
        }

        void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
            return;
        }

        void SettingsSavingEventHandler(object sender,System.ComponentModel.CancelEventArgs e)
        {
            return;
        }

    }
}
