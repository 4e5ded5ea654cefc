using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Table layout panel whose extended window style asks Windows to paint the window and its
    /// children together, so resizing the table does not flicker.
    /// </summary>
    public class CodexTableLayutPanel : TableLayoutPanel
    {
        protected override CreateParams CreateParams
        {
            get
            {
                // Add WS_EX_COMPOSITED as an extended window style            
                CreateParams cp = base.CreateParams;
                // The flag is added to the base style with OR so every other style bit set by the
                // base class is kept.
                cp.ExStyle |= 0x02000000; // << turn on  
                return cp;
            }
        }
    }
}
