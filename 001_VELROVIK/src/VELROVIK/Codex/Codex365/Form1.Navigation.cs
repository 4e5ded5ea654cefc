/*
 * Connects application state, the document viewers and the remote service for three programs:
 * Codex, ICC and ICG. The integer AppStateManagement.app.state.ActiveProgram chooses the program,
 * and ICC reads its data from the CGL state slot. Loading runs on a worker thread: it writes
 * decrypted, unzipped RTF and plain-text copies of the current or history document to temporary
 * files and stores their paths on the document, so the viewers can open them by path. The encoding
 * and history lookups read the active program's current document, and the comparison page is
 * filled from that history. Back and forward navigation keep one AppNavigation per program,
 * created by NavigationInistialize; each step reads and updates its NavigationPosition to move
 * between the start page, the list and the documents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.ClientDocument;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.DocumentNavigation;
using VELROVIK.Codex.Codex365.Pages;
using VELROVIK.Codex.CodexListBox;
using VELROVIK.Codex.Windows;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using Microsoft.Win32;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form1 : Form
    {

        private enum CodexWebCallStatus
        {
            Connected,
            Disconnected,
            Processing
        }


        /// <summary>
        /// Displays the ICG document's active history version by opening the RTF path already
        /// stored on ActiveHistoryDocument, so that file must exist first, as
        /// PrepareHistoryDocumentLoad_TXMode writes it. It then marks the ICG state as showing a
        /// history version, refreshes zoom, focus and the status bar, restores the default cursor,
        /// and labels the address bar with the document title and the formatted history state date.
        /// </summary>
        public void ICGLoadAndDisplayHisotryDocument(int codexDocumentView)
        {
            var hpath = AppStateManagement.app.state.ICG.CurrentDocument.ActiveHistoryDocument.RTFFile;
            F_ICG_DOC.OpenRTFDocument(hpath);
            AppStateManagement.app.state.ICG.IsCurrentDocumentaHistory = true;
            F_ICG_DOC.ZoomingDocument();
            F_ICG_DOC.FocusOnDocument();
            F_ICG_DOC.UpdateStatusBar();
            this.Cursor = Cursors.Default;
            F_ICG_DOC.DocumentTitle = AppStateManagement.app.state.ICG.CurrentDocument.DocumentTitle;
            // The state date of the history version is turned into a string here and embedded in
            // the address-bar caption on the next line.
            var hh = CodexDateTime.HistoryDateTimetoString(AppStateManagement.app.state.ICG.CurrentDocument.ActiveHistoryDocument.StateDate);
            CodexAddressBarHelpers.SetDocumentHistoryPage(0, codexAddressBar1, $"ისტორიიდან ({hh}) მდომარეობით" ,AppStateManagement.app.state.ICG.CurrentDocument.DocumentTitle);

            GetActiveDocumentAppForm().SetStatusBarColor(0);
            F_ICG_DOC.LoadAttachmentData(true);
        }
        /// <summary>
        /// Returns the encoding name of the text now shown in the active program. If the document
        /// is current, it returns the document's own DocEncoding; otherwise it returns the
        /// DocEncoding of its active history version. "UNICODE" remains only when ActiveProgram
        /// matches none of the three programs; a null DocEncoding is returned unchanged.
        /// </summary>
        public string GetCurrentDocumentEncoding()
        {
            string encoding = "UNICODE";
            // The current-versus-history decision is made once here, and both branches then pick
            // the program by the same switch on ActiveProgram.
            if (CodexAppHelper.GetCurrentDocument().IsCurrent)
            {
                switch (AppStateManagement.app.state.ActiveProgram)
                {
                    case (int)Codex365Constants.Program.Codex:
                        encoding = AppStateManagement.app.state.Codex.CurrentDocument.DocEncoding;
                        break;
                    // ICC takes its document from the CGL slot of the state, as everywhere else in
                    // this form.
                    case (int)Codex365Constants.Program.ICC:
                        encoding = AppStateManagement.app.state.CGL.CurrentDocument.DocEncoding;
                        break;

                    case (int)Codex365Constants.Program.ICG:
                        encoding = AppStateManagement.app.state.ICG.CurrentDocument.DocEncoding;
                        break;
                }
            }
            else
                switch (AppStateManagement.app.state.ActiveProgram)
                {
                    case (int)Codex365Constants.Program.Codex:
                        encoding = AppStateManagement.app.state.Codex.CurrentDocument.ActiveHistoryDocument.DocEncoding;
                        break;
                    case (int)Codex365Constants.Program.ICC:
                        encoding = AppStateManagement.app.state.CGL.CurrentDocument.ActiveHistoryDocument.DocEncoding;
                        break;

                    case (int)Codex365Constants.Program.ICG:
                        encoding = AppStateManagement.app.state.ICG.CurrentDocument.ActiveHistoryDocument.DocEncoding;
                        break;
                }
            return encoding;

        }
        /// <summary>
        /// Returns the history list of the active program's current document. The result is null
        /// when ActiveProgram is none of the three programs or when DocumentHistory itself holds
        /// null, so callers must handle both null and an empty list.
        /// </summary>
        public List<DalroZa.Codex365DataAccessClient.Models.HistoryItemViewModel> GetCurrentHistory()
        {
            List<DalroZa.Codex365DataAccessClient.Models.HistoryItemViewModel> history = null;

            switch (AppStateManagement.app.state.ActiveProgram)
            {
                case (int)Codex365Constants.Program.Codex:

                    history = AppStateManagement.app.state.Codex.CurrentDocument.DocumentHistory;
                    break;
                case (int)Codex365Constants.Program.ICC:
                    history = AppStateManagement.app.state.CGL.CurrentDocument.DocumentHistory;
                    break;

                case (int)Codex365Constants.Program.ICG:
                    history = AppStateManagement.app.state.ICG.CurrentDocument.DocumentHistory;
                    break;
            }
            return history;
        }

        /// <summary>
        /// Opens the comparison page only when the active document has at least one history item. A
        /// null list and an empty list both end with a message box and no page change. The combo
        /// boxes are filled before Show_Page, so the page appears already populated.
        /// </summary>
        public void CallComparationDialog()
        {
            var history = GetCurrentHistory();
            if (history == null)
            {
                VELROVIKMessageBox.Show(this, "შესადარებელი არაფერია ");
                return;
            }

            if (history.Count == 0)
            {
                VELROVIKMessageBox.Show(this, "შესადარებელი არაფერია");
                return;
            }
            F_CDX_ComparePage.InitialiseCombos(history);
            Show_Page(AppStateManagement.app.state.ActiveProgram, (int)Codex365Constants.Pages.CompareDocuments, "დოკუმენტების შედარება ");

        }

        /// <summary>
        /// Prepares the given program's main document for the obtezo on a thread-pool thread
        /// and returns the load result as the task's value. Each file is created only when the
        /// stored path does not point to an existing file. For the RTF, the CDS body is decrypted,
        /// the main-document entry is unzipped and the bytes are written as &lt;temp&gt;.RTF. The
        /// plain text is written as &lt;temp&gt;.TXT. Because the new paths are stored on the
        /// document, a later call reuses them. Any exception returns NotLoaded instead of faulting
        /// the task.
        /// </summary>
        private Task<int> PrepareMainDocumentLoad_TXMode(int application)
        {
            Task<int> task1 = Task.Run(() =>
            {
                try
                {
                    var doc = CodexAppHelper.GetCurrentDocument(application);
                    //დროებითი ფაილების გენერაცია, დეკომპრესია და ა.შ


                    var ntempFile = CodexClientDocument.GetTempFileName(CodexAppHelper.GetApplicationNameString(application), doc.DocumentId);
                    // File.Exists also returns false for a null or empty path, so a document that
                    // was never prepared always takes this branch.
                    if (!File.Exists(doc.RTFFile))
                    {
                        var rtfBytes = CodexZip.UnZip(CodexClientDocument.DecryptCDS(doc.FullDocumentModel.CodexCDS, application), CodexClientDocument.GetMainDocZipFileName(application));

                        // Example: with temp name X, the bytes go to X.RTF, and doc.RTFFile is
                        // replaced by that path only after the write succeeds, so a failed write
                        // leaves the old value for the catch to report as NotLoaded.
                        File.WriteAllBytes(ntempFile + ".RTF", rtfBytes);
                        doc.RTFFile = ntempFile + ".RTF";
                    }
                    if (!File.Exists(doc.PlainTextFile))
                    {
                        File.WriteAllText(ntempFile + ".TXT", doc.FullDocumentModel.PlainText);//UTF8        
                        doc.PlainTextFile = ntempFile + ".TXT";
                    }
                }
                catch
                {
                    return (int)Codex365Constants.DocumentLoadResult.NotLoaded;
                }
                return (int)Codex365Constants.DocumentLoadResult.LocalyLoaded;

            });
            return task1;

        }
        /// <summary>
        /// History counterpart of PrepareMainDocumentLoad_TXMode, with temp names keyed by
        /// DocumentHistoryId and given an .h infix so they stay apart from the main document's
        /// files. The RTF is decrypted, unzipped and written as &lt;temp&gt;.h.RTF on every call,
        /// replacing any earlier file. The plain text is written as &lt;temp&gt;.h.TXT only when
        /// nothing exists at the stored path. A completed task always yields LocalyLoaded; an
        /// exception in any step faults the task, so an awaiting caller sees it thrown.
        /// </summary>
        internal Task<int> PrepareHistoryDocumentLoad_TXMode(int application)
        {
            Task<int> task1 = Task.Run(() =>
            {
                {
                    var doc = CodexAppHelper.GetCurrentDocument(application);
                    //დროებითი ფაილების გენერაცია, დეკომპრესია და ა.შ
                    var ntempFile = CodexClientDocument.GetTempFileName(CodexAppHelper.GetApplicationNameString(application), doc.ActiveHistoryDocument.DocumentHistoryId);
                    var ntempFile_CDS = ntempFile + ".h.CDS";
                    {
                        var historyRtfBytes = CodexZip.UnZip(CodexClientDocument.DecryptCDS(doc.ActiveHistoryDocument.CDSBody, application), CodexClientDocument.GetMainDocZipFileName(application));

                        File.WriteAllBytes(ntempFile + ".h.RTF", historyRtfBytes);
                        doc.ActiveHistoryDocument.RTFFile = ntempFile + ".h.RTF";
                    }
                    // Unlike the RTF above, the plain-text copy is reused when its stored path
                    // still exists.
                    if (!File.Exists(doc.ActiveHistoryDocument.PlainTextFile))
                    {

                        File.WriteAllText(ntempFile + ".h.TXT", doc.ActiveHistoryDocument.PlainText);//UTF8        
                        doc.ActiveHistoryDocument.PlainTextFile = ntempFile + ".h.TXT";
                    }
                }
                return (int)Codex365Constants.DocumentLoadResult.LocalyLoaded;
            });
            return task1;

        }

        /// <summary>
        /// Shows a progress page (page id -1 with a message) while the remote service copies the
        /// document with this id into the update database. It then switches back to the list page
        /// and passes the service's result code through. Any exception thrown inside the try,
        /// including one from Show_Page, returns ConectionError instead of propagating.
        /// </summary>
        public async Task<int> CopyDocumentToUpdate(int application, int id, int todo)
        {
            try
            {
                Show_Page(application, -1, "დოკუმენტის კოპირება განახლების ბაზაში  ...");

                int r = await CodexServiceExternalCaller.instance.DocumentCopyFromMainToUpdate(application, id, todo);

                Show_Page(application, (int)Codex365Constants.Pages.ListForm, "");
                return r;
            }
            catch
            {
                Show_Page(application, (int)Codex365Constants.Pages.ListForm, "");
                return (int)RemoteResultCodes.ConectionError;
            }
        }
        /// <summary>
        /// Same flow as CopyDocumentToUpdate, but for a history version. Here the catch also
        /// switches back to the list page before returning ConectionError, so the progress page
        /// does not stay on screen after a failed call.
        /// </summary>
        public async Task<int> CopyHistoryDocumentToUpdate(int application, int id, int todo)
        {
            try
            {
                Show_Page(application, -1, "დოკუმენტის კოპირება განახლების ბაზაში  ...");
                int r = await CodexServiceExternalCaller.instance.HistoryDocumentCopyFromMainToUpdate(application, id, todo);
                Show_Page(application, (int)Codex365Constants.Pages.ListForm, "");

                return r;
            }
            catch
            {
                Show_Page(application, (int)Codex365Constants.Pages.ListForm, "");
                return (int)RemoteResultCodes.ConectionError;
            }
        }
        /// <summary>
        /// Creates new, empty navigation histories for the three programs and discards any earlier
        /// positions. DoBack and DoForward dereference these objects, so this must run before
        /// either is called.
        /// </summary>
        public void NavigationInistialize()
        {
            AppCGLNav = new AppNavigation();
            AppICGNav = new AppNavigation();
            AppCodexNav = new AppNavigation();
        }
        /// <summary>
        /// Steps back in the active program. At the list border it goes to the start page through
        /// DoHome. At the document border it asks back() for an earlier document and reopens the
        /// entry at DocumentPosition when there is one; otherwise it shows the list. Any other
        /// NavigationPosition value is ignored.
        /// </summary>
        public async Task DoBack()
        {
            switch (AppStateManagement.app.state.ActiveProgram)
            {
                case (int)Codex365Constants.Program.ICC:
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        AppCGLNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderStartPage;
                        DoHome();
                    }
                    else
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall)
                    {
                        if (!AppCGLNav.back())
                        {
                            // When back() found nothing earlier, the position is still the
                            // document border and BackToList is false, Back does nothing and the
                            // current document stays shown.
                            if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall && !AppCGLNav.BackToList)
                                return;
                            // The position is set to the list border before CallList, so the next
                            // Back goes home and the next Forward reopens the document at
                            // DocumentPosition.
                            AppCGLNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                            CallList();
                        }
                        else
                        {
                            // Docs holds DocumentNavigationItem entries, and the index of the
                            // entry at DocumentPosition after back() is the id passed to the
                            // document call.
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCGLNav.Docs[AppCGLNav.DocumentPosition]);
                            await CGLDocumentCall(ind.index);


                        }


                    }
                    break;
                // Codex follows the same three-way decision as ICC, reopening the earlier document
                // through CodexDocumentCall.
                case (int)Codex365Constants.Program.Codex:
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        AppCodexNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderStartPage;
                        DoHome();
                    }
                    else
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall)
                    {
                        if (!AppCodexNav.back())
                        {
                            if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall && !AppCodexNav.BackToList)
                                return;
                            AppCodexNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                            CallList();
                        }
                        else
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCodexNav.Docs[AppCodexNav.DocumentPosition]);
                            CodexListEventArgs e = new CodexListEventArgs(ind.index, "", "");
                            await CodexDocumentCall(ind.index);


                        }


                    }
                    break;
                // ICG has no reopen branch: when back() succeeds, only the navigator's own
                // position changes and the page shown stays the same.
                case (int)Codex365Constants.Program.ICG:
                    if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        AppICGNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderStartPage;
                        DoHome();
                    }
                    else
                    if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall)
                    {
                        if (!AppICGNav.back())
                        {
                            if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall && !AppICGNav.BackToList)
                                return;
                            AppICGNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                            CallList();
                        }

                    }
                    break;
            }

        }
        /// <summary>
        /// Steps forward in the active program, mirroring DoBack. At the start page it moves to the
        /// list only when IsList is set. At the document border, forward() must succeed before the
        /// document at DocumentPosition opens through the program's list-click handler, called with
        /// false. At the list border, it reopens the document at the stored position if Docs
        /// exists.
        /// </summary>
        public async Task DoForward()
        {
            int active = AppStateManagement.app.state.ActiveProgram;
            switch (active)
            {
                case (int)Codex365Constants.Program.ICC:
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage &&
                        !AppCGLNav.IsList)//დოკუმენტის მომენტში არ არის გადასული დოკუმენტზე
                        return;
                    // Reached only with IsList set, because the check above already returned
                    // otherwise.
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage)
                    {
                        AppCGLNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                        CallList();
                    }
                    else
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall)
                    {
                        if (AppCGLNav.forward())
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCGLNav.Docs[AppCGLNav.DocumentPosition]);
                            await CGLListBoxDocumentClick2Async(ind.index, false);
                        }

                    }
                    else
                    if (AppCGLNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        // A null Docs means no document has been opened yet, so Forward from the
                        // list does nothing.
                        if (AppCGLNav.Docs != null)
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCGLNav.Docs[AppCGLNav.DocumentPosition]);

                            // The event args carry the same value as ind.index, and it is read
                            // back through _ID as the document id.
                            var e = new CodexListEventArgs(ind.index, "", "");
                            await CGLListBoxDocumentClick2Async(e._ID, false);
                        }

                    }
                    break;
                case (int)Codex365Constants.Program.Codex:
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage &&
                        !AppCodexNav.IsList)//დოკუმენტის მომენტში არ არის გადასული დოკუმენტზე
                        return;
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage)
                    {
                        AppCodexNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                        CallList();
                    }
                    else
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.FowerardBorderCall)
                    {
                        if (AppCodexNav.forward())
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCodexNav.Docs[AppCodexNav.DocumentPosition]);
                            var e = new CodexListEventArgs(ind.index, "", "");
                            await CodexListBoxClick2Async(e._ID, false);
                        }
                    }
                    else
                    if (AppCodexNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        // Codex alone also requires BackToList before Forward from the list
                        // reopens a document; when it is false, Forward from the list does
                        // nothing.
                        if (!AppCodexNav.BackToList)//ეს უნდა იყოს!!!!
                            return;
                        if (AppCodexNav.Docs != null)
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppCodexNav.Docs[AppCodexNav.DocumentPosition]);

                            var e = new CodexListEventArgs(ind.index, "", "");
                            await CodexListBoxClick2Async(e._ID, false);
                        }
                    }
                    break;
                // ICG has no document-border branch, so Forward there only goes from the start
                // page to the list and from the list back into a document.
                case (int)Codex365Constants.Program.ICG:
                    if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage &&
                        !AppICGNav.IsList)//დოკუმენტის მომენტში არ არის გადასული დოკუმენტზე
                        return;
                    if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderStartPage)
                    {
                        AppICGNav.NavigationPosition = (int)Codex365Constants.PageMoveEnum.BackBorderList;
                        CallList();
                    }
                    else
                    if (AppICGNav.NavigationPosition == (int)Codex365Constants.PageMoveEnum.BackBorderList)
                    {
                        if (AppICGNav.Docs != null)
                        {
                            var ind = ((AppNavigation.DocumentNavigationItem)AppICGNav.Docs[AppICGNav.DocumentPosition]);

                            // ICG uses its own click handler, which takes only the document index
                            // and no second argument.
                            await ICGListBoxDocumentClickAsync(ind.index);
                        }

                    }
                    break;
            }
        }
        #region mouse click

        /// <summary>
        /// Rectangle of four integer edge coordinates in the order Left, Top, Right, Bottom. A C#
        /// struct lays out its fields sequentially by default, which matches the field order of the
        /// Win32 RECT.
        /// </summary>
        private struct RECT
        {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }
        #endregion
    }
}
