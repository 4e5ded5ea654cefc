/*
 * Builds the search request for a document library from this form's inputs and the shared app
 * state, sends it to the online service, and hands any hits to the list view. The three entry
 * points (search button, news button, ID address-bar button) each validate input, store the
 * request in AppStateManagement.app.state.Codex.SearchParameters, and call
 * BuildParametersForCodex. Each then shows the busy page, awaits DocumentQueryManger, and stores
 * the converted result in SearchResut before calling MainForm.CallCodexListNavigation. Other
 * handlers toggle title-only or full-text mode, filter keystrokes, keep the panel centred, and
 * refresh database-update and licence warnings.
 */
using VELROVIK.CodexR4.Strings;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.Configurations.Serials;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Codex.Codex365.KeyBoard;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using WindowsFormsApp2;


namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CodexFindPage : Form, IFindPage
    {
        /// <summary>
        /// Reads the form's controls and the shared Codex state into one request model. A number in
        /// the ID box wins over everything else: text such as " 42 " parses to 42, and the model
        /// goes back with only Id set, whichever button started the search. With isNews and the
        /// news check box cleared, the model carries only the recent-additions fields.
        /// </summary>
        private Codex365DocumentSearchModel BuildParametersForCodex(bool isNews = false)
        {
            Codex365DocumentSearchModel Result = new Codex365DocumentSearchModel();

            if (int.TryParse(Codex_ID_Edit.Text.Trim(), out int ID_val))
            {
                Result.Id = ID_val;
                return Result;
            }

            // The news fields come from the today value, the period unit picked in the combo and
            // the count in the numeric box. When the check box is ticked, the normal filters below
            // are added on top of them.
            if (isNews)
            {
                Result.InNews = true;
                Result.NewsDate = CodexNewsToday;
                Result.NewsMeasure = Codex_News_Combo.SelectedIndex;
                Result.NewsLast = (int)Codex_News_Edit.Value;
                if (Codex_News_Check.Checked)
                    Result.WithNews = true;
                else
                    return Result;
            }

            // SearchMode 1 means title and full text, and 0 means title only, matching the labels
            // UpdateSearchMode puts on the edit box button.
            Result.InText = this.SearchMode == 1;

            // A blank or whitespace-only query leaves Search unset rather than sending an empty
            // string.
            if (Codex_Search_EditBox.Text.Trim() != string.Empty)
            {
                Result.Search = Codex_Search_EditBox.Text.Trim();
            }

            // The date range is read from shared state, not from a control on this form. The
            // search and news handlers reject it before this point when the start is after the
            // end.
            Result.BeginDate = AppStateManagement.app.state.Codex.Selected_Date1;
            Result.EndDate = AppStateManagement.app.state.Codex.Selected_Date2;
            Result.Number = Codex_Number_Edit.Text.Trim();

            // No selection (index -1) is sent as status 0, and any other index is sent as it is.
            // Picking the third entry, for example, sends Status 2.
            if (Codex_Filer_DropDown.SelectedIndex < 0)
            {
                Result.Status = 0;
            }
            else
            {
                Result.Status = (Codex_Filer_DropDown.SelectedIndex);
            }

            // Each picker block runs only when its shared selection exists and has at least one
            // entry, so an empty picker leaves that filter null on the request. Authors, types and
            // subjects send the integer keys of the chosen items; IsInverseMode copies the
            // picker's Selected_inverse flag.
            if ((AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems != null) && (AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems.Count > 0))
            {
                Result.Authors = new SelectionSimplePickerModel();

                foreach (KeyValuePair<int, string> item in AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems)
                    Result.Authors.SelectedItems.Add(item.Key);

                Result.Authors.IsInverseMode = AppStateManagement.app.state.Codex.Authors.Selected_inverse;
            }

            if ((AppStateManagement.app.state.Codex.Types.SelectedAttributeItems != null) && (AppStateManagement.app.state.Codex.Types.SelectedAttributeItems.Count > 0))
            {
                Result.Types = new SelectionSimplePickerModel();

                foreach (KeyValuePair<int, string> item in AppStateManagement.app.state.Codex.Types.SelectedAttributeItems)
                    Result.Types.SelectedItems.Add(item.Key);

                Result.Types.IsInverseMode = AppStateManagement.app.state.Codex.Types.Selected_inverse;
            }

            if ((AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems != null) && (AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems.Count > 0))
            {
                Result.Subjects = new SelectionSimplePickerModel();

                foreach (KeyValuePair<int, string> item in AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems)
                    Result.Subjects.SelectedItems.Add(item.Key);

                Result.Subjects.IsInverseMode = AppStateManagement.app.state.Codex.Subjects.Selected_inverse;
            }

            // Keywords differ from the other pickers: they send the item text (Value) instead of
            // the integer key.
            if ((AppStateManagement.app.state.Codex.Words.SelectedAttributeItems != null) && (AppStateManagement.app.state.Codex.Words.SelectedAttributeItems.Count > 0))
            {
                Result.Words = new SelectionStringPickerModel();

                foreach (KeyValuePair<int, string> item in AppStateManagement.app.state.Codex.Words.SelectedAttributeItems)
                    Result.Words.SelectedItems.Add(item.Value);

                Result.Words.IsInverseMode = AppStateManagement.app.state.Codex.Words.Selected_inverse;
            }

            // The first sort combo is always sent by index. The second is sent only when its index
            // is not 0, so index 0 leaves ThenOrderBy null and the service gets a single sort key.
            Result.OrderBy = (Codex_SortComboDropDown1.SelectedIndex);
            Result.ThenOrderBy = null;

            if (Codex_SortComboDropDown2.SelectedIndex != 0)
            {
                Result.ThenOrderBy = ((Codex_SortComboDropDown2.SelectedIndex));
            }

            return Result;
        }
        /// <summary>
        /// Runs a normal search. Enter in the query box calls it with null arguments, and neither
        /// argument is used.
        /// </summary>
        private async void Codex_Search_Button_Click(object sender, EventArgs e)
        {
            // Stops before any request when the start date is after the end date.
            if (AppStateManagement.app.state.Codex.Selected_Date1 > AppStateManagement.app.state.Codex.Selected_Date2)
            {
                VELROVIKMessageBox.Show(this, "თარიღის ინტერვალი არასწორია !", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The document number is checked only when the box is not blank, because a blank
            // number means no number filter.
            if (Codex_Number_Edit.Text.Trim() != "")
            {
                if (!CodexString.CheckNumStr(Codex_Number_Edit.Text))
                {
                    VELROVIKMessageBox.Show(this, "დოკუმენტის შესაძლო ნომერი არასწორადაა მითითებული !", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            //Create Parameter Data from UI Spesification
            AppStateManagement.app.state.Codex.SearchParameters = BuildParametersForCodex(false);
            // Joins the visible text of both sort combos with a space, so the results view can
            // show the chosen order, for example "A B" for texts "A" and "B".
            AppStateManagement.app.state.Codex.SortNamesViewMode = Codex_SortComboDropDown1.Text + " " + Codex_SortComboDropDown2.Text;

            // Shows the busy page before the await. Every exit that stays on this form calls
            // Show_Page(2,0,"") to take it down again.
            MainForm.Show_Page(2,-1, "დოკუმენტების ძებნა ...");

            try
            {
                //async call for servive and get result back
                DocumentSearchResult365 Result365 = await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(AppStateManagement.app.state.Codex.SearchParameters);

                // The result is stored in shared state so the list page opened by
                // CallCodexListNavigation can read it.
                AppStateManagement.app.state.Codex.SearchResut = DocumentListModelToModelView.ModelToViewModelCodex(Result365, false);

            }
            catch (HttpRequestException ex)
            {
                // Builds the error text from the inner exception's full ToString followed by the
                // outer message, then prefixes a fixed line and a newline.
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }

            catch (Exception ex)
            {
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }
            

            // A null result and an empty item list get the same no-documents message, and both
            // stay on this form.
            if (AppStateManagement.app.state.Codex.SearchResut == null)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            if (AppStateManagement.app.state.Codex.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            // Navigation to the result list happens only after a non-empty result is stored.
            MainForm.CallCodexListNavigation();
        }
        /// <summary>
        /// Lists recent additions. Validation runs only when the news check box is ticked, because
        /// only then does BuildParametersForCodex add the dates and number to the request.
        /// </summary>
        private async void Codex_News_Button_Click(object sender, EventArgs e)
        {
            if (Codex_News_Check.Checked == true)
            {
                if (AppStateManagement.app.state.Codex.Selected_Date1 > AppStateManagement.app.state.Codex.Selected_Date2)
                {
                    VELROVIKMessageBox.Show(this, "თარიღის ინტერვალი არასწორია !", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (Codex_Number_Edit.Text.Trim() != "")
                {
                    if (!CodexString.CheckNumStr(Codex_Number_Edit.Text))
                    {
                        VELROVIKMessageBox.Show(this, "დოკუმენტის შესაძლო ნომერი არასწორადაა მითითებული !", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }

            //Create Parameter Data from UI Spesification
            AppStateManagement.app.state.Codex.SearchParameters = BuildParametersForCodex(true);
            // The rest matches the search button: store the request and sort labels, show the busy
            // page, query, and either report a failure or navigate.
            AppStateManagement.app.state.Codex.SortNamesViewMode = Codex_SortComboDropDown1.Text + " " + Codex_SortComboDropDown2.Text;


            MainForm.Show_Page(2,-1, "დოკუმენტების ძიება ...");

            try
            {
                //async call for servive and get result back
                DocumentSearchResult365 Result365 = await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(AppStateManagement.app.state.Codex.SearchParameters);

                AppStateManagement.app.state.Codex.SearchResut = DocumentListModelToModelView.ModelToViewModelCodex(Result365, false);

            }
            catch (HttpRequestException ex)
            {
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }

            catch (Exception ex)
            {
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }


            if (AppStateManagement.app.state.Codex.SearchResut == null)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            if (AppStateManagement.app.state.Codex.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            MainForm.CallCodexListNavigation();
        }
        /// <summary>
        /// Looks a document up by ID. KeyPress filtering does not cover text that gets into the box
        /// by other routes, so the text is still parsed here, and non-numeric or out-of-range text
        /// is refused.
        /// </summary>
        private async void Codex_ID_Edit_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            int ID_Check = 0;
            if (!int.TryParse(Codex_ID_Edit.Text.Trim(), out ID_Check))
            {
                VELROVIKMessageBox.Show(this, "დოკუმენტის ID არასწორია", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //Create Parameter Data from UI Spesification
            AppStateManagement.app.state.Codex.SearchParameters = BuildParametersForCodex();


            MainForm.Show_Page(2,-1, "დოკუმენტების ძიება ...");

            try
            {
                //async call for servive and get result back
                DocumentSearchResult365 Result365 = await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(AppStateManagement.app.state.Codex.SearchParameters);

                AppStateManagement.app.state.Codex.SearchResut = DocumentListModelToModelView.ModelToViewModelCodex(Result365, false);

            }
            catch (HttpRequestException ex)
            {
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }

            catch (Exception ex)
            {
                string Ex = ex.Message;
                if (ex.InnerException != null)
                {
                    Ex = ex.InnerException?.ToString() + ex.Message;
                }

                Ex = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + Ex;

                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, Ex, "Communication Error");

                return;
            }


            if (AppStateManagement.app.state.Codex.SearchResut == null)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            if (AppStateManagement.app.state.Codex.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(2,0, "");

                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");

                return;
            }


            MainForm.CallCodexListNavigation();
        }
        /// <summary>
        /// Shows or hides the ID box, the subject and keyword boxes and Layout_Codex_Find4 as one
        /// group, changing Visible and Enabled together. Suspending layout lets all the changes be
        /// laid out in one pass at ResumeLayout.
        /// </summary>
        public void SwitchInternalMode(bool internalMode)
        {
            this.SuspendLayout();
            if (internalMode == true)
            {
                Codex_ID_Edit.Visible = true;
                Codex_ID_Edit.Enabled = true;
                Codex_Subject_EditBox.Enabled = true;
                Codex_Subject_EditBox.Visible = true;
                Codex_Word_EditBox.Enabled = true;
                Codex_Word_EditBox.Visible = true;
                Layout_Codex_Find4.Visible = true;
            }
            else
            {
                Codex_ID_Edit.Visible = false;
                Codex_ID_Edit.Enabled = false;
                Codex_Subject_EditBox.Enabled = false;
                Codex_Subject_EditBox.Visible = false;
                Codex_Word_EditBox.Enabled = false;
                Codex_Word_EditBox.Visible = false;
                Layout_Codex_Find4.Visible = false;
            }

            this.ResumeLayout();
        }
        /// <summary>
        /// Centres the search panel horizontally in its parent using integer division. A 1000-pixel
        /// client width and a 600-pixel panel give Left = 200.
        /// </summary>
        private void CodexFindPage_Resize(object sender, EventArgs e)
        {
            Codex_Search_Panel.Left = (Codex_Search_Panel.Parent.ClientSize.Width - Codex_Search_Panel.Width) / 2;
        }
        /// <summary>
        /// Holds layout for the whole drag, so the form is laid out once when ResumeLayout runs at
        /// resize end.
        /// </summary>
        private void CodexFindPage_ResizeBegin(object? sender, EventArgs e)
        {
            SuspendLayout();
        }
        private void CodexFindPage_ResizeEnd(object? sender, EventArgs e)
        {
            ResumeLayout();
        }


        /// <summary>
        /// Status 1 shows the update-needed warning on an orange panel. Status 0 shows the
        /// undetermined, not-connected warning on a grey panel. Any other value hides every part
        /// and makes the panel transparent.
        /// </summary>
        public void ShowWarning(int Status, int count = 0)
        {
            if (Status == 1)
            {
                WarningIconLabel.Text = "\xE814";
                WarningIconLabel.Visible = true;
                WarningLabel1.Visible = true;
                WarningLabel1.Text = "თქვენი ბაზა";
                WarningLabel2.Visible = true;
                WarningLabel2.Text = "გასანახლებელია ";
                WarningLabel3.Visible = true;
                // A count of 0 leaves the third label's previous text in place. A count of 5 shows
                // "5" followed by the fixed suffix.
                if (count != 0)
                    WarningLabel3.Text = count.ToString() + " ახალი დოკუმენტი";

                WarningPanel.BackColor = System.Drawing.Color.DarkOrange;
            }
            else if (Status == 0)
            {
                WarningIconLabel.Text = "\xE814";
                WarningIconLabel.Visible = true;
                WarningLabel1.Visible = true;
                WarningLabel1.Text = "ბაზის სტატუსი";
                WarningLabel2.Visible = true;
                WarningLabel2.Text = "განუსაზღვრელია";
                WarningLabel3.Visible = true;
                WarningLabel3.Text = "!Not Connected!";

                WarningPanel.BackColor = System.Drawing.Color.FromArgb(203, 202, 201);
            }
            else
            {
                WarningIconLabel.Visible = false;
                WarningLabel1.Visible = false;
                WarningLabel2.Visible = false;
                WarningLabel2.Visible = false;
                WarningLabel3.Visible = false;
                WarningPanel.BackColor = System.Drawing.Color.Transparent;

            }
      
        }
        /// <summary>
        /// Enter starts the search, Escape clears the query, and Up or Down toggles the title-only
        /// or full-text mode. The checks are independent ifs, so each key triggers at most one of
        /// them.
        /// </summary>
        private void Codex_Search_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The search handler is async void and is not awaited here, so this key handler
                // returns while the request is still running.
                Codex_Search_Button_Click(null, null);
            }

            if (e.KeyCode == Keys.Escape)
            {
                Codex_Search_EditBox.Text = "";
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Codex_Search_EditBox_AdressBarButtonClicked(null, null);
            }
        }
        /// <summary>
        /// When the alternate keyboard layout is active, each typed character is swapped for the
        /// one the Layout.U table maps it to before the box receives it.
        /// </summary>
        private void Codex_Search_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard.Layout.IsActive)
            {
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];
            }
        }
        /// <summary>
        /// A value passed in replaces SearchMode, and without one the current mode is only shown
        /// again. The mode is also written to shared state as a full-text flag. A mode other than 0
        /// or 1 leaves the button caption unchanged.
        /// </summary>
        private void UpdateSearchMode(int? SearchModeParameter = null)
        {
            if (SearchModeParameter != null) this.SearchMode = (int)SearchModeParameter;

            AppStateManagement.app.state.Codex.SelectedFullTextSerach = SearchMode == 1;

            if (this.SearchMode == 0)
            {
                Codex_Search_EditBox.CodexTextBoxRightButton1.Text = "მხოლოდ სათაურში";
            }

            if (this.SearchMode == 1)
            {
                Codex_Search_EditBox.CodexTextBoxRightButton1.Text = "სათაურში და ტექსტში";
            }
        }
        /// <summary>
        /// Switches between mode 0 and 1. The return after each branch keeps the second test from
        /// switching the mode straight back. Any other mode value is left as it is.
        /// </summary>
        private void Codex_Search_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            if (SearchMode == 0)
            {
                SearchMode = 1;
                UpdateSearchMode();

                return;
            }

            if (SearchMode == 1)
            {
                SearchMode = 0;
                UpdateSearchMode();

                return;
            }
        }
        /// <summary>
        /// Ticking the box shows and enables the news date editor. Clearing it hides and disables
        /// the editor and calls SetTodayForNewsSearch, which sets the news date used when the box
        /// is off.
        /// </summary>
        private void codexWinUICheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (Codex_NewsDate_label.Checked == true)
            {
                Codex_NewsDate_EditBox.Visible = true;
                Codex_NewsDate_EditBox.Enabled = true;
                return;
            }

            Codex_NewsDate_EditBox.Visible = false;
            Codex_NewsDate_EditBox.Enabled = false;

            SetTodayForNewsSearch();
        }
        /// <summary>
        /// Runs AdjustDPI again whenever the DPI changes after the parent's.
        /// </summary>
        private void CodexFindPage_DpiChangedAfterParent(object sender, EventArgs e)
        {
            AdjustDPI();
        }

        /// <summary>
        /// Opens the activation wizard as a modal dialog and redraws the licence warning only when
        /// it reports that validation went ahead.
        /// </summary>
        private void ValidationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CodexActivationWizard codexActivationWizard = new CodexActivationWizard(0);

            codexActivationWizard.ShowDialog();

            if (codexActivationWizard.ValidationProcced == true)
            {
                DisplayLicenseWarrning();
            }
        }

        /// <summary>
        /// Reloads the licence state first so that DisplayLicenseWarrning shows fresh information.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            Codex365ActivationLicenseState.state.ReadLicenseInformaiton();
            DisplayLicenseWarrning();
        }
        private void CodexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute must be true for a web address to open in the default browser,
            // because on .NET it defaults to false.
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address
            Process.Start("xdg-open", "\"https://www.legal-library.example\"");
#else
            Process.Start(new ProcessStartInfo { FileName = "https://www.legal-library.example", UseShellExecute = true });
#endif
        }
        /// <summary>
        /// Sets the search fields back to their defaults through DefaultSearchParameters.
        /// </summary>
        private void DefaultParametersLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultSearchParameters();
        }
        /// <summary>
        /// The context menu items copy, paste or clear the query box.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Codex_Search_EditBox.CodexTextBox_CopyToClipboard();
        }
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Codex_Search_EditBox.CodexTextBox_PasteFromClipboardV2();
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Codex_Search_EditBox.Text = string.Empty;
        }

        /// <summary>
        /// Rejects every key by default and lets through only digits and characters with codes
        /// below 31, which include backspace.
        /// </summary>
        private void Codex_ID_Edit_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            // Allow control keys (backspace, delete, etc.)
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar < 31)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Disposes the container of components only when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
