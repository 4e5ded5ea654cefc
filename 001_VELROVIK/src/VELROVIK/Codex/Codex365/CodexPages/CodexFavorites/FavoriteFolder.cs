/*
 * The folder-name dialog of the favourites page: an empty name for a new folder, the folder's name
 * for a rename. OK is refused while the name is empty, so the page never stores a folder without a
 * name.
 */
using VELROVIK.Windows.Forms;
using System;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.CodexFavoritesPage
{
    public class FavoriteFolder : Form
    {
        private TextBox FolderNameEdit;
        private Button OkButton;
        private Button CancelButton1;

        public string FodlerName => FolderNameEdit.Text;

        public FavoriteFolder(bool rename, string name)
        {
            InitializeComponent();
            Text = rename ? "საქაღალდის სახელის შეცვლა" : "ახალი საქაღალდე";
            FolderNameEdit.Text = name;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (FodlerName.Trim().Length == 0)
            {
                VELROVIKMessageBox.Show(this, "მიუთითეთ საქაღალდის სახელი");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            FolderNameEdit = new TextBox { Location = new System.Drawing.Point(12, 12), Width = 336 };
            OkButton = new Button { Text = "OK", Location = new System.Drawing.Point(192, 44), AutoSize = true };
            CancelButton1 = new Button { Text = "გაუქმება", Location = new System.Drawing.Point(273, 44), AutoSize = true, DialogResult = DialogResult.Cancel };
            OkButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { FolderNameEdit, OkButton, CancelButton1 });
            AcceptButton = OkButton;
            CancelButton = CancelButton1;
            ClientSize = new System.Drawing.Size(360, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
