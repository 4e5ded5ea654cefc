/*
 * The program's message box: the Show overloads its callers use, over the standard MessageBox, and
 * ShowE, which adds the technical details of an error below the message. The owner may be null.
 */
using System.Windows.Forms;

namespace VELROVIK.Windows.Forms
{
    public static class VELROVIKMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text)
            => Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window owner, string text, string caption)
            => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
            => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => owner == null
                ? MessageBox.Show(text, caption, buttons, icon, defaultButton)
                : MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);

        public static DialogResult ShowE(IWin32Window owner, string text, string details)
            => ShowE(owner, text, string.Empty, details, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static DialogResult ShowE(IWin32Window owner, string text, string caption, string details, MessageBoxButtons buttons, MessageBoxIcon icon)
            => Show(owner, string.IsNullOrEmpty(details) ? text : text + Environment.NewLine + Environment.NewLine + details, caption, buttons, icon);
    }
}
