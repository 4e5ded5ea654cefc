/*
 * A hidden helper window holding a second text control, obteZo1. The viewer loads the content to
 * print (or to copy with converted fonts) into it, adds its own header and footer there and prints
 * or copies from it, so the visible document is never changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.DocumentViewer.TXDialogs
{
    public class TXPrintDoc : Form
    {
        private IContainer components = null;
        public NorvoZo.ObteZo obteZo1;

        public TXPrintDoc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            obteZo1 = new NorvoZo.ObteZo();
            SuspendLayout();
            obteZo1.Location = new Point(0, 0);
            obteZo1.Name = "obteZo1";
            obteZo1.Size = new Size(600, 400);
            obteZo1.TabIndex = 0;
            ClientSize = new Size(600, 400);
            Controls.Add(obteZo1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TXPrintDoc";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "TXPrintDoc";
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
