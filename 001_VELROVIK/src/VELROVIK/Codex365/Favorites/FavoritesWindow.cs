/*
 * The favourites dialog. Without an argument it adds the document on screen to the folder chosen
 * in the list (Form1's favourite button); with a favourites-page row it moves that favourite to the
 * chosen folder. DialogResult is OK only when the store was changed.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.Favorites;
using VELROVIK.Windows.Forms;
using VELROVIK.Windows.Forms.FavoriteListItemViewModel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex365.Favorites
{
    public class FavoritesWindow : Form
    {
        private readonly Codex365FavoriteListBoxItemViewModel _favorite;
        private ListBox FolderList;
        private Button OkButton;
        private Button CancelButton1;

        public FavoritesWindow() : this(null)
        {
        }

        public FavoritesWindow(Codex365FavoriteListBoxItemViewModel favorite)
        {
            _favorite = favorite;
            InitializeComponent();
            Text = favorite == null ? "რჩეულებში დამატება" : "სხვა საქაღალდეში გადატანა";
            FolderList.DisplayMember = nameof(Codex365FavoriteFolderRecord.folder_name);
            FolderList.DataSource = CodexFavoritesManager.instance.GetFolders().OrderBy(f => f.diplay_order).ToList();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (!(FolderList.SelectedItem is Codex365FavoriteFolderRecord folder)) return;
            if (_favorite != null)
            {
                CodexFavoritesManager.instance.MoveToAnotherFolder(_favorite.favorite_id, folder.folder_id);
            }
            else
            {
                int application = app.state.ActiveProgram;
                var document = CodexAppHelper.GetCurrentDocument();
                if (CodexFavoritesManager.instance.IsDocumentInFolder(folder.folder_id, application, document.DocumentId))
                {
                    VELROVIKMessageBox.Show(this, "დოკუმენტი უკვე არის ამ საქაღალდეში");
                    return;
                }
                CodexFavoritesManager.instance.AddToFavorite(application, document.DocumentId, document.DocumentTitle, document.DocumentCaption, folder.folder_id);
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            FolderList = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(336, 200), IntegralHeight = false };
            OkButton = new Button { Text = "OK", Location = new System.Drawing.Point(192, 222), AutoSize = true };
            CancelButton1 = new Button { Text = "გაუქმება", Location = new System.Drawing.Point(273, 222), AutoSize = true, DialogResult = DialogResult.Cancel };
            OkButton.Click += OkButton_Click;
            FolderList.DoubleClick += OkButton_Click;
            Controls.AddRange(new Control[] { FolderList, OkButton, CancelButton1 });
            AcceptButton = OkButton;
            CancelButton = CancelButton1;
            ClientSize = new System.Drawing.Size(360, 258);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
