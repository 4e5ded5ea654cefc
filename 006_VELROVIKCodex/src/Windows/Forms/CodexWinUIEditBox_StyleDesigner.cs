/*
 * Style objects for the three side buttons, which ButtonsPropertyManager copies onto the matching
 * Button controls.
 */
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    public partial class CodexWinUIEditBox : UserControl
    {
        private CodexWinUITextBoxButtonStyle BTN_STYLE_Left1;
        private CodexWinUITextBoxButtonStyle BTN_STYLE_Right1;
        private CodexWinUITextBoxButtonStyle BTN_STYLE_Right2;
    }
}
