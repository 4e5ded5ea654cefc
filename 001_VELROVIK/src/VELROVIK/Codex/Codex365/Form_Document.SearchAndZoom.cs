/*
 * Runs the document viewer's toolbar, search panel and zoom controls around one obtezo. It
 * starts a document in a separate process, queues the current document or its active history
 * version for update or deletion, and saves the content with its attachments. A search counts hits
 * with a regex, then walks the obtezo's Find results into FindinDocResult, highlighting each
 * hit and filling the list control. SelectItem, the up and down buttons and the list's selection
 * event then move Current_Index through that list, and ClearClick or a new search removes the
 * highlights. Zoom handlers keep ZoomValue, where -20 means fit to width and -10 fit to window,
 * and ZoomingDocument reapplies it, for example after the search panel opens or closes.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.DocumentViewer;
using VELROVIK.Codex.Codex365.KeyBoard;
using VELROVIK.Codex.Codex365.WPF;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.CodexR4.Strings;
using VELROVIK.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

namespace VELROVIK.Codex.Codex365 
{
    public partial class Form_Document : Form, IDocumentViewer 
    {
        /// <summary>
        /// Starts codex365.exe from the current Codex directory with the single-document switch,
        /// the program number and the document id. For example, app 2 and docid 1507 give the
        /// arguments "-singledocumentmode 2 1507 ". Only those two numbers are passed; none of this
        /// window's other state goes with them.
        /// </summary>
        public void CallDocumentInNewWindows(int app, int docid) 
        {
            var FilePath = Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, "codex365.exe");

            var arguments = $"-singledocumentmode {app} {docid} ";
            ProcessStartInfo process = new ProcessStartInfo()
            {
                FileName = FilePath,
                Arguments = arguments,
                UseShellExecute = true
            };
            // Process.Start returns as soon as the process is launched, so this window neither
            // waits for it nor tracks it.
            Process.Start(process);
        }
        
        private void CodexButton_Click(object sender, EventArgs e)
        {
            // The same active program number selects the current document and is passed on as the
            // app argument.
            CallDocumentInNewWindows(app.state.ActiveProgram, CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).DocumentId);
        }
        
        private async void CallCurrent_Click(object sender, EventArgs e)
        {

            // Because the handler is async void, an exception from the reload surfaces on the UI
            // thread's synchronization context rather than reaching any caller.
            await MainFormRef.Reload_ActiveDoc();
          
        }

        private void ReconvertButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Queues the current document, or its active history version when one is shown, for
        /// update. The last argument 0 is the only difference from the matching calls in
        /// CommandDeleteDocumentFromUpdate_Click, which pass -1. Each path first asks for
        /// confirmation, then maps the returned code: 1 gives a warning, 0 gives a success message
        /// and any other value gives an error.
        /// </summary>
        private async void CopyButton_Click(object sender, EventArgs e)
        {
            // This test decides which id is sent: the document's DocumentId, or the active history
            // document's DocumentHistoryId.
            if (!CodexAppHelper.ActiveApp().IsCurrentDocumentaHistory)
            {
                // Button2 is the default, so pressing Enter on the prompt answers No and nothing
                // is queued.
                if (VELROVIKMessageBox.Show(this, "დოკუმენტის გადატანა განახლების სიაში ?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                int ret = await MainFormRef.CopyDocumentToUpdate(app.state.ActiveProgram, CodexAppHelper.ActiveApp().CurrentDocument.DocumentId, 0);
                // Code 1 is checked before the generic non-zero test, so it gets a warning rather
                // than an error.
                if (ret == 1)
                {
                    VELROVIKMessageBox.Show(this, "დოკუმენტი უკვე არსებობს განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (ret != 0)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტის გადატანა განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                VELROVIKMessageBox.Show(this, "დოკუმენტი გადატანილია განახლების სიაში");


            }
            else
            {
                if (VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტის გადატანა განახლების სიაში ?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                // A history version is identified by its DocumentHistoryId, not by the parent
                // DocumentId.
                int ret = await MainFormRef.CopyHistoryDocumentToUpdate(app.state.ActiveProgram,
                    CodexAppHelper.ActiveApp().CurrentDocument.ActiveHistoryDocument.DocumentHistoryId, 0);
                if (ret == 1)
                {
                    VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტი უკვე არსებობს განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Code -2 gets its own message, telling the user to queue the main document first.
                // It has to be tested before the generic non-zero branch below, or that branch
                // would catch it.
                if (ret == -2)
                {
                    VELROVIKMessageBox.Show(this,
                        "ისტორიის დოკუმენტის გადატანამდე, განახლების სიაში ჯერ გადაიტანეთ ძირითადი დოკუმენტი", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (ret != 0)
                {
                    // Any other failure code is shown inside the message text.
                    VELROVIKMessageBox.Show(this, $"არ ხერხდება ისტორიის დოკუმენტის გადატანა განახლების სიაში ErrorCode: {ret}", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტი გადატანილია განახლების სიაში");
            }
        }

        /// <summary>
        /// Opens the save-and-delete context menu at the mouse position relative to
        /// DeleteMenuButton, on the release of any mouse button.
        /// </summary>
        private void DeleteMenuButton_MouseUp(object sender, MouseEventArgs e)
        {
            contextMenuStripForSaveAndDelete.Show(DeleteMenuButton, e.Location);
        }

        /// <summary>
        /// Follows the same confirm-call-report flow as CopyButton_Click, but passes -1 as the last
        /// argument so the entry is queued for deletion. As in the copy handler, only the history
        /// branch handles code -2 separately.
        /// </summary>
        private async void CommandDeleteDocumentFromUpdate_Click(object sender, EventArgs e)
        {
            if (!CodexAppHelper.ActiveApp().IsCurrentDocumentaHistory)
            {

                if (VELROVIKMessageBox.Show(this, "დოკუმენტის წაშლა ძირითადი ბაზიდან ?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                // Passing -1 instead of 0 is what marks this queue entry as a deletion.
                int ret = await MainFormRef.CopyDocumentToUpdate(app.state.ActiveProgram, CodexAppHelper.ActiveApp().CurrentDocument.DocumentId, -1);
                if (ret == 1)
                {
                    VELROVIKMessageBox.Show(this, "დოკუმენტი უკვე არსებობს განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (ret != 0)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტის გადატანა განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                VELROVIKMessageBox.Show(this, "დოკუმენტი გადატანილია განახლების სიაში წასაშლელად");

            }
            else
            {
                if (VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტის წაშლა ძირითადი ბაზიდან ?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                int ret = await MainFormRef.CopyHistoryDocumentToUpdate(app.state.ActiveProgram,
                    CodexAppHelper.ActiveApp().CurrentDocument.ActiveHistoryDocument.DocumentHistoryId, -1);
                if (ret == 1)
                {
                    VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტი უკვე არსებობს განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (ret == -2)
                {
                    VELROVIKMessageBox.Show(this,
                        "ისტორიის დოკუმენტის გადატანამდე, განახლების სიაში ჯერ გადაიტანეთ ძირითადი დოკუმენტი", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (ret != 0)
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება დოკუმენტის გადატანა განახლების სიაში", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                VELROVIKMessageBox.Show(this, "ისტორიის დოკუმენტი გადატანილია განახლების სიაში წასაშლელად");
            }

        }

        private void CompareButton_Click_1(object sender, EventArgs e)
        {
            // Hands the comparison off to the main form; nothing on this form changes.
            MainFormRef.CallComparationDialog();
        }


        /// <summary>
        /// Finds every occurrence of Str, stores each hit with up to 42 characters of context on
        /// each side, paints every hit and fills the result list. It returns the number of hits
        /// kept, or 0 when Str is blank, the user cancels a prompt, or nothing is found. The regex
        /// count is used only for the prompt and the info label; the hits themselves come from
        /// obteZo.Find and stop at _TXSearchLimit.
        /// </summary>
        private int PerformSearch(string Str)
        {
            // A blank string returns before any state is touched, so earlier results and
            // highlights stay as they were.
            if (Str.Trim() == "")
                return 0;

            // In documents over 50 pages a search string shorter than 3 characters needs
            // confirmation. Cancel returns 0 and leaves the previous results untouched.
            if (Str.Length < 3 && obteZo.Pages > 50)
                if (VELROVIKMessageBox.Show(this, "მოსაძებნი სტრიქონი არის ძალიან მოკლე," + Environment.NewLine +
                                             "ძებნის შედეგი შესაძლებელია იყოს საკმაოდ დიდი" + Environment.NewLine +
                                             "ძებნამ შეიძლება დაიკავოს უფრო მეტი დრო", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return 0;

            // Regex.Escape makes characters such as '.' or '(' match literally; for example "a.b"
            // then matches only "a.b" and not "axb". Case counts, as it does for the hits below.
            var regex = new Regex(Regex.Escape(Str));
            var FullCount = regex.Matches(obteZo.Text).Count;

            // Reset on every search and set only when the user accepts a capped result. FindClick
            // and SelectItem read it to mark the count as a lower bound.
            SearchIsLimited = false;

            if (FullCount > _TXSearchLimit)
            {
                if (VELROVIKMessageBox.Show(this, $"მოძებნილი შედეგების რაოდენობაა {FullCount}" + Environment.NewLine +
                                             $"სისტემა ზღუდავს შედეგების ერთდროულ დამუშავებას {_TXSearchLimit} ელემენტით" +
                                             Environment.NewLine + $"ეკრანზე გამოვა მხოლოდ პირველი  {_TXSearchLimit} შედეგი" +
                                             Environment.NewLine + "ალტერნატივისთვის გამოიყენეთ ტექსტში გაფართოებული ძებნა", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return 0;

                SearchIsLimited = true;
            }

            // Old highlights must be removed before FindinDocResult is replaced, because
            // PerfomHideHighligth finds them only through the positions stored in that list.
            if (FindinDocResult != null)
                PerfomHideHighligth();

            var SearchResult = 0;
            FindinDocResult = new List<TXSearchResults>();
            // Every Select call below moves the control's selection. Hiding it stops the selection
            // from being shown while the loop jumps around; it is shown again once painting is
            // done.
            obteZo.HideSelection = true;

            var count = 0;
            // Each Find call searches from SearchResult onward and returns a hit's start, or -1
            // when there are no more. After a hit, the start moves on by only one character, so a
            // later hit may overlap the previous one.
            while (SearchResult != -1)
            {
                SearchResult = obteZo.Find(Str, SearchResult,
                    NorvoZo.FindOptions.MatchCase | NorvoZo.FindOptions.NoHighlight |
                    NorvoZo.FindOptions.NoMessageBox);
                
                if (SearchResult == -1)
                    break;

                // The paragraph containing the hit supplies the text used to bound the context.
                // ParagraphPosition is the hit's offset within that paragraph, clamped so it is
                // never negative.
                var Paragraph = obteZo.Paragraphs.GetItem(SearchResult).Text;
                var ParagraphPosition = SearchResult - obteZo.Paragraphs.GetItem(SearchResult).Start;

                if (ParagraphPosition < 0)
                    ParagraphPosition = 0;

                int LeftLength;
                int RightLength;
                // At most 42 characters of context are taken on each side of the hit.
                RightLength = LeftLength = 42;

                // The left context never reaches back past the paragraph start. For example, a hit
                // at offset 10 in its paragraph takes 10 characters, not 42.
                if (LeftLength > ParagraphPosition)
                    LeftLength = ParagraphPosition;

                // The right context is bounded by the paragraph length minus the search length.
                // For example, a 30-character paragraph and a 5-character search allow at most 25
                // characters. Math.Abs keeps the bound non-negative when the paragraph is shorter
                // than Str.
                if (RightLength > Math.Abs((Paragraph.Length - Str.Length)))
                    RightLength = Math.Abs((Paragraph.Length - Str.Length));


                var LeftText = "";
                if (LeftLength != 0)
                {
                    // Context is read by selecting it in the control, which is why the selection
                    // is hidden during the loop.
                    obteZo.Select(SearchResult - LeftLength, LeftLength);
                    LeftText = obteZo.Selection.Text;
                    // Context longer than _TXSearchDisplayLimit is dropped to an empty string
                    // rather than cut short.
                    if (LeftText.Length > _TXSearchDisplayLimit)
                        LeftText = "";
                    // For non-Unicode documents the context is converted with
                    // CodexString.converttoGuni for display only. The stored positions still refer
                    // to the document's own text.
                    if (MainFormRef.GetCurrentDocumentEncoding().Trim().ToUpper() != "UNICODE")
                        LeftText = CodexString.converttoGuni(LeftText);
                }

                var RightText = "";
                if (RightLength != 0)
                {
                    obteZo.Select(SearchResult + Str.Length, RightLength);
                    RightText = obteZo.Selection.Text;
                    if (RightText.Length > _TXSearchDisplayLimit)
                        RightText = "";
                    if (MainFormRef.GetCurrentDocumentEncoding().Trim().ToUpper() != "UNICODE")
                        RightText = CodexString.converttoGuni(RightText);
                }

                // Position and length are stored so the hit can be highlighted, selected and later
                // un-highlighted without searching again.
                FindinDocResult.Add(new TXSearchResults()
                {
                    Left_Text = LeftText,
                    Right_Text = RightText,
                    General_Position = SearchResult,
                    Length = Str.Length
                });

                SearchResult++;
                count++;
                
                // When the cap is reached, setting SearchResult to -1 ends the loop at the while
                // test.
                if (count >= _TXSearchLimit)
                    SearchResult = -1;
            }

            // With no hits the list becomes null, so SelectItem, OnTXListSelectedItemChanged and
            // PerfomHideHighligth all return early until the next search.
            if (FindinDocResult.Count == 0)
            {
                FindinDocResult = null;
                ilTextListControl_list.ClearItems();
                return 0;
            }

            // With more hits than _TXSearchDisplayLimit the list is hidden and disabled, and an
            // explanatory label is shown instead. SelectionMode false makes the up and down
            // buttons step Current_Index directly instead of driving the list.
            if (FindinDocResult.Count > _TXSearchDisplayLimit)
            {
                SelectionMode = false;
                ilTextListControl_list.IsEnabled = false;
                ilTextListControl_list.Visibility = Visibility.Hidden;
                elementHost_list.Visible = false;
                SearchInfoLabel.Visible = true;

                SearchInfoLabel.Text =
                    $"ძებნის შედეგები ({FullCount}) ძალიან დიდია, გამოიყენეთ ნავიგაციის ღილაკები ამ შეტყობინების ზევით. ან გამოიყენეთ დოკუმენტის ტექსტში გაფართოებული ძებნა, მოსაძებნი სიტყვის ტექსტური ველის ბოლო ღილაკის დაჭერით.";
            }
            else
            {
                SelectionMode = true;
                ilTextListControl_list.IsEnabled = true;
                ilTextListControl_list.Visibility = Visibility.Visible;
                elementHost_list.Visible = true;
                SearchInfoLabel.Visible = false;
            }

            // Every stored hit is painted, even when the list is hidden. List items are added only
            // while the list is enabled.
            ilTextListControl_list.ClearItems();
            foreach (var item in FindinDocResult)
            {
                obteZo.Select(item.General_Position, item.Length);
                obteZo.Selection.TextBackColor = Color.FromArgb(255, 238, 128);


                if (ilTextListControl_list.IsEnabled)
                {
                    // The search term shown in the middle of each list item is converted the same
                    // way as its context.
                    var Search = Str;
                    if (MainFormRef.GetCurrentDocumentEncoding().Trim().ToUpper() != "UNICODE")
                        Search = CodexString.converttoGuni(Search);

                    ilTextListControl_list.addILItem(item.Left_Text,
                        Search,
                        item.Right_Text);
                }
            }

            obteZo.HideSelection = false;

            // Current_Index points at the first hit, but nothing is marked as current until
            // SelectItem runs.
            Current_Index = 0;
            return FindinDocResult.Count;

        }

        /// <summary>
        /// Sets each stored hit's background to white, not to whatever colour it had before the
        /// search. FindinDocResult itself is left as it is.
        /// </summary>
        private void PerfomHideHighligth()
        {
            if (FindinDocResult == null)
                return;

            obteZo.HideSelection = true;
            foreach (var item in FindinDocResult)
            {
                obteZo.Select(item.General_Position, item.Length);
                obteZo.Selection.TextBackColor = Color.White;
            }

            obteZo.HideSelection = false;

        }

        /// <summary>
        /// Changes only the Enabled state. FindClick, ClearClick and FindInDocumentLeftPanel decide
        /// which of these controls are visible.
        /// </summary>
        public void EnableSearchControls(bool enableValue)
        {
            CodexTextIn.Enabled = enableValue;
            SearchUp.Enabled = enableValue;
            SearchDown.Enabled = enableValue;
            CodexTextInClearButton.Enabled = enableValue;
            CodexTextInSearchButton.Enabled = enableValue;
        }

        /// <summary>
        /// Reads the trimmed input, converts it with CodexString.GeoUnitoGeo8 for non-Unicode
        /// documents so it matches the document text, and runs PerformSearch. On success it
        /// switches the toolbar from search mode to clear-and-navigate mode, subscribes to the
        /// list's selection event, and remembers the term.
        /// </summary>
        private void FindClick()
        {
            var Value = CodexTextIn.Text.Trim();

            if (MainFormRef.GetCurrentDocumentEncoding().Trim().ToUpper() != "UNICODE")
                Value = CodexString.GeoUnitoGeo8(Value);

            var SearchResult = PerformSearch(Value);

            if (SearchResult == 0)
            {
               
                SearchResultLabel.Text = "არ მოიძებნა";

                // A failed search forgets the previous term, so reopening the panel starts with an
                // empty box.
                pervious_seccesfull_search = "";
                return;
            }

            var SearchIsLimittedString = "";
            if (SearchIsLimited)
                SearchIsLimittedString = " ზე მეტი";
            // With 12 hits the label reads "... 12 ..." plus the suffix. The suffix is present
            // only when the search was capped, marking 12 as a lower bound.
            SearchResultLabel.Text = "მოიძებნა " + SearchResult + SearchIsLimittedString + " შედეგი";

            // -1 tells SelectItem that there is no earlier current hit whose colour needs
            // restoring. The list's selection event is subscribed just below and unsubscribed in
            // ClearClick.
            Previous_Index = -1;
            ((elementHost_list.Child as ILTextListControl)!).OnTXListSelectedItemChanged +=
                OnTXListSelectedItemChanged;
            CodexTextInSearchButton.Visible = false;
            CodexTextInSearchButton.Enabled = false;

            CodexTextInClearButton.Visible = true;
            CodexTextInClearButton.Enabled = true;
            SearchDown.Visible = true;
            SearchDown.Enabled = true;
            SearchUp.Visible = true;
            SearchUp.Enabled = true;

            // Stored so FindInDocumentLeftPanel can put the term back into the box when the panel
            // is reopened.
            pervious_seccesfull_search = Value;
        }

        /// <summary>
        /// Undoes what FindClick set up: it unsubscribes the list event, removes the highlights,
        /// empties the results and restores search mode. PerfomHideHighligth must run before
        /// FindinDocResult is set to null, because afterwards the hit positions needed to unpaint
        /// them are gone.
        /// </summary>
        public void ClearClick()
        {
            CodexTextIn.Focus();
            ((elementHost_list.Child as ILTextListControl)!).OnTXListSelectedItemChanged -=
                OnTXListSelectedItemChanged;
            PerfomHideHighligth();
            SearchResultLabel.Text = "";
            Previous_Index = -1;

            ilTextListControl_list.ClearItems();

            FindinDocResult = null;

            CodexTextInSearchButton.Visible = true;
            CodexTextInSearchButton.Enabled = true;
            CodexTextInClearButton.Visible = false;
            CodexTextInClearButton.Enabled = false;
            SearchDown.Visible = false;
            SearchDown.Enabled = false;
            SearchUp.Visible = false;
            SearchUp.Enabled = false;

            pervious_seccesfull_search =  "";
            CodexTextIn.Text = "";

        }

        /// <summary>
        /// Marks the hit at Current_Index as current. It paints the previous current hit back in
        /// the ordinary highlight, gives this one a different colour, moves the caret to it and
        /// scrolls it into view. For example, Current_Index 4 of 20 hits gives the label "... 5 -
        /// 20 ...".
        /// </summary>
        private void SelectItem()
        {
            if (FindinDocResult == null)
                return;

            if (FindinDocResult.Count == 0)
                return;

            var number_text = Current_Index;
            number_text++;

            var SearchIsLimittedString = "";
            if (SearchIsLimited)
                SearchIsLimittedString = " >";
            SearchResultLabel.Text =
                "შედეგი " + number_text + " - " + FindinDocResult.Count + SearchIsLimittedString + " დან";

            // Restores the previously current hit to the ordinary highlight colour, so only one
            // hit carries the current-hit colour.
            if (Previous_Index != -1)
            {
                var PreviousSearchResult = FindinDocResult[Previous_Index].General_Position;
                obteZo.Select(PreviousSearchResult, FindinDocResult[Previous_Index].Length);
                obteZo.Selection.TextBackColor = Color.FromArgb(255, 238, 128);
            }

            var CurrentSearchResult = FindinDocResult[Current_Index].General_Position;
            obteZo.Select(CurrentSearchResult, FindinDocResult[Current_Index].Length);
            obteZo.Selection.TextBackColor = Color.FromArgb(197, 184, 98);

            // After moving the caret, sets the vertical scroll to the top of the hit's character
            // bounds and keeps the horizontal scroll, so the hit's line sits at the top of the
            // view.
            obteZo.InputPosition = new NorvoZo.InputPosition(CurrentSearchResult);
            if (obteZo.Selection.Start == 0)
                obteZo.ScrollLocation =
                    new Point(obteZo.ScrollLocation.X, obteZo.TextChars[1].Bounds.Y);
            else
                obteZo.ScrollLocation = new Point(obteZo.ScrollLocation.X,
                    obteZo.TextChars[obteZo.Selection.Start].Bounds.Y);

            // Remembered so the next call can repaint this hit in the ordinary colour.
            Previous_Index = Current_Index;
        }

        /// <summary>
        /// Runs when the user picks an entry in the result list or the list moves through Up_Click
        /// or Down_Click. It copies the list's index and selects that hit, and ignores events when
        /// there are no results or the list is empty.
        /// </summary>
        private void OnTXListSelectedItemChanged(object sender,
            ILTextListControl.MyControlEventArgs args)
        {
            if (FindinDocResult == null)
                return;

            if (ilTextListControl_list.ItemCount() == 0)
                return;

            Current_Index = ilTextListControl_list.CurrentIndex();
            SelectItem();

        }

        #region Eвенти

        /// <summary>
        /// Toggles the search panel. Opening restores the last successful term and shows the clear
        /// button when there is one. Both paths call ZoomingDocument() so fit modes are recomputed
        /// for the document area's new width. Closing leaves any highlights and results in place.
        /// </summary>
        public void FindInDocumentLeftPanel()
        {
            ShowDocumentForm = !ShowDocumentForm;
            if (ShowDocumentForm)
            {
                // ?? "" covers a term that was never set.
                CodexTextIn.Text = pervious_seccesfull_search ?? "";
                CodexTextInClearButton.Visible = false;
                SearchUp.Visible = false;
                SearchDown.Visible = false;
                SearchResultLabel.Text = "";
                SearchInfoLabel.Text = "";
                DocumentWithSearchSplitContainer.Panel1Collapsed = false;
                EnableSearchControls(true);
                CodexTextInSearchButton.Visible = true;

                if (pervious_seccesfull_search != "")
                    CodexTextInClearButton.Visible = true;

                // With ZoomValue -20 or -10 this recomputes the fit against the control's size
                // after the split panel has changed; a numeric value is simply reapplied.
                ZoomingDocument();
                CodexTextIn.Focus();
            }
            else
            {
                CodexTextInClearButton.Visible = false;
                DocumentWithSearchSplitContainer.Panel1Collapsed = true;
                EnableSearchControls(false);
                ZoomingDocument();
            }
        }

        private void SearchCloseButton_Click(object sender, EventArgs e)
        {
            FindInDocumentLeftPanel();

        }

        private void CodexTextInSearchButton_Click(object sender, EventArgs e)
        {
            FindClick();
        }

        private void CodexTextInClearButton_Click(object sender, EventArgs e)
        {
            ClearClick();
        }

        /// <summary>
        /// In list mode the list moves its own selection, and its event reaches SelectItem through
        /// OnTXListSelectedItemChanged. Otherwise Current_Index steps back directly and stops at
        /// the first hit.
        /// </summary>
        private void SearchUp_Click(object sender, EventArgs e)
        {
            if (SelectionMode)
            {
                ilTextListControl_list.Up_Click();
                return;
            }

            if (Current_Index > 0)
            {
                Current_Index--;
                SelectItem();
            }

        }

        /// <summary>
        /// The mirror of SearchUp_Click: in direct mode it stops at the last stored hit, and does
        /// nothing after a search that found none.
        /// </summary>
        private void SearchDown_Click(object sender, EventArgs e)
        {
            if (SelectionMode)
            {
                ilTextListControl_list.Down_Click();
                return;
            }
            if (FindinDocResult != null && Current_Index < FindinDocResult.Count - 1)
            {
                Current_Index++;
                SelectItem();
            }

        }

        /// <summary>
        /// Handled on KeyUp: Escape clears the search and Enter runs it.
        /// </summary>
        private void CodexTextIn_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                ClearClick();

            if (e.KeyCode == Keys.Enter)
                FindClick();

        }

        /// <summary>
        /// While the keyboard layout is active, each typed character is replaced through the
        /// KeyBoard.Layout.U table before it reaches the box.
        /// </summary>
        private void CodexTextIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];

        }

        #endregion
        #region Файл та його функції

        /// <summary>
        /// Sets twips first so the section's page size is read in twips. CurrentResolution is twips
        /// per pixel, for example 1440 / 96 dpi = 15. Page size in pixels plus a 65-pixel margin
        /// gives the zoom percent, and the smaller of the width and height percents is used so the
        /// whole page fits. For example, a 12000 by 16800 twip page in a 1000 by 700 pixel control
        /// gives 115 and 59, so 59 is used.
        /// </summary>
        private void FitToWindow()
        {
            obteZo.PageUnit = NorvoZo.MeasuringUnit.Twip;

            int spase = 65;

            var g = obteZo.CreateGraphics();
            // The cast truncates: at 120 dpi this gives 12, and at 144 dpi it gives 10.
            var CurrentResolution = (int)(1440 / g.DpiX);

            var Stream = obteZo.Sections.GetItem().Format;

            double zoomsWidth = (double)(100 * obteZo.Width) /
                                (Stream.PageSize.Width / CurrentResolution + spase);
            double zoomsHeight = (double)(100 * obteZo.Height) /
                                 (Stream.PageSize.Height / CurrentResolution + spase);

            if (zoomsWidth < zoomsHeight)
                obteZo.ZoomFactor = (int)zoomsWidth;
            else
                obteZo.ZoomFactor = (int)zoomsHeight;
        }

        /// <summary>
        /// Uses the same width calculation as FitToWindow without the height check, so the page
        /// fills the width and may extend below the visible area.
        /// </summary>
        private void FitToWidth()
        {
            obteZo.PageUnit = NorvoZo.MeasuringUnit.Twip;

            int spase = 65;

            var g = obteZo.CreateGraphics();
            var CurrentResolution = (int)(1440 / g.DpiX);

            var Stream = obteZo.Sections.GetItem().Format;

            double zoomsWidth = (double)(100 * obteZo.Width) /
                                (Stream.PageSize.Width / CurrentResolution + spase);

            obteZo.ZoomFactor = (int)zoomsWidth;
        }

        /// <summary>
        /// Returns a width-based zoom percent when c is 1, otherwise a height-based one, each
        /// clamped to the range 25 to 400.
        /// </summary>
        private int Detect_Zoom_In_Document(int c)
        {
            //1440 twips = 1 дюйм
            var dpi_2 = (int)Math.Round(CreateGraphics().DpiX);
            if (dpi_2 == -1)
                dpi_2 = 96;

            // The number of pixels in 567 twips at the current dpi; it is taken off the control
            // width twice before the ratio is computed.
            var dpi1 = dpi_2 * 567 / 1440;

            var control_width =
                obteZo.Width -
                dpi1 * 2;
            var control_height = obteZo.Height;
            var doc_width = (int)obteZo.PageSize.Width;
            var doc_height = (int)obteZo.PageSize.Height;

            var res = _TXSearchDisplayLimit * control_width / doc_width;

            var res2 = _TXSearchDisplayLimit * control_height / doc_height;
            if (res > 400)
                res = 400;

            if (res < 25)
                res = 25;

            if (res2 < 25)
                res2 = 25;

            if (res2 > 400)
                res2 = 400;


            if (c == 1)
                return res;

            return res2;
        }

        /// <summary>
        /// Stores the request first so -20 and -10 stay in ZoomValue as fit-mode codes, which later
        /// ZoomingDocument() calls reapply. A value of 0 maps to _TXSearchDisplayLimit. Otherwise
        /// ZoomValue is read back from the control after setting it, so it holds what the control
        /// actually uses.
        /// </summary>
        public void ZoomingDocument(int ZoomFactor = 100)
        {
            ZoomValue = ZoomFactor;

            if (ZoomFactor == -20)
            {
                FitToWidth();
                return;
            }


            if (ZoomFactor == -10)
            {
                FitToWindow();
                return;
            }

            if (ZoomFactor == 0)
                ZoomFactor = _TXSearchDisplayLimit;

            obteZo.ZoomFactor = ZoomFactor;
            ZoomValue = obteZo.ZoomFactor;
        }

        /// <summary>
        /// Cycles the fit mode: a numeric zoom or fit-to-window switches to fit-to-width, and
        /// fit-to-width switches to fit-to-window.
        /// </summary>
        private void ZoomPageWithHeight_Click(object sender, EventArgs e)
        {
            if (ZoomValue > 0)
            {
                ZoomValue = -20;
                FitToWidth();
                return;
            }

            if (ZoomValue == -10)
            {
                ZoomValue = -20;
                FitToWidth();
                return;
            }

            if (ZoomValue == -20)
            {
                ZoomValue = -10;
                FitToWindow();
            }
        }

        /// <summary>
        /// Finds the first interval TxZoomScale[k-1]..TxZoomScale[k] that contains the current
        /// factor and jumps to entry k+1. If TxZoomScale ascends, a factor equal to an entry moves
        /// to the next entry, while a factor between two entries skips past the upper one. Nothing
        /// changes when the factor fits no interval or the target is 400 or more.
        /// </summary>
        private void ZoomPlusButton_Click(object sender, EventArgs e)
        {
            var i = obteZo.ZoomFactor;
            int n = -1;

            for (var k = 1; k < TxZoomScale.Length - 1; k++)
                if (i >= TxZoomScale[k - 1] && i <= TxZoomScale[k])
                {
                    n = k;
                    break;
                }

            if (n == -1)
                return;
            i = TxZoomScale[n + 1];
            if (i >= 400)
                return;

            ZoomingDocument(i);

        }

        /// <summary>
        /// Uses the same interval search as ZoomPlusButton_Click but jumps to entry k-1. If
        /// TxZoomScale ascends, that is the previous entry for an exact match, or the entry just
        /// below for a factor between two entries. Nothing changes when the target is 25 or less.
        /// </summary>
        private void ZoomMinusButton_Click(object sender, EventArgs e)
        {
            var i = obteZo.ZoomFactor;
            int n = -1;
            for (var k = 1; k < TxZoomScale.Length - 1; k++)
                if (i >= TxZoomScale[k - 1] && i <= TxZoomScale[k])
                {
                    n = k;
                    break;
                }

            if (n == -1)
                return;

            i = TxZoomScale[n - 1];
            if (i <= 25)
                return;

            ZoomingDocument(i);

        }

        /// <summary>
        /// Sets the factor directly rather than through ZoomingDocument, leaving ZoomValue at the
        /// numeric default, so any fit mode ends.
        /// </summary>
        private void MenuItemDefaultZoom_Click(object sender, EventArgs e)
        {
            ZoomValue = _TXSearchDisplayLimit;
            obteZo.ZoomFactor = ZoomValue;
        }

        /// <summary>
        /// The dialog starts at the current factor. The choice is stored in ZoomValue and then
        /// applied through the parameterless overload.
        /// </summary>
        private void MenuItemDiffernetZoom_Click(object sender, EventArgs e)
        {
            var dialog = new CodexPages.DocumentViewer.TXDialogs.TXZoomDialog(obteZo.ZoomFactor);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ZoomValue = dialog.SelectedZoom;
                ZoomingDocument();
            }
        }

        public void ZoomingDocument()
        {
            ZoomingDocument(ZoomValue);
        }

        /// <summary>
        /// Only stores the value; it takes effect at the next ZoomingDocument() call.
        /// </summary>
        public void SetZoomFactor(int zoom)
        {
            ZoomValue = zoom;
        }

        #endregion

       
        /// <summary>
        /// Copies the control's page margins and size into the save settings, embeds images as
        /// data, and maps the dialog's FilterIndex 1 to 4 onto RTF, WordprocessingML, PDF and plain
        /// text. The dialog's own overwrite prompt is off because an existing file is confirmed
        /// with a separate Yes/No prompt. The document and all attachments are written into the
        /// chosen folder, and an exception from either step is shown with its message.
        /// </summary>
        public void SaveDocument()
        {
            NorvoZo.SaveSettings TXSettings = new NorvoZo.SaveSettings();
            TXSettings.PageMargins = obteZo.PageMargins;
            TXSettings.PageSize = obteZo.PageSize;
            TXSettings.ImageSaveMode = NorvoZo.ImageSaveMode.SaveAsData;

            System.Windows.Forms.SaveFileDialog Dlg = new System.Windows.Forms.SaveFileDialog();
            Dlg.Filter =
                "Rich Text Format (*.rtf)|*.rtf|Microsoft Word 2007 (*.docx)| *.docx|Portable Document Format (*.pdf)|*.pdf|Plain Text ANSI(*.txt)| *.txt";
            Dlg.FilterIndex = 0;
            Dlg.RestoreDirectory = true;
            Dlg.InitialDirectory = DirectoryConfiguration.Instance.CodexDocumentDir;
            Dlg.OverwritePrompt = false;

            NorvoZo.StreamType SaveFormat = default;

            // RTF stays the format whenever FilterIndex falls outside 1 to 4.
            SaveFormat = NorvoZo.StreamType.RichTextFormat;

            if (Dlg.ShowDialog(MainFormRef) == DialogResult.OK)
            {
                switch (Dlg.FilterIndex)
                {
                    case 1:
                        SaveFormat = NorvoZo.StreamType.RichTextFormat;
                        break;
                    case 2:
                        SaveFormat = NorvoZo.StreamType.WordprocessingML;
                        break;
                    case 3:
                        SaveFormat = NorvoZo.StreamType.AdobePDF;
                        break;
                    case 4:
                        SaveFormat = NorvoZo.StreamType.PlainText;
                        break;
                }

                if (Dlg.FileName.Trim() == "")
                    return;

                if (File.Exists(Dlg.FileName) &&
                    VELROVIKMessageBox.Show(this, "თქვენს მიერ მითითებული ფაილი " + Path.GetFileName(Dlg.FileName) + Environment.NewLine + "უკვე არსებობს, გადავაწერო ?",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                try
                {

                    obteZo.Save(Dlg.FileName, SaveFormat, TXSettings);
                    // Attachments are written after the document, into the folder of the chosen
                    // file. The success message appears only if both steps finish without an
                    // exception.
                    SaveAllAttachement(Path.GetDirectoryName(Dlg.FileName)!);
                    VELROVIKMessageBox.Show(this, "დოკუმენტი ჩაწერილია");

                }
                catch (Exception CallException)
                {
                    VELROVIKMessageBox.Show(this, "წარმოიქმნა შეცდომა ჩაწერის პროცესში" + Environment.NewLine + CallException.Message, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

        }
    }
}
