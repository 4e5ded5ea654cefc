/*
 * Implements the search form: the search and ID handlers check the input, store the parameters
 * built from the controls in the shared app.state.CGL, show a busy page, await the document
 * service and convert its reply into a view model. On success control passes to
 * MainForm.CallCGLListNavigation; every failure puts the page back with MainForm.Show_Page(1, 0,
 * "") and then shows a message box. Other handlers show or hide the internal-mode fields, centre
 * the panels on resize, draw the status warning panel, run the licence activation wizard and
 * handle the search box's clipboard menu.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.Configurations.Serials;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using VELROVIK.CodexR4.Strings;
using System.Net.Http;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CGLFindPage : Form, IFindPage
    {
        /// <summary>
        /// Both input checks run before any shared state is written, so a rejected search leaves
        /// the previous SearchParameters and SortNamesViewMode unchanged.
        /// </summary>
        private async void CGL_Search_Button_Click(object sender, EventArgs e)
        {
            // Only a start date later than the end date is rejected; equal dates are a valid
            // one-day range.
            if (app.state.CGL.Selected_Date1 > app.state.CGL.Selected_Date2)
            {
                _ = VELROVIKMessageBox.Show(this, "თარიღის არასწორი ინტერვალი !", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A blank or all-space number skips the check; CheckNumStr receives the untrimmed
            // text, so the trim only decides whether the check runs.
            if (CGL_Number_Edit.Text.Trim() != "" && CodexString.CheckNumStr(CGL_Number_Edit.Text) == false)
            {
                _ = VELROVIKMessageBox.Show(this, "დოკუმენტის შესაძლო ნომერი არასწორადაა მითითებული !", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.state.CGL.SearchParameters = BuildParametersForCGL();
            // The sort mode is the two combo box texts joined by one space, for example "A" and
            // "B" give "A B".
            app.state.CGL.SortNamesViewMode = CGL_SortComboDropDown1.Text + " " + CGL_SortComboDropDown2.Text;

            // The busy page stays up until one of the exits below: every failure path clears it
            // with Show_Page(1, 0, ""), and the success path hands over to CallCGLListNavigation
            // without clearing it.
            MainForm.Show_Page(1, -1, "დოკუმენტების ძებნა ...");

            try
            {
                var result_document = await DocumentQueryManger.CGL_GetResultCallFromServiceModelAsync(app.state.CGL.SearchParameters);
                // The conversion sits inside the try block, so a fault while building the view
                // model is caught by the general handler, just as a failed request is.
                app.state.CGL.SearchResut = DocumentListModelToModelView.ModelToViewModelCGL(result_document, false);
            }
            catch (HttpRequestException ex)
            {
                // When an inner exception exists, the text is the inner exception's full ToString
                // output followed directly by the outer message, with no separator; for example an
                // inner "X" and an outer "Y" give the inner ToString text followed by "Y".
                string error_message = ex.Message;
                if (ex.InnerException != null)
                {
                    error_message = ex.InnerException?.ToString() + ex.Message;
                }

                error_message = ("არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + error_message);
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this,
                    error_message,
                    "Communication Error");
                return;
            }
            catch (Exception ex)
            {
                // This gives the same text and title as the HttpRequestException branch, so the
                // user sees every failure as a communication error.
                string error_message = ex.Message;
                if (ex.InnerException != null)
                {
                    error_message = ex.InnerException?.ToString() + ex.Message;
                }

                error_message = ("არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + error_message);
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this,
                    error_message,
                    "Communication Error");
                return;
            }

            // A null result and an empty list lead to the same message. The null test comes first,
            // so Items is never read on a null result.
            if (app.state.CGL.SearchResut == null)
            {
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            if (app.state.CGL.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            // Reached only when the result holds at least one item.
            MainForm.CallCGLListNavigation();

        }
        /// <summary>
        /// The ID only has to parse as an int after trimming, and int.TryParse also accepts a
        /// leading sign. The parsed value is not used afterwards, because the query parameters come
        /// from BuildParametersForCGL. Unlike the search button, this path does not update
        /// SortNamesViewMode.
        /// </summary>
        private async void CGL_ID_Edit_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            int ID_int = 0;

            if (int.TryParse(CGL_ID_Edit.Text.Trim(), out ID_int) == false)
            {
                _ = VELROVIKMessageBox.Show(this, "დოკუმენტის ID არასწორია", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.state.CGL.SearchParameters = BuildParametersForCGL();
            MainForm.Show_Page(1, -1, "დოკუმენტების ძებნა ...");

            try
            {
                var result_document = await DocumentQueryManger.CGL_GetResultCallFromServiceModelAsync(app.state.CGL.SearchParameters);
                app.state.CGL.SearchResut = DocumentListModelToModelView.ModelToViewModelCGL(result_document, false);
            }
            catch (HttpRequestException ex)
            {
                string error_message = ex.Message;
                if (ex.InnerException != null)
                {
                    error_message = ex.InnerException?.ToString() + ex.Message;
                }

                error_message = ("არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + error_message);
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this,
                    error_message,
                    "Communication Error");
                return;
            }
            catch (Exception ex)
            {
                string error_message = ex.Message;
                if (ex.InnerException != null)
                {
                    error_message = ex.InnerException?.ToString() + ex.Message;
                }

                error_message = ("არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine + error_message);
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this,
                    error_message,
                    "Communication Error");
                return;
            }

            if (app.state.CGL.SearchResut == null)
            {
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            if (app.state.CGL.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(1, 0, "");
                _ = VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }
            MainForm.CallCGLListNavigation();
        }
        /// <summary>
        /// The ID field and the subject box are shown and hidden together. Hidden fields are also
        /// disabled, so they cannot take focus or input while invisible. SuspendLayout and
        /// ResumeLayout group these changes into a single layout pass.
        /// </summary>
        public void SwitchInternalMode(bool internalMode)
        {
            SuspendLayout();
            if (internalMode == true)
            {
                CGL_ID_Edit.Visible = true;
                CGL_ID_Edit.Enabled = true;
                CGL_Subject_EditBox.Visible = true;
                CGL_Subject_EditBox.Enabled = true;

                CGL_Subject_EditBox.Visible = true;
                CGL_Subject_EditBox.Enabled = true;


            }
            else
            {
                CGL_ID_Edit.Visible = false;
                CGL_ID_Edit.Enabled = false;
                CGL_Subject_EditBox.Visible = false;
                CGL_Subject_EditBox.Enabled = false;

                CGL_Subject_EditBox.Visible = false;
                CGL_Subject_EditBox.Enabled = false;

            }

            ResumeLayout();
        }

        private void CGLFindPage_Resize(object sender, EventArgs e)
        {
            SuspendLayout();

            // This centres the panel horizontally in its parent's client area: a parent 1000 wide
            // and a panel 600 wide give Left = 200. When the panel is wider than the parent, Left
            // becomes negative.
            CGL_Search_Panel.Left = (CGL_Search_Panel.Parent.ClientSize.Width - CGL_Search_Panel.Width) / 2;

            CGL_Image_Panel.Left = (CGL_Image_Panel.Parent.ClientSize.Width - CGL_Image_Panel.Width) / 2;

            // ResumeLayout(false) skips the immediate layout, and PerformLayout then runs a single
            // pass after both panels have moved.
            ResumeLayout(false);
            PerformLayout();

        }



        /// <summary>
        /// Layout is suspended here and resumed in the ResizeEnd handler, so these two handlers
        /// must stay paired.
        /// </summary>
        private void CGLFindPage_ResizeBegin(object sender, EventArgs e)
        {
            SuspendLayout();
        }
        private void CGLFindPage_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout(false);
            PerformLayout();
        }
        private void CodexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute lets the shell open the web address with the default handler instead
            // of trying to run it as an executable.
            var psi = new ProcessStartInfo
            {
                FileName = "https://www.vendor.example",
                UseShellExecute = true
            };
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address
            psi = new ProcessStartInfo("xdg-open", "\"" + psi.FileName + "\"");
#endif
            Process.Start(psi);
        }
        /// <summary>
        /// Status 1 shows the update warning and status 0 the not-connected warning; any other
        /// value hides the whole panel. count only fills WarningLabel3 for status 1.
        /// </summary>
        public void ShowWarning(int Status, int count = 0)
        {
            switch (Status)
            {
                case 1:
                    {
                        WarningIconLabel.Text = '\uE814'.ToString();
                        WarningIconLabel.Visible = true;
                        WarningLabel1.Visible = true;
                        WarningLabel1.Text = "თქვენი ბაზა ";
                        WarningLabel2.Visible = true;
                        WarningLabel2.Text = "გასანახლებელია ";
                        WarningLabel3.Visible = true;
                        // When count is 0, WarningLabel3 is made visible but keeps whatever text
                        // it had before.
                        if (count != 0)
                        {
                            WarningLabel3.Text = count.ToString() + " ახალი დოკუმენტი";
                        }

                        WarningPanel.BackColor = Color.DarkOrange;
                        break;
                    }
                case 0:
                    {
                        WarningIconLabel.Text = '\uE814'.ToString();
                        WarningIconLabel.Visible = true;
                        WarningLabel1.Visible = true;
                        WarningLabel1.Text = "ბაზის სტატუსი";
                        WarningLabel2.Visible = true;
                        WarningLabel2.Text = "განუსაზღვრელია";
                        WarningLabel3.Visible = true;
                        WarningLabel3.Text = "!Not Connected!";
                        // The not-connected state uses a fixed RGB background, while the update
                        // state uses DarkOrange.
                        WarningPanel.BackColor = Color.FromArgb(203, 202, 201);
                        break;
                    }
                default:
                    {
                        // All labels are hidden and the panel background is made transparent, so
                        // nothing from an earlier warning stays on screen.
                        WarningIconLabel.Visible = false;
                        WarningLabel1.Visible = false;
                        WarningLabel2.Visible = false;
                        WarningLabel2.Visible = false;
                        WarningLabel3.Visible = false;
                        WarningPanel.BackColor = Color.Transparent;
                        break;
                    }
            }

        }


        private void CGL_Number_Edit_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            // On the number field the address bar button only moves focus to the field; it does
            // not start a search.
            CGL_Number_Edit.Focus();
        }

        private void CGL_Top_Panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CGLFindPage_DpiChangedAfterParent(object sender, EventArgs e)
        {
            // Runs AdjustDPI again whenever the parent's DPI changes.
            AdjustDPI();
        }

        private void ValidationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The wizard runs as a modal dialog. The licence warning is refreshed only when
            // ValidationProcced is true, so a cancelled wizard leaves the display as it was.
            CodexActivationWizard Wizzard = new CodexActivationWizard(0);

            _ = Wizzard.ShowDialog();
            if (Wizzard.ValidationProcced == true)
            {
                DisplayLicenseWarrning();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // The licence information is read again before the warning is redrawn, so the display
            // reflects the current licence state rather than a cached one.
            Codex365ActivationLicenseState.state.ReadLicenseInformaiton();
            DisplayLicenseWarrning();

        }

        private void DefaultParametersLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the link resets the inputs through DefaultSearchParameters.
            DefaultSearchParameters();
        }

        /// <summary>
        /// The copy, paste and clear menu items all act on CGL_Search_EditBox, whatever control
        /// opened the menu.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CGL_Search_EditBox.CodexTextBox_CopyToClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CGL_Search_EditBox.CodexTextBox_PasteFromClipboardV2();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CGL_Search_EditBox.Text = string.Empty;
        }

        private void CGL_ID_Edit_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
           
            // Every key is blocked by default and only the cases below are let through.
            e.Handled = true;

            // Digits 0 to 9 and control characters below 31 pass, so '5' and backspace (8) are
            // accepted, while 'a', '-' and char 31 itself are blocked.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||  e.KeyChar<31)
            {
                e.Handled = false;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; during finalization
            // only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
