/*
 * Shows the user's favorite folders and the documents in the selected folder, and turns each menu
 * action into a call on the shared CodexFavoritesManager.instance followed by a full reload of the
 * affected list. Folder and document records are copied into list-box view models, and missing
 * display orders are filled in on the way. Reordering asks the list box for a new float display
 * order, stores it, reloads the list and then moves the selection to follow the item. Opening a
 * document starts a separate codex365.exe process in single-document mode. The constructor scales
 * the layout to the current DPI, and the resize overrides work together to keep redraws down while
 * the window is dragged.
 */
using VELROVIK.Codex.Codex365.Favorites;
using VELROVIK.Codex.Codex365Controls;
using VELROVIK.Codex.CodexListBox;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.CodexFavorites
{
    public partial class CodexFavoritesPage : Form
    {
        // ================================
        // Win32 API for Window Locking
        // ================================
        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// True while LockWindowUpdate holds this form. LockWindow and UnlockWindow check it so
        /// that lock and unlock calls stay paired and a second lock is never requested.
        /// </summary>
        private bool isLocked = false;

        // ================================
        // Window Size Tracking
        // ================================
        private Size currentSize;

        /// <summary>
        /// The constructor's order matters: InitializeComponent creates the controls,
        /// DefineDesignTimeControlSize records their 96-DPI values, and AdjustDPI then scales those
        /// recorded values to the device DPI.
        /// </summary>
        public CodexFavoritesPage()
        {
            // Double buffering on the form itself, alongside the composited style set in
            // CreateParams, keeps the owner-drawn lists from flickering.
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
            // This has to run before AdjustDPI, because AdjustDPI overwrites the margins it reads
            // here.
            DefineDesignTimeControlSize();
            AdjustDPI();

            // Each strip gets its own renderer instance, and both strips are drawn the same way.
            contextMenuFolders.Renderer = new CodexContextMenuRenderer();
            contextMenuDocuments.Renderer = new CodexContextMenuRenderer();
        }

        // ============================================================
        // Incoming Items To Set Design time control values For 96 DPI
        // ============================================================
        private int _Codex_Top_Panel_Height;
        /// <summary>
        /// These hold the designer margins at 96 DPI. AdjustDPI always scales from these saved
        /// values and not from the live margins, so running it again does not scale twice.
        /// </summary>
        private Padding _CodexLink_Margin;
        private Padding _CopyrightLabel_Margin;

        // ================================
        // Flickering Reduction
        // https://www.codeproject.com/Articles/16126/Practical-Guide-to-Winforms-Flicker-Free-Rendering
        // ================================
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls bottom
                // to top through one off-screen buffer, which hides partial repaints.
                cp.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
                return cp;
            }
        }

        // ================================
        // DPI Scaling Helpers
        // ================================
        private Padding CodexDPIPading(int left, int top,
                                      int right, int bottom)
        {
            // LogicalToDeviceUnits scales from 96 DPI to the form's DeviceDpi. For example, at 144
            // DPI the value 16 becomes 24.
            return new Padding(
                LogicalToDeviceUnits(left),
                LogicalToDeviceUnits(top),
                LogicalToDeviceUnits(right),
                LogicalToDeviceUnits(bottom));
        }

        // Calculates padding based on padding struct
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(
                LogicalToDeviceUnits(padding.Left),
                LogicalToDeviceUnits(padding.Top),
                LogicalToDeviceUnits(padding.Right),
                LogicalToDeviceUnits(padding.Bottom));
        }

        private Size CodexDPISize(int width, int height)
        {
            return new Size(
                LogicalToDeviceUnits(width),
                LogicalToDeviceUnits(height));
        }

        private Size CodexDPISize(Size size)
        {
            return new Size(
                LogicalToDeviceUnits(size.Width),
                LogicalToDeviceUnits(size.Height));
        }

        //
        //   Stores The Actual Size Of Controls In Default 96 DPI
        //
        public void DefineDesignTimeControlSize()
        {
            // Heights
            _Codex_Top_Panel_Height = 96;

            // Paddings
            _CodexLink_Margin = CodexLink.Margin;
            // This reads the margins straight after InitializeComponent, while they still hold
            // their design-time values.
            _CopyrightLabel_Margin = CopyrightLabel.Margin;
        }

        // ==================================================
        // Runtime DPI Adjustment  (Invoked from Constructor)
        // ==================================================

        private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
             
            // The padding is two logical pixels above and below. At 192 DPI this becomes 4 pixels
            // top and bottom. Padding is a struct, so each item receives its own copy.
            Padding p= CodexDPIPading(0, 2, 0, 2);
            foreach(ToolStripItem item in contextMenuStrip.Items) 
            {
                // The check is for an exact type match, so separators keep their own padding and
                // are not made taller.
                if(item.GetType() == typeof(ToolStripSeparator)) { continue; } 
                item.Padding = p;
            }
        }

        /// <summary>
        /// Reads and return equalent Left Top Panel Icon 
        /// </summary>
        public Bitmap GetCodexLeftIcon(int dpi = 96)
        {
             
            // The icon is chosen by the form's DeviceDpi. From 96 to 125 it uses the 48 image,
            // from 126 to 150 the 64 image, and above 150 the 96 image. A DPI below 96 falls
            // through to the 48 image.
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
            {
                return Properties.Resources.CBlu48;
            }
            else if (this.DeviceDpi > 125 && this.DeviceDpi <= 150)
            {
                return Properties.Resources.CBlu64;
            }
            else if (this.DeviceDpi > 150 && this.DeviceDpi <= 200)
            {
                return Properties.Resources.CBlu96;
            }
            else if (this.DeviceDpi > 200)
            {
                return Properties.Resources.CBlu96;
            }
            /* Default */
            return Properties.Resources.CBlu48;
        }

        public void AdjustDPI()
        {
            // Layout is suspended so that the size, margin and image changes below cause a single
            // layout pass at ResumeLayout.
            SuspendLayout();
              
            // Heights  – affect Height property
            Codex_Top_Panel.Height = LogicalToDeviceUnits(_Codex_Top_Panel_Height);

            // Paddings
            CodexLink.Margin = CodexDPIPading(_CodexLink_Margin);
            CopyrightLabel.Margin = CodexDPIPading(_CopyrightLabel_Margin);

            // The image changes with the DPI, but the box is always 48 logical pixels. At 144 DPI
            // that is 72 pixels, so the bitmap is drawn in a box of that size.
            pictureBox1.Image = GetCodexLeftIcon(DeviceDpi);
            pictureBox1.Size = CodexDPISize(48, 48);
            pictureBox1.Margin = CodexDPIPading(16, 0, 16, 0);

            //
            //  Favorite Folder List && Document List
            //

            ButtonNewFolder.Margin = CodexDPIPading(3, 3, 3, 3);
            ButtonNewFolder.Size = CodexDPISize(232, 32);

            // Both context menus get the same scaled item padding, and their separators are left
            // as they are.
            AdjustContextMenuStrip(contextMenuFolders);
            AdjustContextMenuStrip(contextMenuDocuments);

            ResumeLayout();
        }

        // ================================
        // Window Lock Wrapper
        // ================================
        private void LockWindow()
        {
            // Only one window can be locked by LockWindowUpdate at a time. Drawing into this form
            // is held back until UnlockWindow passes IntPtr.Zero.
            if (!isLocked)
            {
                isLocked = true;
                LockWindowUpdate(this.Handle);
            }
        }

        private void UnlockWindow()
        {
            if (isLocked)
            {
                isLocked = false;
                // Passing IntPtr.Zero releases the lock. Refresh runs even when nothing was
                // locked, so UnlockWindow always repaints the form.
                LockWindowUpdate(IntPtr.Zero);
            }
            this.Refresh();
        }

        // ================================
        // Check If Window Was Resized
        // ================================
        private bool IsResized()
        {
            // currentSize stays empty until the first OnResizeBegin. Until then no size change
            // counts as a resize, so the window is not locked early.
            if (currentSize.IsEmpty)
            {
                // Avoid false positive on first frame
                return false;
            }
            else
            {
                return this.Size != currentSize;
            }
        }

        // ================================
        // Suspend Layouts on Resize Begin
        // ================================
        protected override void OnResizeBegin(EventArgs e)
        {
            // While the user drags the border, layout of the large containers is held back.
            // OnResizeEnd resumes the same four containers.
            splitContainer1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            
            // This records the starting size, so IsResized can tell a size change from a plain
            // move.
            currentSize = this.Size;
            
            base.OnResizeBegin(e);
        }

        // ================================
        // Resume Layout on Resize End
        // ================================
        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);

            // Layout is resumed after base.OnResizeEnd, so the containers lay out once at their
            // final size before the window is unlocked and refreshed.
            splitContainer1.ResumeLayout();
            splitContainer1.Panel2.ResumeLayout();
            tableLayoutPanel1.ResumeLayout();
            tableLayoutPanel2.ResumeLayout();

            // The final size becomes the new baseline, so a later move of the window does not
            // count as a resize.
            currentSize = this.Size;

            UnlockWindow();
        }

        // ================================
        // Dragging While Locked = Immediate Unlock & Relock
        // ================================
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // When the window is maximized or minimized the lock logic is skipped, because those
            // size changes do not come from a drag.
            if (WindowState == FormWindowState.Normal)
            {
                // During a drag each size step unlocks the window, which repaints it once, and
                // then locks it again. The result is one repaint per step instead of many partial
                // repaints.
                if (isLocked && IsResized())
                {
                    // If user is actively resizing the window, Unlock & relock the update
                    currentSize = this.Size;
                    UnlockWindow();
                    LockWindow();
                }
            }
        }

        // ================================
        // Dragging Without Resizeing = No Lock
        // ================================
        protected override void OnMove(EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                // A move that also changes the size, for example dragging the left or top edge,
                // starts the lock. A plain move leaves the window unlocked.
                if (IsResized() && !isLocked)
                {
                    LockWindow();
                }
            }

            base.OnMove(e);
        }

        // ==========================================
        // Code That Occures On Form Load
        // ==========================================

        private void CodexHistoryPage_Load(object sender, EventArgs e)
        {
            // The folders load first, then the documents for folder 0. The splitter width, 210
            // logical pixels, and the left panel's minimum width, 110, are both scaled from 96
            // DPI.
            GetInitialFolderData();
            GetInitialDocumntData();

            // Scale the splitter distance to the current DPI
            splitContainer1.SplitterDistance = LogicalToDeviceUnits(210);

            // SplitContainer panel should have  minimum width 
            splitContainer1.Panel1MinSize = LogicalToDeviceUnits(110);
        }

        /// <summary>
        /// Reloads both lists. The document list always shows folder 0 afterwards.
        /// </summary>
        public void GetInitialAllData()
        {
            GetInitialFolderData();
            GetInitialDocumntData();
        }


        /// <summary>
        /// Converts the manager's folder records into view models and replaces the whole contents
        /// of the folder list with them.
        /// </summary>
        public void GetInitialFolderData()
        {
            List<Favorites.Codex365FavoriteFolderRecord> folders = CodexFavoritesManager.instance.GetFolders();

            List<VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel> folderlist
                     = new List<VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel> { };

            foreach (Favorites.Codex365FavoriteFolderRecord record in folders)
            {
                VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel item =
                        new VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel();

                item.folder_id = record.folder_id;
                item.folder_name = record.folder_name;
                item.parent_folder_id = record.folder_parent_id;
                item.display_order = record.diplay_order;
                // A stored order of 0 falls back to the folder id. For example, folder 7 with
                // order 0 sorts as 7.
                if(item.display_order == 0) {  item.display_order = record.folder_id; }

                folderlist.Add(item);
            }

            // Default Favorites Folder
            if (folderlist.Count == 0)
            {
                // When there are no folders, a single folder with id 0 and a fixed name is shown.
                // Rename and delete both refuse id 0, so this folder can never be renamed or
                // removed.
                VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel item =
                        new VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteFoldersListBoxItemViewModel();
                item.folder_id = 0;
                item.folder_name = "ფავორიტები";
                item.parent_folder_id = 0;
                item.display_order = 0;
                folderlist.Add(item);
            }


            // fill Gird Here

            codex365FavoriteFolderList1.FillGrid(folderlist);
        }

        /// <summary>
        /// Loads the favorites stored under folder_id and replaces the document list with them. The
        /// default is folder 0.
        /// </summary>
        public void GetInitialDocumntData(int folder_id = 0)
        {
            List<Favorites.Codex365FavoriteDocumentRecord> records = 
                    CodexFavoritesManager.instance.GetDocumentByFolder(folder_id);

            List<VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteListBoxItemViewModel> itemlist
                     = new List<VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteListBoxItemViewModel> { };

            foreach (Codex365FavoriteDocumentRecord record in records)
            {
                VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteListBoxItemViewModel item =
                             new VELROVIK.Windows.Forms.FavoriteListItemViewModel.Codex365FavoriteListBoxItemViewModel();

                item.favorite_id = record.fav_id;
                item.application_id = record.app_id;
                item.document_id = record.document_id;
                // Carriage returns and line feeds are removed, so each title and caption is shown
                // on one line.
                item.document_title = record.document_title.Replace("\r", "").Replace("\n", "");
                item.document_caption = record.document_caption.Replace("\r", "").Replace("\n", "");
                item.folder_id = record.folder_id;
                item.display_order = record.diplay_order;
                // A stored order of 0 falls back to fav_id. For example, favorite 42 with order 0
                // sorts as 42.
                if (record.diplay_order == 0) { item.display_order = record.fav_id; }

                itemlist.Add(item);

            }

            // fill Gird Here

            codex365FavoriteListBox1.FillGrid(itemlist);
        }

        private void CodexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo pStartInfo = new ProcessStartInfo();
            pStartInfo.FileName = "www.legal-docs.example";
            // With UseShellExecute set to true, the shell opens the address with its registered
            // handler instead of treating it as an executable file.
            pStartInfo.UseShellExecute = true;
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address, with
            // the scheme that the Windows shell assumes for "www." (xdg-open takes it for a file otherwise)
            pStartInfo = new ProcessStartInfo("xdg-open", "\"https://" + pStartInfo.FileName + "\"");
