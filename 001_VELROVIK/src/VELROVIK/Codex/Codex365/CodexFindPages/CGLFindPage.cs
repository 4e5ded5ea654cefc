/*
 * Drives the date, keyboard, picker and query-building part of the search form, keeping every
 * choice in the shared app.state.CGL state. Quick presets and the calendar pickers write
 * Selected_Date1 and Selected_Date2 and echo them into the two date boxes. The author, type and
 * subject pickers store the chosen items and an inverse flag, and colour their boxes to show the
 * result. Key handlers send Enter to the search button handler, Escape to clearing a field, and
 * Ctrl or Alt with Up to the matching picker. BuildParametersForCGL then reads the boxes and that
 * shared state into one Codex365DocumentSearchModel, so a field only affects the query once it has
 * reached the state.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.KeyBoard;
using VELROVIK.Codex.Windows.Forms;
using Serilog;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CGLFindPage : Form, IFindPage
    {

        #region Select DateTime Periods 


        /// <summary>
        /// როდესაც საწყისი თარიღის ძიება
        /// და ჩამაშლელ სიაში ერთ-ერთ არჩეულ მნიშვნელობის შერჩევას ხედავს მაქსიმომდეანთვლად
        /// ამ კოდს უგზავნის მნიშვნელობას
        /// </summary>
        public void CGL_Do_DataRanges(int i)
        {
            int month, year, day;

            // Each case sets the end date to the current moment, time of day included, and builds
            // a start date at midnight. An index outside 0 to 5 changes no state and only
            // refreshes the boxes with the dates already stored.
            switch (i)
            {
                case 0:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = app.state.CGL.Selected_Date2.Month;
                    year = app.state.CGL.Selected_Date2.Year;
                    day = app.state.CGL.Selected_Date2.Day;
                    // One month back: January wraps to December of the previous year. The day is
                    // then clamped so the DateTime constructor cannot throw for a short month. For
                    // example, 31 March gives 28 February, 31 May gives 30 April, and 31 August
                    // also gives 30 July.
                    if (month == 1)
                    {
                        month = 12;
                        year -= 1;
                    }
                    else
                        month -= 1;
                    if (month == 2 && day >= 29)
                        day = 28;
                    if (day == 31)
                        day = 30;

                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 1:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = app.state.CGL.Selected_Date2.Month;
                    year = app.state.CGL.Selected_Date2.Year;
                    day = app.state.CGL.Selected_Date2.Day;
                    // Two months back: February and January wrap to December and November of the
                    // previous year. For example, 30 April becomes 30 February, which the clamp
                    // below turns into 28 February.
                    if (month == 2)
                    {
                        month = 12;
                        year -= 1;
                    }
                    else if (month == 1)
                    {
                        month = 11;
                        year -= 1;
                    }
                    else
                    {
                        month -= 1;
                        month -= 1;
                    }
                    if (month == 2 && day >= 29)
                        day = 28;
                    if (day == 31)
                        day = 30;
                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 2:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = app.state.CGL.Selected_Date2.Month;
                    year = app.state.CGL.Selected_Date2.Year - 1;
                    day = app.state.CGL.Selected_Date2.Day;
                    // 29 February only exists in a leap year, and the year before a leap year
                    // never is one. That date therefore becomes 28 February.
                    if (month == 2 && day == 29)
                        day = 28;
                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 3:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = app.state.CGL.Selected_Date2.Month;
                    year = app.state.CGL.Selected_Date2.Year - 2;
                    day = app.state.CGL.Selected_Date2.Day;
                    // Two years before a leap year is never a leap year either, so the same clamp
                    // is needed.
                    if (month == 2 && day == 29)
                        day = 28;
                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
                // Cases 4 and 5 use fixed start dates. Only the end date follows the clock.
                case 4:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = 8;
                    year = 1995;
                    day = 24;
                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 5:
                    app.state.CGL.Selected_Date2 = DateTime.Now;
                    month = 1;
                    year = 1973;
                    day = 1;
                    app.state.CGL.Selected_Date1 = new DateTime(year, month, day);
                    break;
            }

            // Both boxes are refreshed from state after the switch, so the displayed range always
            // matches what BuildParametersForCGL reads.
            CGL_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date1);
            CGL_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date2);
        }


        private void CGL_Search_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // When KeyBoard.Layout is active, the typed character is swapped for its mapped
            // counterpart before the box receives it.
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];
        }

        private void CGL_Search_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search handler directly, and Escape clears only the text. Up or Down
            // reuses the address-bar button handler, which flips between title-only and
            // title-and-text search.
            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);

            if (e.KeyCode == Keys.Escape)
                CGL_Search_EditBox.Text = string.Empty;

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                CGL_Search_EditBox_AdressBarButtonClicked(null, null);

        }

        private void CGL_Date_EditBox1_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Up or Alt+Up opens the calendar for the start date. A bare Up is left to the
            // box.
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    CGL_Date_EditBox1_AdressBarButtonClicked(null, null);

            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);

        }
        private void CGL_Date_EditBox2_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            // Same shortcut for the end-date calendar.
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    CGL_Date_EditBox2_AdressBarButtonClicked(null, null);

            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);
        }
        private void codexWinUIEditBox1_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Every character is rejected by default and only some are let back in: digits, '-',
            // ',' and anything at or below space. The last group covers space and control
            // characters such as Backspace, so editing keeps working. For example, 'a' is dropped
            // while '7' and ',' pass.
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar <= ' ' || e.KeyChar == '-' || e.KeyChar == ','))
                e.Handled = false;
        }

        private void CGL_Number_Edit_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);

            // Escape clears the number text. No picker state is tied to this box.
            if (e.KeyCode == Keys.Escape)
                CGL_Number_Edit.Text = "";

        }

        private void codexWinUIEditBox1_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    CGL_Autor_EditBox_AdressBarButtonClicked(null, null);

            // Escape clears both the text and the stored author selection, so
            // BuildParametersForCGL then adds no author filter. The inverse flag is left as it
            // was, but it is only read when items are selected.
            if (e.KeyCode == Keys.Escape)
            {
                CGL_Autor_EditBox.Text = string.Empty;
                app.state.CGL.Authors.SelectedAttributeItems?.Clear();
            }

            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);

        }

        private void codexWinUIEditBox1_CodexWinUITextBoxKeyPress_1(object sender, KeyPressEventArgs e)
        {
            // An Escape or Enter press is ignored, so those keys reach the KeyUp handler to clear
            // or search instead of opening the picker.
            if (e.KeyChar == (char)Keys.Escape) return;
            if (e.KeyChar == (char)Keys.Enter) return;
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];

            // Any other key opens the author picker, seeded with the typed character.
            Do_CGL_Author_List(e);
        }

        private void CGL_Type_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    CGL_Type_EditBox_AdressBarButtonClicked(null, null);

            // Escape clears the type text and the stored type selection, the same as for authors.
            if (e.KeyCode == Keys.Escape)
            {
                CGL_Type_EditBox.Text = string.Empty;
                app.state.CGL.Types.SelectedAttributeItems?.Clear();
            }

            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);


        }

        private void CGL_Type_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Same guard as the author box: Escape and Enter are left to KeyUp, and other keys
            // open the type picker.
            if (e.KeyChar == (char)Keys.Escape) return;
            if (e.KeyChar == (char)Keys.Enter) return;
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];


            Do_CGL_Type_List(e);
        }

        private void CGL_Subject_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (e.Control || e.Alt)
                    CGL_Subject_EditBox_AdressBarButtonClicked(null, null);

            // Escape clears the subject text and the stored subject selection.
            if (e.KeyCode == Keys.Escape)
            {
                CGL_Subject_EditBox.Text = string.Empty;
                app.state.CGL.Subjects.SelectedAttributeItems?.Clear();
            }


            if (e.KeyCode == Keys.Enter)
                CGL_Search_Button_Click(null, null);
        }

        private void CGL_Subject_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) return;
            if (e.KeyChar == (char)Keys.Enter) return;
            if (KeyBoard.Layout.IsActive)
                e.KeyChar = KeyBoard.Layout.U[e.KeyChar];

            Do_CGL_Subject_List(e);
        }



        #endregion


        #region Menut Items CLicks





        private void MenuDefaultParameters_Click(object sender, EventArgs e)
        {
            DefaultSearchParameters();
        }


        #endregion


        #region Date Edit Box adress bar menu items



        private void CGL_Date_EditBox1_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            // The picker is loaded from state and placed with its bottom edge on the top of the
            // box. Its top is the box's screen Y minus the picker height: a box at screen Y 600
            // with a 250-high picker puts the picker at 350.
            dateTimePicker1.selectedDate = app.state.CGL.Selected_Date1;

            var p = CGL_Date_EditBox1.PointToScreen(new System.Drawing.Point(0, 0));
            dateTimePicker1.InitializeCurrentDate(app.state.CGL.Selected_Date1);
            dateTimePicker1.Location = new Point(p.X, p.Y - dateTimePicker1.Height);
            dateTimePicker1.ShowDialog(this);

            // After the modal dialog closes, text and state are both taken from the picker, so the
            // box and Selected_Date1 stay in step.
            CGL_Date_EditBox1.Text = dateTimePicker1.ToString();
            app.state.CGL.Selected_Date1 = dateTimePicker1.selectedDate;
        }



        private void CGL_Date_EditBox2_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            // Same placement and write-back as the start-date calendar, using Selected_Date2.
            dateTimePicker2.selectedDate = app.state.CGL.Selected_Date2;
            var p = CGL_Date_EditBox2.PointToScreen(new System.Drawing.Point(0, 0));
            dateTimePicker2.InitializeCurrentDate(app.state.CGL.Selected_Date2);
            dateTimePicker2.Location = new Point(p.X, p.Y - dateTimePicker2.Height);
            dateTimePicker2.ShowDialog(this);
            CGL_Date_EditBox2.Text = dateTimePicker2.ToString();
            app.state.CGL.Selected_Date2 = dateTimePicker2.selectedDate;
        }



        #endregion


        #region Author Type and Subject Adress Bar Menu Clicks

        private void Do_CGL_Author_List(KeyPressEventArgs e)
        {
            // No picker is shown when the author list is missing or empty, so the key or click
            // does nothing.
            if (app.state.CGL.Authors == null)
                return;

            if (app.state.CGL.Authors.Items.Count == 0)
                return;

            // The picker opens at the box's screen origin with the box's width. From a key press
            // it is seeded with the typed character; from the button it opens with empty text.
            var pp = CGL_Autor_EditBox.PointToScreen(new System.Drawing.Point(0, 0));

            string t = "";
            if (e != null) t = e.KeyChar.ToString();

            var csp = new CodexSellectionPicker(app.state.CGL.Authors.Items, "მიმღები ორგანო",
                "", pp.X, pp.Y, CGL_Autor_EditBox.Width, t, false, false);
            csp.ShowDialog();

            // On confirm the selection and inverse flag go to state, and the colour shows the
            // result. Gray means none, black means one or more, and red marks inverse mode; red
            // overrides the others because it is applied last.
            if (csp.canceled == false)
            {
                app.state.CGL.Authors.SelectedAttributeItems = csp.model.SelectedAttributeItems;
                app.state.CGL.Authors.Selected_inverse = csp.model.IsInverseMode;
                CGL_Autor_EditBox.Text = csp.ToString();
                if (csp.model.SelectedAttributeItems.Count == 0)
                {
                    CGL_Autor_EditBox.ForeColor = System.Drawing.Color.Gray;
                }
                if (csp.model.SelectedAttributeItems.Count >= 1)
                {
                    CGL_Autor_EditBox.ForeColor = System.Drawing.Color.Black;
                }

                if (csp.model.IsInverseMode)
                    CGL_Autor_EditBox.ForeColor = Color.Red;
            }
            else
            {
                // On cancel the stored selection is kept. The box only turns gray when its text is
                // blank or no selection list exists.
                if (CGL_Autor_EditBox.Text.Trim() == string.Empty)
                    CGL_Autor_EditBox.ForeColor = System.Drawing.Color.Gray;

                if (app.state.CGL.Authors.SelectedAttributeItems == null)
                    CGL_Autor_EditBox.ForeColor = System.Drawing.Color.Gray;
            }

        }


        private void CGL_Autor_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_CGL_Author_List(null);
        }



        private void Do_CGL_Type_List(KeyPressEventArgs e)
        {
            // Same flow as the author picker, using the type list and the type state.
            if (app.state.CGL.Types == null)
                return;

            if (app.state.CGL.Types.Items.Count == 0)
                return;

            var pp = CGL_Type_EditBox.PointToScreen(new System.Drawing.Point(0, 0));
            string t = "";
            if (e != null) t = e.KeyChar.ToString();

            var csp = new CodexSellectionPicker(app.state.CGL.Types.Items, "დოკუმენტის სახე",
                "", pp.X, pp.Y, CGL_Type_EditBox.Width, t, false, false);
            csp.ShowDialog();
            // Confirm and cancel follow the author picker's colour rules.
            if (csp.canceled == false)
            {
                app.state.CGL.Types.SelectedAttributeItems = csp.model.SelectedAttributeItems;
                app.state.CGL.Types.Selected_inverse = csp.model.IsInverseMode;
                CGL_Type_EditBox.Text = csp.ToString();
                if (csp.model.SelectedAttributeItems.Count == 0)
                {
                    CGL_Type_EditBox.ForeColor = System.Drawing.Color.Gray;
                }
                if (csp.model.SelectedAttributeItems.Count >= 1)
                {
                    CGL_Type_EditBox.ForeColor = System.Drawing.Color.Black;
                }

                if (csp.model.IsInverseMode)
                    CGL_Type_EditBox.ForeColor = Color.Red;

            }
            else
            {
                if (CGL_Type_EditBox.Text.Trim() == string.Empty)
                    CGL_Type_EditBox.ForeColor = System.Drawing.Color.Gray;

                if (app.state.CGL.Types.SelectedAttributeItems == null)
                    CGL_Type_EditBox.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void CGL_Type_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_CGL_Type_List(null);
        }



        private void Do_CGL_Subject_List(KeyPressEventArgs e)
        {

            if (app.state.CGL.Subjects == null)
                return;

            if (app.state.CGL.Subjects.Items.Count == 0)
                return;

            var pp = AuthorAndTypePannel.PointToScreen(new System.Drawing.Point(0, 0));

            string t = "";
            if (e != null) t = e.KeyChar.ToString();

            var csp = new CodexSellectionPicker(app.state.CGL.Subjects.Items, "თემატიკა",
                "თემატიკა",
                pp.X, pp.Y, CGL_Subject_EditBox.Width, t, false, false);
            csp.ShowDialog();

            // Confirm and cancel follow the author picker's colour rules, with the result stored
            // in the subject state.
            if (csp.canceled == false)
            {
                app.state.CGL.Subjects.SelectedAttributeItems = csp.model.SelectedAttributeItems;
                app.state.CGL.Subjects.Selected_inverse = csp.model.IsInverseMode;
                CGL_Subject_EditBox.Text = csp.ToString();
                if (csp.model.SelectedAttributeItems.Count == 0)
                {
                    CGL_Subject_EditBox.ForeColor = System.Drawing.Color.Gray;
                }
                if (csp.model.SelectedAttributeItems.Count >= 1)
                {
                    CGL_Subject_EditBox.ForeColor = System.Drawing.Color.Black;
                }

                if (csp.model.IsInverseMode)
                    CGL_Subject_EditBox.ForeColor = Color.Red;
            }
            else
            {
                if (CGL_Subject_EditBox.Text.Trim() == string.Empty)
                    CGL_Subject_EditBox.ForeColor = System.Drawing.Color.Gray;

                if (app.state.CGL.Subjects.SelectedAttributeItems == null)
                    CGL_Subject_EditBox.ForeColor = System.Drawing.Color.Gray;
            }

        }


        private void CGL_Subject_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_CGL_Subject_List(null);
        }
        #endregion



        #region Search text in Title and in Body


        /// <summary>
        /// Search მხოლოდ Title და ჩანაწერში, 
        /// თუ საძიებო ტექსტში Title is არსებობს.
        /// 0 - ONLyTitle, 1 - Titel + Content 
        /// </summary>
        /// <param name="SearchModeParameter">თუ მოვალ Context Menu-ered</param>
        private void UpdateSearchMode(int? SearchModeParameter = null)
        {
            // A passed value overrides the SearchMode field. Without one, the current field value
            // is simply re-applied, which is how the toggle calls it.
            if (SearchModeParameter != null)
                SearchMode = (int)SearchModeParameter;

            // Full-text search in state is on only for mode 1. Any other value turns it off and
            // leaves the button text unchanged.
            app.state.CGL.SelectedFullTextSerach = (SearchMode == 1);

            if (SearchMode == 0)
                this.CGL_Search_EditBox.CodexTextBoxRightButton1.Text = "მხოლოდ სათაურში";

            if (SearchMode == 1)
                this.CGL_Search_EditBox.CodexTextBoxRightButton1.Text = "სათაურში და ტექსტში";
        }

        private void CGL_Search_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            // Toggles between 0 and 1. Any other SearchMode value is left as it is and nothing is
            // refreshed.
            if (SearchMode == 0)
            {
                SearchMode = 1;
                UpdateSearchMode();
            }
            else
            {
                if (SearchMode == 1)
                {
                    SearchMode = 0;
                    UpdateSearchMode();
                }
            }
        }


        #endregion



        #region Functions




        private Codex365DocumentSearchModel BuildParametersForCGL()
        {
            var dsm = new Codex365DocumentSearchModel();

            // A whole-number ID takes priority over every other field. For example, " 42 " parses
            // to 42, and the model returns with only Id set, ignoring text, dates and filters.
            // Text such as "4a", or a value beyond int range, fails to parse, and the full query
            // is built instead.
            if (int.TryParse(CGL_ID_Edit.Text.Trim(), out int id))
            {
                dsm.Id = id;
                return dsm;
            }

            // The full-text flag follows SearchMode even when the search text is empty. Search
            // stays unset for blank input.
            dsm.InText = (SearchMode == 1);

            if (CGL_Search_EditBox.Text.Trim() != string.Empty)
                dsm.Search = CGL_Search_EditBox.Text.Trim();


            dsm.BeginDate = app.state.CGL.Selected_Date1;
            dsm.EndDate = app.state.CGL.Selected_Date2;

            #region Numbers 

            // Number is always assigned, as an empty string when the box is blank.
            dsm.Number = this.CGL_Number_Edit.Text.Trim();


            #endregion

            #region Status



            // SelectedIndex is -1 when nothing is chosen, and that maps to 0. Otherwise the index
            // itself becomes the status value.
            if (CGL_Filer_DropDown.SelectedIndex < 0)
                dsm.Status = 0;
            else dsm.Status = CGL_Filer_DropDown.SelectedIndex;
            #endregion

            #region Authors 

            // Authors, Types, Subjects and Words in state must be non-null here, since their
            // selections are read without checking the container. A filter is only attached when
            // at least one item is selected, and it carries the item keys plus the inverse flag.
            if (app.state.CGL.Authors.SelectedAttributeItems != null)
                if (app.state.CGL.Authors.SelectedAttributeItems.Count > 0)
                {
                    dsm.Authors = new SelectionSimplePickerModel();

                    foreach (var m in app.state.CGL.Authors.SelectedAttributeItems)
                        dsm.Authors.SelectedItems.Add(m.Key);

                    dsm.Authors.IsInverseMode = app.state.CGL.Authors.Selected_inverse;
                }

            #endregion

            #region Types

            if (app.state.CGL.Types.SelectedAttributeItems != null)
                if (app.state.CGL.Types.SelectedAttributeItems.Count > 0)
                {
                    dsm.Types = new SelectionSimplePickerModel();

                    foreach (var m in app.state.CGL.Types.SelectedAttributeItems)
                        dsm.Types.SelectedItems.Add(m.Key);


                    dsm.Types.IsInverseMode = app.state.CGL.Types.Selected_inverse;
                }
            #endregion

            #region Subjects 

            if (app.state.CGL.Subjects.SelectedAttributeItems != null)
                if (app.state.CGL.Subjects.SelectedAttributeItems.Count > 0)
                {
                    dsm.Subjects = new SelectionSimplePickerModel();

                    foreach (var m in app.state.CGL.Subjects.SelectedAttributeItems)
                        dsm.Subjects.SelectedItems.Add(m.Key);


                    dsm.Subjects.IsInverseMode = app.state.CGL.Subjects.Selected_inverse;
                }
            #endregion

            #region Words  

            // Words is sent by item Value into a string picker model, unlike the key-based filters
            // above.
            if (app.state.CGL.Words.SelectedAttributeItems != null)
                if (app.state.CGL.Words.SelectedAttributeItems.Count > 0)
                {
                    dsm.Words = new SelectionStringPickerModel();
                    foreach (var m in app.state.CGL.Words.SelectedAttributeItems)
                        dsm.Words.SelectedItems.Add(m.Value);

                    dsm.Words.IsInverseMode = app.state.CGL.Words.Selected_inverse;
                }

            #endregion

            // OrderBy takes the first combo's index as it is, which is -1 when nothing is chosen.
            // Index 0 in the second combo means no secondary sort and leaves ThenOrderBy null. For
            // example, index 2 gives ThenOrderBy 2, and an unselected combo's -1 is passed
            // through.
            dsm.OrderBy = CGL_SortComboDropDown1.SelectedIndex;
            dsm.ThenOrderBy = null;

            if (CGL_SortComboDropDown2.SelectedIndex != 0)
                dsm.ThenOrderBy = CGL_SortComboDropDown2.SelectedIndex;

            return dsm;
        }




        #endregion
    }
}
