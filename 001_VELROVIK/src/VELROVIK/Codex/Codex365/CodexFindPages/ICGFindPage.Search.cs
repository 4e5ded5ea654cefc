/*
 * Drives a document search form. It gathers the query text, a date range, selected states or
 * organisations, document types and sort choices into the shared app.state.ICG, builds a
 * Codex365DocumentSearchModel from them, sends it through DocumentQueryManger and hands a
 * non-empty result to the main form's list navigation. The date range comes either from presets in
 * ICG_Do_DateRanges or from two date pickers, and both paths write Selected_Date1 and
 * Selected_Date2 before the search reads them. The type and author pickers open on a typed letter,
 * Ctrl/Alt+Up or a button click, and store the chosen keys plus an inverse flag. The form also
 * switches title-only or full-text search, shows or hides the ID box, keeps the search panel
 * centred and drives a database status banner.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentQuery;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.Configurations.Serials;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;


namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class ICGFindPage : Form, IFindPage
    {
        /// <summary>
        /// Sets Selected_Date2 to now and derives Selected_Date1 from the preset index i, then
        /// writes both dates into the two edit boxes. Indexes 0 and 1 step back one or two calendar
        /// months, 2 and 3 step back one or two years, 4 and 5 use fixed start dates, and 6 uses
        /// the same start as 5. An index outside 0..6 changes no state, but the boxes are still
        /// refreshed from the current dates.
        /// </summary>
        public void ICG_Do_DateRanges(int i)
        {
            int ICG_Month;
            int ICG_Year;
            int ICG_Day;

            switch (i)
            {
                case 0:  //ბოლო თვე
                    app.state.ICG.Selected_Date2 = DateTime.Now;
                    ICG_Month = app.state.ICG.Selected_Date2.Month;
                    ICG_Year = app.state.ICG.Selected_Date2.Year;
                    ICG_Day = app.state.ICG.Selected_Date2.Day;

                    // Stepping back from month 1 wraps to month 12 of the previous year; any other
                    // month just decreases by one.
                    if (ICG_Month == 1)//გადავიდეთ წინა წელში  
                    {
                        ICG_Month = 12;
                        ICG_Year -= 1;
                    }
                    else
                        ICG_Month -= 1;

                    // The day is carried over from today, so it must be clamped to exist in the
                    // target month. Example: on day 31 of month 3 the target is month 2, so the
                    // day becomes 28; on day 31 of month 5 the target is month 4, and the next
                    // check turns 31 into 30. February 29 is never produced here, even in leap
                    // years.
                    if (ICG_Month == 2 && ICG_Day >= 29)// კონფლიქტის მოგვარება
                        ICG_Day = 28;

                    // Day 31 always becomes 30, whatever the target month, so the day never rolls
                    // over into the following month.
                    if (ICG_Day == 31)
                        ICG_Day = 30;

                    // new DateTime throws on an impossible date; with the two clamps above, every
                    // reachable day is valid.
                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;

                case 1:  // 2 თვე 
                    app.state.ICG.Selected_Date2 = DateTime.Now;
                    ICG_Month = app.state.ICG.Selected_Date2.Month;
                    ICG_Year = app.state.ICG.Selected_Date2.Year;
                    ICG_Day = app.state.ICG.Selected_Date2.Day;

                    // Two months back crosses the year boundary for months 1 and 2: month 2 goes
                    // to 12 and month 1 goes to 11, both in the previous year. Example: month 1,
                    // day 15 gives month 11, day 15 of last year.
                    if (ICG_Month == 2)//გადავიდეთ წინა წელში  
                    {
                        ICG_Month = 12;
                        ICG_Year -= 1;
                    }
                    else if (ICG_Month == 1)
                    {
                        ICG_Month = 11;
                        ICG_Year -= 1;
                    }
                    else
                    {
                        // The two decrements together subtract two months, so months 3..12 land on
                        // 1..10 in the same year.
                        ICG_Month -= 1;
                        ICG_Month -= 1;
                    }

                    // Same clamping as in the one-month case. Example: month 4, day 30 targets
                    // month 2 and gives day 28.
                    if (ICG_Month == 2 && ICG_Day >= 29)// კონფლიქტის მოგვარება
                        ICG_Day = 28;

                    if (ICG_Day == 31)
                        ICG_Day = 30;


                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;

                case 2:   //ბოლო წელი
                    app.state.ICG.Selected_Date2 = DateTime.Now;
                    ICG_Month = app.state.ICG.Selected_Date2.Month;
                    // A year back keeps month and day; only February 29 needs clamping, because
                    // the earlier year may not be a leap year.
                    ICG_Year = app.state.ICG.Selected_Date2.Year - 1;
                    ICG_Day = app.state.ICG.Selected_Date2.Day;

                    if (ICG_Month == 2 && ICG_Day == 29)// კონფლიქტის მოგვარება
                        ICG_Day = 28;

                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;
                case 3: //ბოლო ორი წელი
                    app.state.ICG.Selected_Date2 = DateTime.Now;
                    ICG_Month = app.state.ICG.Selected_Date2.Month;
                    // The year two before a leap year is never a leap year itself, so February 29
                    // always has to become 28.
                    ICG_Year = app.state.ICG.Selected_Date2.Year - 2;
                    ICG_Day = app.state.ICG.Selected_Date2.Day;

                    if (ICG_Month == 2 && ICG_Day == 29)// კონფლიქტის მოგვარება
                        ICG_Day = 28;

                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;
                case 4: //კონსტიტუცია
                    app.state.ICG.Selected_Date2 = DateTime.Now;

                    // Fixed start date; only the end date follows the clock.
                    ICG_Month = 8;
                    ICG_Year = 1995;
                    ICG_Day = 24;
                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;
                case 5://ყველა
                    app.state.ICG.Selected_Date2 = DateTime.Now;

                    // The earliest preset start; case 6 repeats exactly these values.
                    ICG_Month = 1;
                    ICG_Year = 1900;
                    ICG_Day = 1;
                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;
                case 6: // პერიოდი
                    app.state.ICG.Selected_Date2 = DateTime.Now;

                    ICG_Month = 1;
                    ICG_Year = 1900;
                    ICG_Day = 1;
                    app.state.ICG.Selected_Date1 = new DateTime(ICG_Year, ICG_Month, ICG_Day);
                    break;
            }

            // The boxes are filled from the state values, so display and state match after any
            // preset.
            ICG_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date1);
            ICG_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date2);
        }

        private void MenuDefaultParameters_Click(object sender, EventArgs e)
        {
            DefaultSearchParameters();
        }

        /// <summary>
        /// Opens a CodexSellectionPicker at the type box's screen position and width, seeded with
        /// the character typed in e. On confirm it copies the selection and the inverse flag into
        /// app.state.ICG.Types. Nothing opens when the type list is missing or has no items.
        /// </summary>
        private void Do_ICG_Type_List(KeyPressEventArgs e)
        {
            if (app.state.ICG.Types == null)
                return;
            if (app.state.ICG.Types.Items.Count == 0)
                return;

            var wPos = ICG_Type_EditBox.PointToScreen(new Point(0, 0));

            // A null e means no key opened the picker (button or shortcut), so it starts without a
            // seed letter.
            var letter = "";
            if (e != null)
                letter = e.KeyChar.ToString();

            var fx = new CodexSellectionPicker(app.state.ICG.Types.Items, "დოკუმენტის სახე", "",
                            wPos.X, wPos.Y, ICG_Type_EditBox.Width, letter, false, false);

            fx.ShowDialog();

            if (!fx.canceled)
            {
                app.state.ICG.Types.SelectedAttributeItems = fx.model.SelectedAttributeItems;
                app.state.ICG.Types.Selected_inverse = fx.model.IsInverseMode;
                ICG_Type_EditBox.Text = fx.ToString();

                // Colour encodes the selection: gray for none, black for one or more, and red for
                // inverse mode, which is checked last and so overrides the other two.
                if (fx.model.SelectedAttributeItems.Count == 0)
                    ICG_Type_EditBox.ForeColor = Color.Gray;
                if (fx.model.SelectedAttributeItems.Count >= 1)
                    ICG_Type_EditBox.ForeColor = Color.Black;

                if (fx.model.IsInverseMode)
                    ICG_Type_EditBox.ForeColor = Color.Red;
            }
            else
            {
                // On cancel the stored selection is left as it was; the box only turns gray when
                // its text is blank or no selection has been stored.
                if (ICG_Type_EditBox.Text.Trim() == String.Empty)
                    ICG_Type_EditBox.ForeColor = Color.Gray;

                if (app.state.ICG.Types.SelectedAttributeItems == null)
                    ICG_Type_EditBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Same flow as Do_ICG_Type_List, for the state/organisation list in app.state.ICG.Authors
        /// and the ICG_Autor_EditBox.
        /// </summary>
        private void Do_ICG_Author_List(KeyPressEventArgs e)
        {
            if (app.state.ICG.Authors == null)
                return;


            if (app.state.ICG.Authors.Items.Count == 0)
                return;

            var wPos = ICG_Autor_EditBox.PointToScreen(new Point(0, 0));

            var letter = "";
            if (e != null)
                letter = e.KeyChar.ToString();


            var fx = new CodexSellectionPicker(app.state.ICG.Authors.Items, "სახელმწიფო/ორგანიზაცია", "",
                                            wPos.X, wPos.Y, ICG_Autor_EditBox.Width, letter, false, false);

            fx.ShowDialog();

            if (!fx.canceled)
            {
                app.state.ICG.Authors.SelectedAttributeItems = fx.model.SelectedAttributeItems;
                app.state.ICG.Authors.Selected_inverse = fx.model.IsInverseMode;

                ICG_Autor_EditBox.Text = fx.ToString();


                if (fx.model.SelectedAttributeItems.Count == 0)
                    ICG_Autor_EditBox.ForeColor = Color.Gray;
                if (fx.model.SelectedAttributeItems.Count >= 1)
                    ICG_Autor_EditBox.ForeColor = Color.Black;

                if (fx.model.IsInverseMode)
                    ICG_Autor_EditBox.ForeColor = Color.Red;

            }
            else
            {
                if (ICG_Autor_EditBox.Text.Trim() == String.Empty)
                    ICG_Autor_EditBox.ForeColor = Color.Gray;

                if (app.state.ICG.Authors.SelectedAttributeItems == null)
                    ICG_Autor_EditBox.ForeColor = Color.Gray;
            }
        }

        private void ICG_Autor_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_ICG_Author_List(null);
        }

        private void ICG_Type_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_ICG_Type_List(null);
        }

        /// <summary>
        /// Ctrl+Up or Alt+Up opens the start-date picker; Enter runs the search with the dates
        /// already in state, not with the box text.
        /// </summary>
        private void ICG_Date_Edit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    ICG_Date_EditBox1_AdressBarButtonClicked(null, null);
            if (e.KeyCode == Keys.Enter)
                ICG_Search_Button_Click(null, null);
        }

        /// <summary>
        /// Same keys for the end-date box and its picker.
        /// </summary>
        private void ICG_Date_Edit2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    ICG_Date_EditBox2_AdressBarButtonClicked(null, null);

            if (e.KeyCode == Keys.Enter)
                ICG_Search_Button_Click(null, null);

        }

        /// <summary>
        /// Ctrl/Alt+Up opens the author picker. Escape empties both the box text and the stored
        /// selection, so BuildParametersForICG then sends no author filter. Enter runs the search.
        /// </summary>
        private void ICG_Autor_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    ICG_Autor_EditBox_AdressBarButtonClicked(null, null);

            if (e.KeyCode == Keys.Escape)
            {
                ICG_Autor_EditBox.Text = "";
                app.state.ICG.Authors.SelectedAttributeItems?.Clear();
            }

            if (e.KeyCode == Keys.Enter)
                ICG_Search_Button_Click(null, null);

        }

        /// <summary>
        /// Escape and Enter are left to the KeyUp handler: their key press does not open the
        /// picker.
        /// </summary>
        private void ICG_Autor_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                return;

            if (e.KeyChar == (char)Keys.Enter)
                return;

            // When KeyBoard.Layout is active, the character is replaced by its KeyBoard.Layout.U
            // entry before it seeds the picker.
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];

            Do_ICG_Author_List(e);
        }

        /// <summary>
        /// Type-box counterpart of the author key press: the same Escape/Enter guard and remapping,
        /// then Do_ICG_Type_List.
        /// </summary>
        private void ICG_Type_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                return;

            if (e.KeyChar == (char)Keys.Enter)
                return;

            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];

            Do_ICG_Type_List(e);
        }

        /// <summary>
        /// Mirrors the author box: the shortcut opens the picker, Escape clears the text and the
        /// selection, and Enter searches.
        /// </summary>
        private void ICG_Type_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    ICG_Type_EditBox_AdressBarButtonClicked(null, null);

            if (e.KeyCode == Keys.Escape)
            {
                ICG_Type_EditBox.Text = "";
                app.state.ICG.Types.SelectedAttributeItems?.Clear();
            }
            if (e.KeyCode == Keys.Enter)
                ICG_Search_Button_Click(null, null);
        }

        /// <summary>
        /// Builds the request from the form and the shared state. A whole-number ID short-circuits
        /// everything else: the model then carries only Id, and text, dates, filters and sorting
        /// are ignored. The ID box is read even while SwitchInternalMode has hidden it.
        /// </summary>
        private Codex365DocumentSearchModel BuildParametersForICG()
        {
            var parameters = new Codex365DocumentSearchModel();

            if (int.TryParse(ICG_ID_Edit.Text.Trim(), out int id))
            {
                parameters.Id = id;
                return parameters;
            }

            // SearchMode 1 means full-text search; any other value searches titles only.
            parameters.InText = SearchMode == 1;


            // A blank box leaves Search unset rather than sending an empty string.
            if (ICG_Search_EditBox.Text.Trim() != String.Empty)
                parameters.Search = ICG_Search_EditBox.Text.Trim();

            parameters.BeginDate = app.state.ICG.Selected_Date1;
            parameters.EndDate = app.state.ICG.Selected_Date2;

            parameters.WithDateRange = ICG_WithDateRange_Check.Checked;
            parameters.WithUnknowDates = ICG_WithUnknowDate_Check3.Checked;

            parameters.Language = null;

            // Author and type filters are sent only when at least one item is selected, and only
            // the item keys travel, together with the inverse flag. A null or empty selection
            // leaves Authors or Types unset.
            if (app.state.ICG.Authors.SelectedAttributeItems != null)
            {
                if (app.state.ICG.Authors.SelectedAttributeItems.Count > 0)
                {
                    parameters.Authors = new SelectionSimplePickerModel();
                    foreach (var item in app.state.ICG.Authors.SelectedAttributeItems)
                    {
                        parameters.Authors.SelectedItems.Add(item.Key);
                    }
                    parameters.Authors.IsInverseMode = app.state.ICG.Authors.Selected_inverse;
                }
            }

            if (app.state.ICG.Types.SelectedAttributeItems != null)
            {
                if (app.state.ICG.Types.SelectedAttributeItems.Count > 0)
                {
                    parameters.Types = new SelectionSimplePickerModel();
                    foreach (var item in app.state.ICG.Types.SelectedAttributeItems)
                    {
                        parameters.Types.SelectedItems.Add(item.Key);
                    }
                    parameters.Types.IsInverseMode = app.state.ICG.Types.Selected_inverse;
                }
            }

            // Sort choices are sent as raw combo indexes. Index 0 of the second combo means no
            // secondary sort and becomes null; for example, SelectedIndex 2 there gives
            // ThenOrderBy 2.
            parameters.OrderBy = ICG_SortComboBox1.SelectedIndex;

            if (ICG_SortComboBox2.SelectedIndex != 0)
                parameters.ThenOrderBy = ICG_SortComboBox2.SelectedIndex;
            else
                parameters.ThenOrderBy = null;

            return parameters;
        }

        /// <summary>
        /// Validates the date range, stores the built parameters and the sort display text in
        /// app.state.ICG, shows a busy page, awaits the query and converts the result for display.
        /// Failures and empty results reset the page through Show_Page(0, 0, ...) and show a
        /// message; only a non-empty result reaches CallICGLListNaviation.
        /// </summary>
        private async void ICG_Search_Button_Click(object sender, EventArgs e)
        {
            // A start later than the end stops the search before any request is sent, and equal
            // dates pass. The check also runs when an ID is typed, even though the ID search
            // ignores the dates.
            if (app.state.ICG.Selected_Date1 > app.state.ICG.Selected_Date2)
            {
                VELROVIKMessageBox.Show(this, "თარიღის არასწორი ინტერვალი !", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }




            app.state.ICG.SearchParameters = BuildParametersForICG();
            // Joins the visible texts of both sort combos with one space, so texts A and B give "A
            // B".
            app.state.ICG.SortNamesViewMode = ICG_SortComboBox1.Text +
                                        " " + ICG_SortComboBox2.Text;

            // The busy page is shown before the await, so each failure exit below has to restore
            // the page itself.
            MainForm.Show_Page(0, -1, "დოკუმენტების ძებნა ...");
            try
            {
                var result = await DocumentQueryManger.ICG_GetResultCallFromServiceModelAsync(app.state.ICG.SearchParameters);
                app.state.ICG.SearchResut = DocumentListModelToModelView.ModelToViewModelICG(result, false);
            }
            catch (HttpRequestException h)
            {
                // For network failures, the inner exception text is placed in front of the outer
                // message so the dialog shows both; with no inner exception only the outer message
                // appears.
                var ms = h.Message;
                if (h.InnerException != null)
                    ms = h.InnerException?.ToString() + h.Message;

                ms = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine
                                      + ms;
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, ms, "Communication Error");
                return;


            }
            catch (Exception error)
            {
                // Any other failure, including one thrown while converting the result, is reported
                // the same way under the same title.
                var ms = error.Message;
                if (error.InnerException != null)
                    ms = error.InnerException?.ToString() + error.Message;

                ms = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine
                                      + ms;
                MainForm.Show_Page(0, 0, "");
              
                VELROVIKMessageBox.Show(this, ms, "Communication Error");
                return;

            }



            // A null conversion result and an empty item list lead to the same message and page
            // reset.
            if (app.state.ICG.SearchResut == null)
            {
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            if (app.state.ICG.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            // Reached only when at least one item was found.
            MainForm.CallICGLListNaviation();
        }

        /// <summary>
        /// Searches by document ID. Text that does not parse as an int stops with a message, and a
        /// valid ID makes BuildParametersForICG return a model holding only Id. Unlike
        /// ICG_Search_Button_Click, it makes no date check and does not update SortNamesViewMode;
        /// the rest of the flow is the same.
        /// </summary>
        private async void ICG_ID_Edit_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            int num = 0;
            if (!int.TryParse(ICG_ID_Edit.Text.Trim(), out num))
            {
                VELROVIKMessageBox.Show(this, "დოკუმენტის ID არასწორია", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }



            app.state.ICG.SearchParameters = BuildParametersForICG();

            MainForm.Show_Page(0, -1, "დოკუმენტების ძებნა ...");
            try
            {
                var result = await DocumentQueryManger.ICG_GetResultCallFromServiceModelAsync(app.state.ICG.SearchParameters);
                app.state.ICG.SearchResut = DocumentListModelToModelView.ModelToViewModelICG(result,false);
            }
            catch (HttpRequestException h)
            {
                var ms = h.Message;
                if (h.InnerException != null)
                    ms = h.InnerException?.ToString() + h.Message;

                ms = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine
                                      + ms;
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, ms, "Communication Error");
                return;

            }
            catch (Exception error)
            {
                var ms = error.Message;
                if (error.InnerException != null)
                    ms = error.InnerException?.ToString() + error.Message;

                ms = "არ ხერხდება ინფორმაციის წაკითხვა " + Environment.NewLine
                                      + ms;
                MainForm.Show_Page(0, 0, "");

                VELROVIKMessageBox.Show(this, ms, "Communication Error");
                return;

            }

            if (app.state.ICG.SearchResut == null)
            {
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            if (app.state.ICG.SearchResut.Items.Count == 0)
            {
                MainForm.Show_Page(0, 0, "");
                VELROVIKMessageBox.Show(this, "მოცემული პარამეტრებით არცერთი დოკუმენტი არ მოიძებნა ");
                return;
            }

            MainForm.CallICGLListNaviation();
        }

        /// <summary>
        /// Internal mode shows and enables the ID box, and any other mode hides and disables it.
        /// Text left in the box is still read by BuildParametersForICG.
        /// </summary>
        public void SwitchInternalMode(bool internalMode)
        {
            if (internalMode)
            {
                ICG_ID_Edit.Visible = true;
                ICG_ID_Edit.Enabled = true;
            }
            else
            {
                ICG_ID_Edit.Visible = false;
                ICG_ID_Edit.Enabled = false;
            }
        }

        /// <summary>
        /// Places the search panel 24 pixels below the bottom of the logo, offset by the top
        /// panel's height, and centres it horizontally in its parent. Example: parent client width
        /// 1000 and panel width 600 give Left 200; integer division drops any half pixel.
        /// </summary>
        private void ICGFindPage_Resize(object sender, EventArgs e)
        {

            ICG_Search_Panel.Top = ICG_Top_Panel.Height + ICGLogoImage.Top + ICGLogoImage.Height + 24;
            ICG_Search_Panel.Left = (ICG_Search_Panel.Parent.ClientSize.Width
                                        - ICG_Search_Panel.Width) / 2;
        }

        /// <summary>
        /// Layout stays suspended for the whole drag and is resumed in ICGFindPage_ResizeEnd.
        /// </summary>
        private void ICGFindPage_ResizeBegin(object sender, EventArgs e)
        {
            SuspendLayout();
        }

        private void ICGFindPage_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Drives the banner from Status. Status 1 shows the update notice on an orange panel.
        /// Status 0 shows the unknown-status notice on a gray panel with a fixed not-connected
        /// text. Any other value hides the labels and makes the panel transparent.
        /// </summary>
        public void ShowWarning(int Status, int count = 0)
        {
            if (Status == 1)
            {
                WarningIconLabel.Text = "\uE814";
                WarningIconLabel.Visible = true;

                WarningLabel1.Visible = true;
                WarningLabel1.Text = "თქვენი ბაზა";

                WarningLabel2.Visible = true;
                WarningLabel2.Text = "გასანახლებელია ";

                WarningLabel3.Visible = true;

                // With count 0 the third label is shown but keeps whatever text it had before; a
                // non-zero count such as 5 is written before the new-documents text.
                if (count != 0)
                {
                    WarningLabel3.Text = count.ToString() + " ახალი დოკუმენტი";
                }

                WarningPanel.BackColor = System.Drawing.Color.DarkOrange;

            }
            else if (Status == 0)
            {
                WarningIconLabel.Text = "\uE814";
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
        /// Opens the start-date picker directly above the box: its top is the box's screen Y minus
        /// the picker's height. After the modal dialog closes, the picker's text and selectedDate
        /// are copied back to the box and the state, with no check on how it was closed.
        /// </summary>
        private void ICG_Date_EditBox1_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            dateTimePicker1.selectedDate = app.state.ICG.Selected_Date1 ;

            var mainAttributeTextBoxPos = ICG_Date_EditBox1.PointToScreen(new System.Drawing.Point(0, 0));

            dateTimePicker1.InitializeCurrentDate(app.state.ICG.Selected_Date1);
            dateTimePicker1.Location = new Point(mainAttributeTextBoxPos.X,
                                              mainAttributeTextBoxPos.Y - dateTimePicker1.Height);

            dateTimePicker1.ShowDialog(this);

            ICG_Date_EditBox1.Text = dateTimePicker1.ToString();
            app.state.ICG.Selected_Date1 = dateTimePicker1.selectedDate;
        }

        /// <summary>
        /// Same as the start-date picker, but reading and writing Selected_Date2 and
        /// ICG_Date_EditBox2.
        /// </summary>
        private void ICG_Date_EditBox2_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            dateTimePicker2.InitializeCurrentDate(app.state.ICG.Selected_Date2 );
            var mainAttributeTextBoxPos = ICG_Date_EditBox2.PointToScreen(new System.Drawing.Point(0, 0));

            dateTimePicker2.Location = new Point(mainAttributeTextBoxPos.X,
                                              mainAttributeTextBoxPos.Y - dateTimePicker2.Height);


            dateTimePicker2.ShowDialog(this);

            ICG_Date_EditBox2.Text = dateTimePicker2.ToString();
            app.state.ICG.Selected_Date2 = dateTimePicker2.selectedDate;
        }

        /// <summary>
        /// Remaps typed characters through KeyBoard.Layout.U while the layout is active; the text
        /// box then receives the mapped character.
        /// </summary>
        private void ICG_Search_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];
        }

        /// <summary>
        /// Enter searches, Escape clears only the text, and Up or Down switches between title and
        /// full-text search.
        /// </summary>
        private void ICG_Search_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ICG_Search_Button_Click(null, null);

            if (e.KeyCode == Keys.Escape)
                ICG_Search_EditBox.Text = "";

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                ICG_Search_EditBox_AdressBarButtonClicked(null, null);
        }

        /// <summary>
        /// Flips SearchMode between 0 and 1; any other value is left as it is, and the label is not
        /// refreshed.
        /// </summary>
        private void ICG_Search_EditBox_AdressBarButtonClicked(object sender,  CodexAddressBarButtonEventArgs e)
        {
            if (SearchMode == 0)
            {
                SearchMode = 1;
                UpdateSearchMode();
            }
            else if (SearchMode == 1)
            {
                SearchMode = 0;
                UpdateSearchMode();
            }
        }

        /// <summary>
        /// Applies SearchModeParameter when given, then copies SearchMode into
        /// app.state.ICG.SelectedFullTextSerach and sets the right-button label. A mode other than
        /// 0 or 1 sets the flag false and leaves the label unchanged.
        /// </summary>
        private void UpdateSearchMode(int? SearchModeParameter = null)
        {
            if (SearchModeParameter.HasValue)
                SearchMode = SearchModeParameter.Value;

            app.state.ICG.SelectedFullTextSerach = SearchMode == 1;

            if (SearchMode == 0)
                ICG_Search_EditBox.CodexTextBoxRightButton1.Text = "მხოლოდ სათაურში";

            if (SearchMode == 1)
                ICG_Search_EditBox.CodexTextBoxRightButton1.Text = "სათაურში და ტექსტში";
        }

        private void codexWinUICheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            app.state.ICG.WithUnknowDate = ICG_WithUnknowDate_Check3.Checked;
        }

        /// <summary>
        /// Opens the activation wizard as a modal dialog and redraws the licence warning only when
        /// it reports that validation went ahead.
        /// </summary>
        private void ValidationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CodexActivationWizard wizard = new CodexActivationWizard(0);
            wizard.ShowDialog();
            if (wizard.ValidationProcced == true)
                DisplayLicenseWarrning();
        }

        /// <summary>
        /// Reloads the licence state, then redraws the licence warning from it.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            Codex365ActivationLicenseState.state.ReadLicenseInformaiton();
            DisplayLicenseWarrning();
        }

        private void CodexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute lets the shell open the web address in the default browser.
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address
            Process.Start("xdg-open", "\"https://www.legal-library.example\"");
#else
            Process.Start(new ProcessStartInfo { FileName = "https://www.legal-library.example", UseShellExecute = true });
#endif
        }

        private void DefaultParametersLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultSearchParameters();
        }

        /// <summary>
        /// The copy, paste and clear menu items act on the query box.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ICG_Search_EditBox.CodexTextBox_CopyToClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ICG_Search_EditBox.CodexTextBox_PasteFromClipboardV2();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ICG_Search_EditBox.Text = string.Empty;
        }

        /// <summary>
        /// Lets only digits and control characters below 31, such as backspace, into the ID box.
        /// </summary>
        private void ICG_ID_Edit_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar < 31)
                e.Handled = false;
        }
    }
}