#endif
            Process myProcess1 = Process.Start(pStartInfo);
        }

        public void CallDocumentInNewWindows(int app, int docid)
        {
            // For app 2 and document 1500, the arguments are "-singledocumentmode 2 1500 ".
            String myexcuteableargs = $"-singledocumentmode {app} {docid} ";
            String myexcuteable = Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, "codex365.exe");

            ProcessStartInfo pStartInfo = new ProcessStartInfo();
            // With UseShellExecute set to false, FileName is started directly. This is why the
            // full path in the configured directory is used.
            pStartInfo.UseShellExecute = false;
            pStartInfo.CreateNoWindow = true;
            pStartInfo.WorkingDirectory = DirectoryConfiguration.Instance.CodexCurrentDirectory;
            pStartInfo.FileName = myexcuteable;
            pStartInfo.Arguments = myexcuteableargs;

            // Disposing the Process object only releases the handle this form holds. The started
            // program keeps running on its own.
            using (Process process = new Process())
            {
                process.StartInfo = pStartInfo;
                process.Start();
            }
        }

        private void codex365FavoriteListBox1_DocumentClick(object sender, Codex365FavoriteListEventArgs e)
        {
            // Event arguments that are null are ignored, and nothing is opened.
            if (e != null)
            {
                CallDocumentInNewWindows(e.application_id, e.document_id);
            }
        }

        private void MenuItemOpenDocument_Click(object sender, EventArgs e)
        {
            // The document to open is taken from ActiveRow, and only when the list has a
            // selection.
            if (codex365FavoriteListBox1.SelectedIndex >= 0)
            {
                CallDocumentInNewWindows(
                                    codex365FavoriteListBox1.ActiveRow.application_id,
                                    codex365FavoriteListBox1.ActiveRow.document_id);
            }
        }

        private void MenuItemMoveToFolder_Click(object sender, EventArgs e)
        {            
            // Both checks must pass before the dialog is given the active row.
            if (codex365FavoriteListBox1.ActiveRow == null) { return; }
            if (codex365FavoriteListBox1.SelectedIndex < 0) { return; }

            VELROVIK.Codex365.Favorites.FavoritesWindow DlgFavorite = new VELROVIK.Codex365.Favorites.FavoritesWindow(this.codex365FavoriteListBox1.ActiveRow);
            DlgFavorite.ShowDialog();

            if (DlgFavorite.DialogResult == DialogResult.OK)
            {
                // After a successful move, the selected folder's document list is reloaded.
                GetInitialDocumntData(codex365FavoriteFolderList1.ActiveRow.folder_id);
            }
        }

        private void RefreshDocumentListBoxAfterDeletion(int oldindex)
        {
            GetInitialDocumntData(codex365FavoriteFolderList1.ActiveRow.folder_id);
            // Deleting the item empties its slot, so the item above it is selected instead. For
            // example, removing index 3 selects index 2, and removing index 0 selects the new
            // index 0. Nothing is selected when the list is empty.
            if (oldindex != 0) { oldindex--; }
            if (codex365FavoriteListBox1.Items.Count > 0) { codex365FavoriteListBox1.SelectedIndex = oldindex; }
        }

        private void MenuItemRemoveFavorite_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteListBox1.ActiveRow == null) { return; }
            if (codex365FavoriteListBox1.SelectedIndex < 0) { return; }
            // The index is saved before the reload, because the reload clears the selection.
            int oldindex = codex365FavoriteListBox1.SelectedIndex;

            // Button2 is the default button, so pressing Enter answers No and does not remove the
            // favorite.
            if (VELROVIKMessageBox.Show(this, "ფავორიტის წაშლა", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                CodexFavoritesManager.instance.RemoveFromFavorite(codex365FavoriteListBox1.ActiveRow.favorite_id);
                RefreshDocumentListBoxAfterDeletion(oldindex); 
            }

        }

        private void RefreshDocumentListBoxAfterUp(int oldindex)
        {
            GetInitialDocumntData(codex365FavoriteFolderList1.ActiveRow.folder_id);
            // The moved document has gone up one place, so the selection follows it. Index 4
            // becomes index 3.
            if (oldindex != 0) { oldindex--; }
            codex365FavoriteListBox1.SelectedIndex = oldindex;         
        }

        private void MenuItemDocumentMoveUp_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteListBox1.ActiveRow == null) { return; }
            // Index 0 is already at the top, so it cannot move up.
            if (codex365FavoriteListBox1.SelectedIndex <= 0) { return; }
            int oldindex = codex365FavoriteListBox1.SelectedIndex;

            // The list box works out a float order that places the row above its upper neighbour.
            // The manager stores it, and the reload sorts by it.
            float displayorder = codex365FavoriteListBox1.CalcualteNewDisplayOrderUp(codex365FavoriteListBox1.SelectedIndex);
            CodexFavoritesManager.instance.ReorderDocument(codex365FavoriteListBox1.ActiveRow.favorite_id,displayorder);
            RefreshDocumentListBoxAfterUp(oldindex);

        }

        private void RefreshDocumentListBoxAfterDown(int oldindex)
        {
            GetInitialDocumntData(codex365FavoriteFolderList1.ActiveRow.folder_id);
            // The selection moves down with the document unless it was the last one. With 5 items,
            // index 2 becomes index 3.
            if (oldindex != (codex365FavoriteListBox1.Items.Count - 1)) { oldindex++; }
            codex365FavoriteListBox1.SelectedIndex = oldindex;
        }


        private void MenuItemDocumentMoveDown_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteListBox1.ActiveRow == null) { return; }
            if (codex365FavoriteListBox1.SelectedIndex < 0) { return; }
           
            // The last row cannot move down any further.
            if (codex365FavoriteListBox1.SelectedIndex == (codex365FavoriteListBox1.Items.Count - 1)) { return; }
           
            int oldindex = codex365FavoriteListBox1.SelectedIndex;

            float displayorder = codex365FavoriteListBox1.CalcualteNewDisplayOrderDown(codex365FavoriteListBox1.SelectedIndex);
            CodexFavoritesManager.instance.ReorderDocument(codex365FavoriteListBox1.ActiveRow.favorite_id, displayorder);

            RefreshDocumentListBoxAfterDown(oldindex);

        }

        private void CreateFolder()
        {
            // The false flag together with an empty name opens the dialog in create mode.
            VELROVIK.Codex.Codex365.CodexPages.CodexFavoritesPage.FavoriteFolder CreateFolder =
                    new VELROVIK.Codex.Codex365.CodexPages.CodexFavoritesPage.FavoriteFolder(false, "");
            CreateFolder.ShowDialog();
            if (CreateFolder.DialogResult == DialogResult.OK)
            {
                // The name is trimmed before it is stored, and the folder list is then reloaded so
                // the new folder appears.
                CodexFavoritesManager.instance.AddNewFolder(CreateFolder.FodlerName.Trim());
                GetInitialFolderData();
            }
        }

        private void RenameFolder()
        {
            int folderid = codex365FavoriteFolderList1.ActiveRow.folder_id;
            // Folder id 0 is the default folder and cannot be renamed.
            if (folderid == 0) { return; }

            VELROVIK.Codex.Codex365.CodexPages.CodexFavoritesPage.FavoriteFolder RenameFolder =
                    new VELROVIK.Codex.Codex365.CodexPages.CodexFavoritesPage.FavoriteFolder(true, codex365FavoriteFolderList1.ActiveRow.folder_name);
            RenameFolder.ShowDialog();
            if (RenameFolder.DialogResult == DialogResult.OK)
            {
                CodexFavoritesManager.instance.RenameFolder(folderid, RenameFolder.FodlerName.Trim());
                GetInitialFolderData();
            }
        }

        private void codex365FavoriteFolderList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change with no selection or no active row leaves the document list as it is.
            if (codex365FavoriteFolderList1.SelectedIndex < 0) { return; }
            if (codex365FavoriteFolderList1.ActiveRow == null) { return; }

            if (codex365FavoriteFolderList1.Items.Count == 0)
            {
                GetInitialDocumntData(-1);
            }

            // Selecting a folder replaces the document list with that folder's favorites.
            GetInitialDocumntData(codex365FavoriteFolderList1.ActiveRow.folder_id);
        }

        private void buttonnewFolder_Click(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void MenuItemFolderRename_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteFolderList1.SelectedIndex < 0) { return; }
            if (codex365FavoriteFolderList1.ActiveRow == null) { return; }
            RenameFolder();
        }

        private void MenuItemFolderNew_Click(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void MenuItemFolderMoveUp_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteFolderList1.ActiveRow == null) { return; }
            // The top folder cannot move up. The stored order is changed and the folder list is
            // reloaded, but the selection is not moved.
            if (codex365FavoriteFolderList1.SelectedIndex <= 0) { return; }

            int oldindex = codex365FavoriteFolderList1.SelectedIndex;
            float displayorder = 
                    codex365FavoriteFolderList1.CalcualteNewDisplayOrderUp(codex365FavoriteFolderList1.SelectedIndex);

            // The new float order is saved against the folder id, and the list is rebuilt from the
            // stored data.
            CodexFavoritesManager.instance.ReorderFolder(codex365FavoriteFolderList1.ActiveRow.folder_id, displayorder);
            GetInitialFolderData();
        }

        private void MenuItemFolderMoveDown_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteFolderList1.ActiveRow == null) { return; }
            if (codex365FavoriteFolderList1.SelectedIndex < 0) { return; }
            if (codex365FavoriteFolderList1.SelectedIndex == (codex365FavoriteFolderList1.Items.Count - 1)) { return; }

            int oldindex = codex365FavoriteFolderList1.SelectedIndex;
            float displayorder =
                    codex365FavoriteFolderList1.CalcualteNewDisplayOrderDown(codex365FavoriteFolderList1.SelectedIndex);
            CodexFavoritesManager.instance.ReorderFolder(codex365FavoriteFolderList1.ActiveRow.folder_id, displayorder);
            GetInitialFolderData();
        }

        private void MenuItemFolderDelete_Click(object sender, EventArgs e)
        {
            if (codex365FavoriteFolderList1.SelectedIndex < 0) { return; }
            if (codex365FavoriteFolderList1.ActiveRow == null) { return; }
            // The default folder, id 0, can never be deleted.
            if (codex365FavoriteFolderList1.ActiveRow.folder_id == 0) { return; }

            // The folder is deleted only after two separate Yes answers. Both prompts default to
            // No, so pressing Enter twice deletes nothing.
            if (VELROVIKMessageBox.Show(this, "ფოლდერის და მისი შიგთავის წაშლა", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (VELROVIKMessageBox.Show(this, "ფოლდერის და მისი შიგთავის წაშლა, დარწმუნებული ხართ ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    CodexFavoritesManager.instance.DeleteFolder(codex365FavoriteFolderList1.ActiveRow.folder_id);
                    GetInitialFolderData();
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
    }
}
