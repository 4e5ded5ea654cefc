/*
 * The viewer's advanced find-and-go dialog (Ctrl+Shift+F). It searches the text control from the
 * caret onwards, wrapping to the top once, optionally matching case, and selects and shows each
 * hit with its page; or it scrolls to the top of a page from 1 to the page count. For documents
 * whose encoding is not "UNICODE" the typed term is converted with CodexString.GeoUnitoGeo8 so it
 * matches the stored text. The mode chooses which box has the focus when the dialog opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvoZo;
using VELROVIK.CodexR4.Strings;

namespace VELROVIK.Codex.Codex365.CodexPages.DocumentViewer.TXDialogs
{
    public class TXSearchAndNavigation : Form
    {
        public enum CodexFondGoDialogMode { FindInText, GoToPage }

        private readonly Form1 MainFormRef;
        private readonly ObteZo obteZo;
        private readonly string Encoding;
        private readonly CodexFondGoDialogMode Mode;

        private IContainer components = null;
        private TextBox FindTextBox;
        private CheckBox MatchCaseCheckBox;
        private Button FindNextButton;
        private NumericUpDown PageNumber;
        private Button GoToPageButton;
        private Label StatusLabel;
        private Button btnClose;

        public TXSearchAndNavigation(Form1 pMainForm, ObteZo pObteZo, string pEncoding, CodexFondGoDialogMode pMode)
        {
            MainFormRef = pMainForm;
            obteZo = pObteZo;
            Encoding = pEncoding;
            Mode = pMode;
            InitializeComponent();
            PageNumber.Maximum = Math.Max(1, obteZo.Pages);
            AcceptButton = Mode == CodexFondGoDialogMode.FindInText ? FindNextButton : GoToPageButton;
            CancelButton = btnClose;
            ActiveControl = Mode == CodexFondGoDialogMode.FindInText ? FindTextBox : PageNumber;
        }

        /// <summary>
        /// Finds the next hit after the current selection; when none is left below, the search
        /// starts once more from the top. Returns the hit's position, or -1.
        /// </summary>
        public int FindNext()
        {
            var term = FindTextBox.Text;
            if (term.Trim() == "") return -1;
            if (Encoding.Trim().ToUpper() != "UNICODE")
                term = CodexString.GeoUnitoGeo8(term);
            var options = FindOptions.NoMessageBox | (MatchCaseCheckBox.Checked ? FindOptions.MatchCase : FindOptions.None);
            int start = obteZo.Selection.Start + (obteZo.Selection.Length > 0 ? 1 : 0);
            int found = obteZo.Find(term, start, options);
            if (found == -1 && start > 0)
                found = obteZo.Find(term, 0, options);
            if (found == -1)
            {
                StatusLabel.Text = "არ მოიძებნა";
                return -1;
            }
            obteZo.Select(found, term.Length);
            obteZo.InputPosition = new InputPosition(found);
            StatusLabel.Text = "გვერდი " + obteZo.InputPosition.Page + " / " + obteZo.Pages;
            return found;
        }

        /// <summary>Scrolls the text control to the top of the chosen page.</summary>
        public void GoToPage()
        {
            int page = (int)PageNumber.Value;
            obteZo.ScrollLocation = new Point(obteZo.ScrollLocation.X, obteZo.GetPages()[page].Bounds.Top);
            StatusLabel.Text = "გვერდი " + page + " / " + obteZo.Pages;
        }

        private void InitializeComponent()
        {
            FindTextBox = new TextBox();
            MatchCaseCheckBox = new CheckBox();
            FindNextButton = new Button();
            PageNumber = new NumericUpDown();
            GoToPageButton = new Button();
            StatusLabel = new Label();
            btnClose = new Button();
            ((ISupportInitialize)PageNumber).BeginInit();
            SuspendLayout();
            FindTextBox.Location = new Point(12, 12);
            FindTextBox.Size = new Size(260, 23);
            FindTextBox.TabIndex = 0;
            FindNextButton.Location = new Point(280, 11);
            FindNextButton.Size = new Size(110, 25);
            FindNextButton.TabIndex = 1;
            FindNextButton.Text = "შემდეგი";
            FindNextButton.Click += (s, e) => FindNext();
            MatchCaseCheckBox.Location = new Point(12, 40);
            MatchCaseCheckBox.Size = new Size(260, 22);
            MatchCaseCheckBox.TabIndex = 2;
            MatchCaseCheckBox.Text = "რეგისტრის გათვალისწინება";
            PageNumber.Location = new Point(12, 72);
            PageNumber.Size = new Size(80, 23);
            PageNumber.Minimum = 1;
            PageNumber.TabIndex = 3;
            GoToPageButton.Location = new Point(100, 71);
            GoToPageButton.Size = new Size(110, 25);
            GoToPageButton.TabIndex = 4;
            GoToPageButton.Text = "გვერდზე გადასვლა";
            GoToPageButton.Click += (s, e) => GoToPage();
            StatusLabel.Location = new Point(12, 106);
            StatusLabel.Size = new Size(260, 22);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(280, 104);
            btnClose.Size = new Size(110, 25);
            btnClose.TabIndex = 5;
            btnClose.Text = "დახურვა";
            ClientSize = new Size(402, 140);
            Controls.AddRange(new Control[] { FindTextBox, FindNextButton, MatchCaseCheckBox, PageNumber, GoToPageButton, StatusLabel, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TXSearchAndNavigation";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "ძებნა და ნავიგაცია";
            ((ISupportInitialize)PageNumber).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
