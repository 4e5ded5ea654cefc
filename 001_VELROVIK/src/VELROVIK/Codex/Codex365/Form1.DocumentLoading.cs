/*
 * Fetches documents of three collections (Codex, CGL, ICG) from the server, decrypts each with its
 * collection's key, unpacks it and writes the bytes to a local file. SaveFromDatabase reads the
 * active program and its navigation position to choose an id. It passes that id to the matching
 * Save*_FromDatabase, which asks for a path and calls the matching *_FromDatabase fetcher. The
 * *LoadAndDisplay* methods run once a document's RTF file is on disk and its metadata sits in
 * app.state. They load it into that collection's Form_Document and sync the history list, status
 * color, window title and the shared address bar.
 */
using Codex.Codex365.Caller;
using Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.DocumentNavigation;
using VELROVIK.Codex.Codex365.ClientDocument;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form1 : Form
    {





        /// <summary>
        /// Fetches a Codex history record by its history id, decrypts its CodexCDS bytes with the
        /// Codex key, unpacks with the entry name i.txt and writes the result to DocFileName.
        /// Service, decryption and IO exceptions propagate to the caller, which for saves reports
        /// them in a message box.
        /// </summary>
        private async Task CodexOpenHistoryDocument_FromDatabase(int hId, string DocFileName, bool owerwrite = false)
        {
            // CodexCDS is cast to byte[] before decryption; a payload of another type throws
            // InvalidCastException, which the save methods catch and report.
            Codex365HistoryDocumentModel codex365HistoryDocument = await CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(hId);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365HistoryDocument.CodexCDS, 2);
            // File.WriteAllBytes already replaces an existing file, so the optional delete only
            // runs when a caller asks for it; the save methods here leave it false.
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            // The bytes from CodexZip.UnZip are written as they are; the save dialog's .rtf filter
            // only suggests the extension.
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(2)));
        }

        /// <summary>
        /// Same steps as the Codex history fetch, but loads the current document by its document
        /// id; the key and the i.txt entry name are shared by both.
        /// </summary>
        private async Task CodexOpenDocument_FromDatabase(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel codex365Document = await CodexServiceCaller.instance.GetCodexDocumentAsync(Id);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365Document.CodexCDS, 2);
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(2)));
        }

        /// <summary>
        /// CGL history fetch, using the same decrypt, unpack and write pipeline with the CGL key
        /// and the entry name D.RTF.
        /// </summary>
        private async Task CGLOpenHistoryDocument_FromDatabase(int hId, string DocFileName, bool owerwrite = false)
        {
            Codex365HistoryDocumentModel codex365HistoryDocument = await CodexServiceCaller.instance.GetCGLHistoryDocumentAsync(hId);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365HistoryDocument.CodexCDS, 1);
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(1)));
        }


        /// <summary>
        /// Current CGL document by document id; it shares the key and the D.RTF entry name with the
        /// CGL history fetch, so a change to one must be mirrored in the other.
        /// </summary>
        private async Task CGLOpenDocument_FromDatabase(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel codex365Document = await CodexServiceCaller.instance.GetCGLDocumentAsync(Id);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365Document.CodexCDS, 1);
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(1)));

        }
        /// <summary>
        /// ICG history fetch, using the ICG key and the entry name C.RTF.
        /// </summary>
        private async Task ICGOpenHistoryDocument_FromDatabase(int hId, string DocFileName, bool owerwrite = false)
        {
            Codex365HistoryDocumentModel codex365HistoryDocument = await CodexServiceCaller.instance.GetICGHistoryDocumentAsync(hId);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365HistoryDocument.CodexCDS, 0);
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(0)));
        }
        /// <summary>
        /// Current ICG document by document id, with the same key and entry name as the ICG history
        /// fetch.
        /// </summary>
        private async Task ICGOpenDocument_FromDatabase(int Id, string DocFileName, bool owerwrite = false)
        {
            Codex365MainDocumentModel codex365Document = await CodexServiceCaller.instance.GetICGDocumentAsync(Id);
            byte[] tmp = CodexClientDocument.DecryptCDS((byte[])codex365Document.CodexCDS, 0);
            if (owerwrite)
                CodexFile.DeleteIfExists(DocFileName);
            System.IO.File.WriteAllBytes(DocFileName, CodexZip.UnZip(tmp, CodexClientDocument.GetMainDocZipFileName(0)));
        }
        /// <summary>
        /// Asks for an .rtf target in the configured document folder and writes the Codex document
        /// there. Id is read as a document id when IsHistory is false and as a history id when it
        /// is true. Cancelling the dialog, an empty name or declining the overwrite question ends
        /// the method before any server call.
        /// </summary>
        private async Task SaveCodex_FromDatabase(int Id, bool IsHistory = false)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory = DirectoryConfiguration.Instance.CodexDocumentDir;
            // The built-in overwrite prompt is off because the code asks its own question below,
            // in Georgian, with No as the default button.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Title = "Save Document From Database";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // A name made only of spaces counts as no choice.
            if (saveFileDialog1.FileName.ToString().Trim() == "")
                return;
            if (System.IO.File.Exists(saveFileDialog1.FileName))
            {
                if (VELROVIKMessageBox.Show(this, "ფაილი " + System.IO.Path.GetFileName(saveFileDialog1.FileName.ToString()) + " უკვე არსებობს გადავაწერო ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }
            // The overwrite question is settled before this point, so a refusal never reaches the
            // server.
            if (!IsHistory)
            {
                try
                {
                    // The using block ends before the message box, so the wait cursor covers only
                    // the fetch and the write.
                    using (new WaitCursor())
                    {
                        await CodexOpenDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    // Any failure in fetch, decryption, unpacking or writing lands here and is
                    // shown with the exception text appended; nothing is rethrown, so the returned
                    // task completes normally.
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
            else
            {
                // Same handling, but Id goes to the history fetcher as a history id.
                try
                {
                    using (new WaitCursor())
                    {
                        await CodexOpenHistoryDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
        }
        /// <summary>
        /// CGL counterpart of the Codex save, with an identical dialog, overwrite question and
        /// messages; only the fetchers differ. It also starts in CodexDocumentDir.
        /// </summary>
        private async Task SaveCGL_FromDatabase(int Id, bool IsHistory = false)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory = DirectoryConfiguration.Instance.CodexDocumentDir;
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Title = "Save Document From Database";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            if (saveFileDialog1.FileName.ToString().Trim() == "")
                return;
            if (System.IO.File.Exists(saveFileDialog1.FileName))
            {
                if (VELROVIKMessageBox.Show(this, "ფაილი " + System.IO.Path.GetFileName(saveFileDialog1.FileName.ToString()) + " უკვე არსებობს გადავაწერო ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }
            // IsHistory chooses the fetcher, so the caller's Id must be of the matching kind: a
            // document id for false, a history id for true.
            if (!IsHistory)
            {
                try
                {
                    using (new WaitCursor())
                    {
                        await CGLOpenDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
            else
            {
                try
                {
                    using (new WaitCursor())
                    {
                        await CGLOpenHistoryDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
        }
        /// <summary>
        /// ICG counterpart with the same dialog flow and error handling, calling the ICG fetchers.
        /// </summary>
        private async Task SaveICG_FromDatabase(int Id, bool IsHistory = false)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory = DirectoryConfiguration.Instance.CodexDocumentDir;
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Title = "Save Document From Database";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            if (saveFileDialog1.FileName.ToString().Trim() == "")
                return;
            if (System.IO.File.Exists(saveFileDialog1.FileName))
            {
                if (VELROVIKMessageBox.Show(this, "ფაილი " + System.IO.Path.GetFileName(saveFileDialog1.FileName.ToString()) + " უკვე არსებობს გადავაწერო ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }
            // As in the other saves, a history id must come with IsHistory true.
            if (!IsHistory)
            {
                try
                {
                    using (new WaitCursor())
                    {
                        await ICGOpenDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
            else
            {
                try
                {
                    using (new WaitCursor())
                    {
                        await ICGOpenHistoryDocument_FromDatabase(Id, saveFileDialog1.FileName);
                    }
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");
                }
                catch (Exception ex)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტი ჩაწერა " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Save entry point without arguments that takes the id from the active program's screen.
        /// On the initial page it uses the list's active row and does nothing when no row is
        /// active. From the document page onward it uses the current document, or the active
        /// history version when one is shown. Positions that are neither the initial page nor at
        /// least the document page save nothing.
        /// </summary>
        public async void SaveFromDatabase()
        {
            // ActiveProgram is compared with ActiveProgramEnum values cast to int; a program not
            // listed falls through the switch with no action.
            switch (app.state.ActiveProgram)
            {
                case (int)ActiveProgramEnum.Codex365:
                    if (AppCodexNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        int? Id = F_Codex_List.GetActiveId();
                        if (Id != null)
                            await SaveCodex_FromDatabase((int)Id, false);
                    }
                    else if (AppCodexNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        // While history is shown, DocumentHistoryId of the active history document
                        // is sent with IsHistory true, so the history fetcher is used.
                        if (!app.state.Codex.CurrentDocument.IsHistory)
                        {
                            await SaveCodex_FromDatabase((int)app.state.Codex.CurrentDocument.DocumentId, false);
                        }
                        else
                        {
                            await SaveCodex_FromDatabase((int)app.state.Codex.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId, true);
                        }
                    }
                    break;
                case (int)ActiveProgramEnum.CGL365:
                    // Same selection rules for CGL, using AppCGLNav, F_CGL_List and app.state.CGL.
                    if (AppCGLNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        int? Id = F_CGL_List.GetActiveId();
                        if (Id != null)
                            await SaveCGL_FromDatabase((int)Id, false);
                    }
                    else if (AppCGLNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        if (!app.state.CGL.CurrentDocument.IsHistory)
                        {
                            await SaveCGL_FromDatabase((int)app.state.CGL.CurrentDocument.DocumentId, false);
                        }
                        else
                        {
                            await SaveCGL_FromDatabase((int)app.state.CGL.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId, true);
                        }
                    }
                    break;
                case (int)ActiveProgramEnum.ICG365:
                    // Same selection rules for ICG, using AppICGNav, F_ICG_List and app.state.ICG.
                    if (AppICGNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        int? Id = F_ICG_List.GetActiveId();
                        if (Id != null)
                            await SaveICG_FromDatabase((int)Id, false);
                    }
                    else if (AppICGNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        if (!app.state.ICG.CurrentDocument.IsHistory)
                        {
                            await SaveICG_FromDatabase((int)app.state.ICG.CurrentDocument.DocumentId, false);
                        }
                        else
                        {
                            await SaveICG_FromDatabase((int)app.state.ICG.CurrentDocument.ActiveHistoryDocument.DocumentHistoryId, true);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Variant that takes the id from the caller. On the initial page IsHistory is ignored and
        /// the id is fetched as a current document; from the document page onward the caller's
        /// IsHistory is passed on. For example, (15, true) on the initial page saves current
        /// document 15, not history record 15.
        /// </summary>
        public async Task SaveFromDatabase(int DocumentId, bool IsHistory = false)
        {
            switch (app.state.ActiveProgram)
            {
                case (int)ActiveProgramEnum.Codex365:
                    if (AppCodexNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        await SaveCodex_FromDatabase(DocumentId, false);
                    }
                    else if (AppCodexNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        await SaveCodex_FromDatabase(DocumentId, IsHistory);
                    }
                    break;
                case (int)ActiveProgramEnum.CGL365:
                    if (AppCGLNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        await SaveCGL_FromDatabase(DocumentId, false);
                    }
                    else if (AppCGLNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        await SaveCGL_FromDatabase(DocumentId, IsHistory);
                    }
                    break;
                case (int)ActiveProgramEnum.ICG365:
                    if (AppICGNav.NavigationPosition == (int)AppNavigationPositionEnum.InitialPage)
                    {
                        await SaveICG_FromDatabase(DocumentId, false);
                    }
                    else if (AppICGNav.NavigationPosition >= (int)AppNavigationPositionEnum.DocumentPage)
                    {
                        await SaveICG_FromDatabase(DocumentId, IsHistory);
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds a path in the temporary directory from prefix, an underscore, Id and the current
        /// tick count, with Id and ticks joined without a separator: prefix cdx, Id 7 and ticks
        /// 638000 give cdx_7638000 in that directory.
        /// </summary>
        private string GetTempFileName(string prefix, int Id = 0)
        {
            string t;
            string RandomFileName;

            t = DateTime.Now.Ticks.ToString();
            RandomFileName = DirectoryConfiguration.Instance.CodexTemporaryDirectory + @"\" + prefix + "_" + Id.ToString() + t;
            // While a file of that name exists, the clock is read again and the name rebuilt; the
            // method creates no file and only returns a name that was free when checked.
            while (System.IO.File.Exists(RandomFileName))
            {
                t = DateTime.Now.Ticks.ToString();
                RandomFileName = DirectoryConfiguration.Instance.CodexTemporaryDirectory + @"\" + prefix + "_" + Id.ToString() + t;
            }
            return RandomFileName;
        }
        /// <summary>
        /// Shows the current Codex document. Its RTFFile must already be written and its metadata
        /// loaded into app.state.Codex.CurrentDocument.
        /// </summary>
        public void CodexLoadAndDisplayDocument(int codexDocumentView)
        {
            string FileName = "";
            FileName = app.state.Codex.CurrentDocument.RTFFile;
            F_Codex_DOC.OpenRTFDocument(FileName);
            // Marks that the view holds the current version; the history display sets this flag to
            // true.
            app.state.Codex.IsCurrentDocumentaHistory = false;
            F_Codex_DOC.DocumentTitle = app.state.Codex.CurrentDocument.DocumentTitle;
            F_Codex_DOC.Display365Links(app.state.ActiveProgram, app.state.Codex.VisitedDocuments, false);
            F_Codex_DOC.FocusOnDocument();
            F_Codex_DOC.UpdateStatusBar();
            this.Cursor = Cursors.Default;
            // The compare button appears only when the document has history.
            F_Codex_DOC.ShowCompareButton(app.state.Codex.CurrentDocument.IsHistoryExists);
            // Both history flags start from IsHistoryExists and the bookmark flag stays false, so
            // the panel's history switch below equals IsHistoryExists.
            bool Is_History_For_Binder_Exists = app.state.Codex.CurrentDocument.IsHistoryExists;
            bool Is_History_For_User_Bookmark_Exists = false;

            if (app.state.InternalMode)
            {
                Is_History_For_Binder_Exists = app.state.Codex.CurrentDocument.IsHistoryExists;
            }

            // Without history the list is bound to null; after every bind it is re-initialised,
            // refilled and repainted.
            F_Codex_DOC.historyLinkListBox1.DataSource = app.state.Codex.CurrentDocument.IsHistoryExists ? app.state.Codex.CurrentDocument.DocumentHistory : null;
            F_Codex_DOC.historyLinkListBox1.InitializeVarialbles();
            F_Codex_DOC.historyLinkListBox1.FillGrid();
            F_Codex_DOC.historyLinkListBox1.Invalidate();

            // Status code for both the status bar color and the address bar: 3 for canceled, 1 for
            // codified, otherwise 0, and history pages use 2. Canceled is tested first, so a
            // document that is both canceled and codified gets 3.
            int status = 0;
            if (app.state.Codex.CurrentDocument.IsDocumentCanceled)
            {
                status = 3;
            }
            else
            if (app.state.Codex.CurrentDocument.Is_Document_Codified)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }
            // The window caption follows the document title.
            this.Text = app.state.Codex.CurrentDocument.DocumentTitle;

            GetActiveDocumentAppForm().SetStatusBarColor(status);

            CodexAddressBarHelpers.SetDocumentPage((int)ActiveProgramEnum.Codex365, codexAddressBar1, app.state.Codex.CurrentDocument.DocumentTitle, status);

            // Link and history counts are read straight from the lists, so DocumentR4Links and
            // DocumentHistory must be non-null even when IsLinsExists or IsHistoryExists is false.
            F_Codex_DOC.ShowLinksAndHistoryPanel(app.state.Codex.CurrentDocument.IsLinsExists,
                app.state.Codex.CurrentDocument.DocumentR4Links.Count,
                Is_History_For_Binder_Exists | Is_History_For_User_Bookmark_Exists,
                    app.state.Codex.CurrentDocument.DocumentHistory.Count);
            // false loads attachments for the current version; the history displays pass true.
            F_Codex_DOC.LoadAttachmentData(false);
        }
        /// <summary>
        /// Shows the active history version of the current Codex document from that version's
        /// RTFFile. It sets the history flag, zooms, paints the status bar with status 2 and puts a
        /// history caption built from the version's StateDate into the address bar.
        /// </summary>
        public void CodexLoadAndDisplayHisotryDocument(int codexDocumentView)
        {
            string HistoryFileName = app.state.Codex.CurrentDocument.ActiveHistoryDocument.RTFFile;
            app.state.Codex.IsCurrentDocumentaHistory = true;
            F_Codex_DOC.OpenRTFDocument(HistoryFileName);
            F_Codex_DOC.ZoomingDocument();
            F_Codex_DOC.FocusOnDocument();
            F_Codex_DOC.UpdateStatusBar();
            this.Cursor = Cursors.Default;
            F_Codex_DOC.DocumentTitle = app.state.Codex.CurrentDocument.DocumentTitle;
            GetActiveDocumentAppForm().SetStatusBarColor(2);
            // The Georgian caption reads as the state from history as of the date, formatted by
            // CodexDateTime.HistoryDateTimetoString.
            CodexAddressBarHelpers.SetDocumentHistoryPage((int)ActiveProgramEnum.Codex365, codexAddressBar1, "ისტორიიდან (" + CodexDateTime.HistoryDateTimetoString(app.state.Codex.CurrentDocument.ActiveHistoryDocument.StateDate) + ") მდომარეობით", app.state.Codex.CurrentDocument.DocumentTitle);
            F_Codex_DOC.LoadAttachmentData(true);
        }
        /// <summary>
        /// CGL current-document display, following the same steps as the Codex one; the status
        /// goes to both the status bar color and the address bar.
        /// </summary>
        public void CGLLoadAndDisplayDocument(int codexDocumentView)
        {
            string FileName = "";
            FileName = app.state.CGL.CurrentDocument.RTFFile;
            F_CGL_DOC.OpenRTFDocument(FileName);
            app.state.CGL.IsCurrentDocumentaHistory = false;
            F_CGL_DOC.DocumentTitle = app.state.CGL.CurrentDocument.DocumentTitle;
            F_CGL_DOC.Display365Links(app.state.ActiveProgram, app.state.CGL.VisitedDocuments, false);
            F_CGL_DOC.FocusOnDocument();
            F_CGL_DOC.UpdateStatusBar();
            this.Cursor = Cursors.Default;

            F_CGL_DOC.ShowCompareButton(app.state.CGL.CurrentDocument.IsHistoryExists);
            bool Is_History_For_Binder_Exists = app.state.CGL.CurrentDocument.IsHistoryExists;
            bool Is_History_For_User_Bookmark_Exists = false;

            if (app.state.InternalMode)
            {
                Is_History_For_Binder_Exists = app.state.CGL.CurrentDocument.IsHistoryExists;
            }

            F_CGL_DOC.historyLinkListBox1.DataSource = app.state.CGL.CurrentDocument.IsHistoryExists ? app.state.CGL.CurrentDocument.DocumentHistory : null;
            F_CGL_DOC.historyLinkListBox1.InitializeVarialbles();
            F_CGL_DOC.historyLinkListBox1.FillGrid();
            F_CGL_DOC.historyLinkListBox1.Invalidate();

            int status = 0;
            // Same order as for Codex: canceled gives 3 before codified is checked for 1,
            // otherwise 0.
            if (app.state.CGL.CurrentDocument.IsDocumentCanceled)
            {
                status = 3;
            }
            else
                if (app.state.CGL.CurrentDocument.Is_Document_Codified)
                {
                status = 1;
            }
            else
            {
                status = 0;
            }
            this.Text = app.state.CGL.CurrentDocument.DocumentTitle;
            GetActiveDocumentAppForm().SetStatusBarColor(status);
            CodexAddressBarHelpers.SetDocumentPage((int)ActiveProgramEnum.CGL365, codexAddressBar1, app.state.CGL.CurrentDocument.DocumentTitle, status);

            F_CGL_DOC.ShowLinksAndHistoryPanel(app.state.CGL.CurrentDocument.IsLinsExists,
                app.state.CGL.CurrentDocument.DocumentR4Links.Count,
                Is_History_For_Binder_Exists | Is_History_For_User_Bookmark_Exists,
                    app.state.CGL.CurrentDocument.DocumentHistory.Count);
            F_CGL_DOC.LoadAttachmentData(false);

        }
        /// <summary>
        /// CGL history display: it sets the history flag after opening the file and updates the
        /// address bar before the document title; status color 2 marks history.
        /// </summary>
        public void CGLLoadAndDisplayHisotryDocument(int codexDocumentView)
        {
            string HistoryFileName = app.state.CGL.CurrentDocument.ActiveHistoryDocument.RTFFile;

            F_CGL_DOC.OpenRTFDocument(HistoryFileName);
            app.state.CGL.IsCurrentDocumentaHistory = true;
            F_CGL_DOC.ZoomingDocument();
            F_CGL_DOC.FocusOnDocument();
            F_CGL_DOC.UpdateStatusBar();
            this.Cursor = Cursors.Default;
            CodexAddressBarHelpers.SetDocumentHistoryPage((int)ActiveProgramEnum.CGL365, codexAddressBar1, "ისტორიიდან (" + CodexDateTime.HistoryDateTimetoString(app.state.CGL.CurrentDocument.ActiveHistoryDocument.StateDate) + ") მდომარეობით", app.state.CGL.CurrentDocument.DocumentTitle);
            F_CGL_DOC.DocumentTitle = app.state.CGL.CurrentDocument.DocumentTitle;
            GetActiveDocumentAppForm().SetStatusBarColor(2);
            F_CGL_DOC.LoadAttachmentData(true);
        }
        /// <summary>
        /// ICG current-document display. Unlike the Codex and CGL ones, it zooms the document and
        /// updates the status bar after the history list is bound. It gives the address bar
        /// F_ICG_DOC.DocumentTitle, which was set from the current document's title earlier in this
        /// method.
        /// </summary>
        public void ICGLoadAndDisplayDocument(int codexDocumentView)
        {
            string FileName = "";
            FileName = app.state.ICG.CurrentDocument.RTFFile;
            F_ICG_DOC.OpenRTFDocument(FileName);
            app.state.ICG.IsCurrentDocumentaHistory = false;
            F_ICG_DOC.DocumentTitle = app.state.ICG.CurrentDocument.DocumentTitle;
            F_ICG_DOC.Display365Links(app.state.ActiveProgram, app.state.ICG.VisitedDocuments, false);
            F_ICG_DOC.ZoomingDocument();
            F_ICG_DOC.FocusOnDocument();
            this.Cursor = Cursors.Default;
            F_ICG_DOC.ShowCompareButton(app.state.ICG.CurrentDocument.IsHistoryExists);
            bool Is_History_For_Binder_Exists = app.state.ICG.CurrentDocument.IsHistoryExists;
            bool Is_History_For_User_Bookmark_Exists = false;

            if (app.state.InternalMode)
            {
                Is_History_For_Binder_Exists = app.state.ICG.CurrentDocument.IsHistoryExists;
            }


            F_ICG_DOC.historyLinkListBox1.DataSource = app.state.ICG.CurrentDocument.IsHistoryExists ? app.state.ICG.CurrentDocument.DocumentHistory : null;
            F_ICG_DOC.historyLinkListBox1.InitializeVarialbles();
            F_ICG_DOC.historyLinkListBox1.FillGrid();
            F_ICG_DOC.historyLinkListBox1.Invalidate();
            F_ICG_DOC.UpdateStatusBar();


            int status = 0;
            // Same order: canceled gives 3 before codified is checked for 1, otherwise 0.
            if (app.state.ICG.CurrentDocument.IsDocumentCanceled)
            {
                status = 3;
            }
            else
               if (app.state.ICG.CurrentDocument.Is_Document_Codified)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }

            GetActiveDocumentAppForm().SetStatusBarColor(status);

            CodexAddressBarHelpers.SetDocumentPage((int)ActiveProgramEnum.ICG365, codexAddressBar1, F_ICG_DOC.DocumentTitle, status);
            this.Text = app.state.ICG.CurrentDocument.DocumentTitle;
            F_ICG_DOC.ShowLinksAndHistoryPanel(app.state.ICG.CurrentDocument.IsLinsExists,
                app.state.ICG.CurrentDocument.DocumentR4Links.Count,
                Is_History_For_Binder_Exists | Is_History_For_User_Bookmark_Exists,
                    app.state.ICG.CurrentDocument.DocumentHistory.Count);
            // Attachments for the current version, as in the Codex and CGL displays.
            F_ICG_DOC.LoadAttachmentData(false);
        }
    }
}
