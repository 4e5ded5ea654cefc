/*
 * Handles the search form's date-range context menu and the key and button events of its fields.
 * Date presets and the calendar pickers write Selected_Date1 and Selected_Date2 in the shared
 * app.state.Codex object and then refresh the two date boxes from it, so the range lives in that
 * state rather than in the box text. The issuing body, document type, subject and keyword boxes
 * each open a CodexSellectionPicker over the matching state collection, store the accepted
 * selection and inverse flag back into that collection, and color the box by the result. In these
 * fields Enter runs the search-button handler, Escape clears the field and its stored selection,
 * and Ctrl+Up or Alt+Up opens the field's picker.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.AppStateManagement;
using Codex365DataAccessClient;
using VELROVIK.Windows.Forms;
using VELROVIK.Codex.Windows.Forms;
using System.Net.Http.Headers;
using static System.Windows.Forms.LinkLabel;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.KeyBoard;


namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CodexFindPage : Form, IFindPage
    {
        #region CodexSearch Context Menu

        /// <summary>
        /// Runs each time the context menu opens, before its items are shown, so the keyboard
        /// layout is set again on every opening.
        /// </summary>
        private void CodexSearchMenu_Opening(object sender, CancelEventArgs e)
        {
            SetKeyboardLayoutOnCodexMenu();
        }

        /// <summary>
        /// The preset menu items differ only in the index they pass to Codex_Do_DataRanges: 0 last
        /// month, 1 last two months, 2 last year, 3 last two years, 4 the fixed start date, 5 the
        /// full range.
        /// </summary>
        private void MenuLastMonth_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(0);
        }


        private void MenuLastTwoMonth_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(1);
        }

        private void MenuLastYear_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(2);
        }

        private void MenuLastTwoYear_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(3);
        }

        private void MenuFrom1995_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(4);
        }

        /// <summary>
        /// Unlike the other presets, this item depends on which date box has focus; see
        /// Codex_Do_DateEqual.
        /// </summary>
        private void MenuEqualDate_Click(object sender, EventArgs e)
        {
            Codex_Do_DateEqual();
        }

        private void MenuEqualFullDate_Click(object sender, EventArgs e)
        {
            Codex_Do_DataRanges(5);
        }

        /// <summary>
        /// Makes the range a single day by copying the date in the focused box onto the other one.
        /// It reads focus when it runs, so it only works while one of the two date boxes still has
        /// keyboard focus. With neither focused it shows a message and leaves both dates unchanged.
        /// </summary>
        public void Codex_Do_DateEqual()
        {

            if (!Codex_Date_EditBox1.Focused && !Codex_Date_EditBox2.Focused)
                {
                VELROVIKMessageBox.Show(this, "მიუთითეთ, რომელიმე თარიღი");
                    return;
                }

                // Rebuilding the value from year, month and day drops the time of day. For
                // example, if Selected_Date2 is 14:30 on the 5th of March, Selected_Date1 becomes
                // midnight on the 5th of March.
                if (Codex_Date_EditBox2.Focused)
                Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Year,
                                                                        Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Month,
                                                                        Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Day);
                // Only one control can have focus at a time, so at most one of these two copies
                // runs.
                if (Codex_Date_EditBox1.Focused)
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = new DateTime(Codex365.AppStateManagement.app.state.Codex.Selected_Date1.Year,
                                                                        Codex365.AppStateManagement.app.state.Codex.Selected_Date1.Month,
                                                                        Codex365.AppStateManagement.app.state.Codex.Selected_Date1.Day);

            // Both boxes are rewritten from state, so the copied value shows at once in the other
            // box.
            Codex_Date_EditBox1.Text = CodexDateTime.DateToString(Codex365.AppStateManagement.app.state.Codex.Selected_Date1);
                Codex_Date_EditBox2.Text = CodexDateTime.DateToString(Codex365.AppStateManagement.app.state.Codex.Selected_Date2);
        }


        /// <summary>
        /// Sets the date range from the preset index i. Every case sets the end date,
        /// Selected_Date2, to DateTime.Now, including the current time of day. It then builds the
        /// start date, Selected_Date1, at midnight from separate year, month and day values. An
        /// index outside 0 to 6 changes neither date; the two boxes are still refreshed from the
        /// stored state.
        /// </summary>
        public void Codex_Do_DataRanges(int i)
        {
            // These are the parts of the start date. Each case derives them from the end date or
            // sets them to fixed values before the single DateTime constructor call.
            int month;
            int year;
            int day;
           
            switch (i)
            {
                // One month back. Day values that cannot exist in the earlier month are clamped so
                // the DateTime constructor does not throw. For example, 31 March gives February
                // with day 31, which the February check cuts to 28. On 31 May the result is April
                // with day 30, and on 15 January it is 15 December of the previous year.
                case 0:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Month;
                    year = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Year;
                    day = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Day;
                    // January has no previous month in the same year, so it wraps to December and
                    // the year goes back by one.
                    if (month == 1) { month = 12; year--; }
                    else { month--; }
                    // Any day from 29 onward becomes 28 in February, so leap years are not checked
                    // and 29 February is never produced here.
                    if (month == 2 && day >= 29) { day = 28; }
                    // A 31st moved into a 30-day month becomes the 30th. In a month with 31 days
                    // this still shortens the start date by one day.
                    if (day == 31) { day = 30; }
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;

                // Two months back, with the same day clamping as case 0 applied afterwards. For
                // example, 10 February gives 10 December of the previous year, and 20 May gives 20
                // March of the same year.
                case 1:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Month;
                    year = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Year;
                    day = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Day;
                    // Starting from February, going two months back crosses the year boundary, so
                    // it is handled directly as December of the previous year.
                    if (month == 2) { month = 12; year--; }
                    else
                    {
                        if (month == 1) { month = 12; year--; }
                        else { month--; }
                        // For all other months this second decrement, together with the one just
                        // above, makes the two-month step.
                        month--;
                    }
                    if (month == 2 && day >= 29) { day = 28; }
                    if (day == 31) { day = 30; }
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;

                // One year back on the same month and day. Only 29 February needs clamping,
                // because it is the only date missing from some years; it becomes 28 February.
                case 2:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Month;
                    year = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Year - 1;
                    day = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Day;
                    if (month == 2 && (day) == 29) { day = 28; }
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;

                // Two years back on the same month and day, with the same 29 February to 28
                // February clamp as case 2.
                case 3:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Month;
                    year = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Year - 2;
                    day = Codex365.AppStateManagement.app.state.Codex.Selected_Date2.Day;
                    if (month == 2 && (day) == 29) { day = 28; }
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;

                // Cases 4, 5 and 6 use a fixed calendar start date, so the range runs from that
                // date to now whatever today is.
                case 4:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = 8;
                    year = 1995;
                    day = 24;
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 5:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = 1;
                    year = 1990;
                    day = 1;
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;
                case 6:
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = DateTime.Now;
                    month = 1;
                    year = 1973;
                    day = 1;
                    Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = new DateTime(year, month, day);
                    break;



            }

            // The boxes are refreshed from state after the switch, so every branch, including an
            // unknown index, leaves the boxes matching the stored dates.
            Codex_Date_EditBox1.Text = CodexDateTime.DateToString(Codex365.AppStateManagement.app.state.Codex.Selected_Date1);
            Codex_Date_EditBox2.Text = CodexDateTime.DateToString(Codex365.AppStateManagement.app.state.Codex.Selected_Date2);

        }

        private void MenuToday_Click(object sender, EventArgs e)
        {
            SetTodayForNewsSearch();
        }

        #endregion

        #region Events

        private void Codex_Search_Edit_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void Codex_Search_Edit_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Key handling for the first date box. Ctrl+Up or Alt+Up opens the calendar as if its
        /// button had been pressed, and Enter starts the search.
        /// </summary>
        private void CodexWinUI_Date_EditBox1_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    // Null sender and event args are passed because
                    // Codex_Date_EditBox1_ButtonClicked does not read either of them.
                    Codex_Date_EditBox1_ButtonClicked(null, null);
                }

            }

            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
                return;
            }


        }
        /// <summary>
        /// Shows a calendar for the start date. The picker's selected and current date are first
        /// set from Selected_Date1 so it opens on the stored value. It is then placed just above
        /// the box: its top is the box's screen top minus its own height, so its bottom edge
        /// touches the box. The dialog is modal. After it closes, the box text and Selected_Date1
        /// are both taken from the picker, so they always match.
        /// </summary>
        private void Codex_Date_EditBox1_ButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            dateTimePicker1.selectedDate = Codex365.AppStateManagement.app.state.Codex.Selected_Date1;
            var editBoxLocation = Codex_Date_EditBox1.PointToScreen(new Point(0, 0));
            dateTimePicker1.InitializeCurrentDate(Codex365.AppStateManagement.app.state.Codex.Selected_Date1);
            dateTimePicker1.Location = new Point(editBoxLocation.X, editBoxLocation.Y - dateTimePicker1.Height);
            dateTimePicker1.ShowDialog(this);
            Codex_Date_EditBox1.Text = dateTimePicker1.ToString();
            Codex365.AppStateManagement.app.state.Codex.Selected_Date1 = dateTimePicker1.selectedDate;
        }

        /// <summary>
        /// Shares its key handling with the first date box: Ctrl+Up or Alt+Up opens the calendar
        /// for the first date box, and Enter starts the search.
        /// </summary>
        private void codexWinUIEditBox1_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    Codex_Date_EditBox1_ButtonClicked(null, null);
                }

            }

            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }
        }

        /// <summary>
        /// Same flow as the start-date calendar, but uses dateTimePicker2, the second box and
        /// Selected_Date2, so choosing the end date leaves the start date unchanged.
        /// </summary>
        private void Codex_Date_EditBox2_ButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            dateTimePicker2.selectedDate = Codex365.AppStateManagement.app.state.Codex.Selected_Date2;
            var editBoxLocation = Codex_Date_EditBox2.PointToScreen(new Point(0, 0));
            dateTimePicker2.InitializeCurrentDate(Codex365.AppStateManagement.app.state.Codex.Selected_Date2);
            dateTimePicker2.Location = new Point(editBoxLocation.X, editBoxLocation.Y - dateTimePicker2.Height);
            dateTimePicker2.ShowDialog(this);
            Codex_Date_EditBox2.Text = dateTimePicker2.ToString();
            Codex365.AppStateManagement.app.state.Codex.Selected_Date2 = dateTimePicker2.selectedDate;
        }

        /// <summary>
        /// Enter and Escape are handled on key up; the typed characters are filtered separately in
        /// the KeyPress handler.
        /// </summary>
        private void Codex_Number_Edit_TextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                // The number box holds only its text, so clearing it resets this criterion with no
                // stored selection to clear.
                Codex_Number_Edit.Text = "";
            }
        }

        /// <summary>
        /// Whitelist filter for the number box. Every character is rejected first and then let
        /// through only when it is a digit, a hyphen, a comma or any character with code 32 or
        /// lower. That lower range covers space and control characters such as Backspace (8). For
        /// example, 'a' is dropped, while "12-15,20" can be typed.
        /// </summary>
        private void Codex_Number_Edit_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar <= (char)32 || e.KeyChar == '-' || e.KeyChar == ',')
            {
                e.Handled = false;
            }

        }

        /// <summary>
        /// Escape clears both the visible text and the stored author selection, so a search started
        /// afterwards uses no author criterion.
        /// </summary>
        private void Codex_Autor_EditBox_TextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    // Null means no typed prefix, so the picker opens with an empty filter.
                    Do_Codex_Autor_List(null);
                }

            }

            if (e.KeyCode == Keys.Escape)
            {
                Codex_Autor_EditBox.Text = "";
                Codex365.AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems?.Clear();
            }

            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }
        }
        /// <summary>
        /// Any printable key typed in the box opens the author picker with that key as its filter
        /// prefix. Escape and Enter are skipped here because the KeyUp handler owns them, so these
        /// keys do not also open the picker.
        /// </summary>
        private void Codex_Autor_EditBox_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { return; }
            if (e.KeyChar == (char)Keys.Enter) { return; }
            if (Codex365.KeyBoard.Layout.IsActive)
            {
                // When the layout is active, the typed character is replaced by its entry in
                // Layout.U before it becomes the picker prefix.
                e.KeyChar = Codex365.KeyBoard.Layout.U[e.KeyChar];
            }

            Do_Codex_Autor_List(e);
        }

        /// <summary>
        /// Same key scheme as the author box, applied to the document type box and the Types
        /// selection.
        /// </summary>
        private void Codex_Type_EditBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    Do_Codex_Type_List(null);
                }

            }
            if (e.KeyCode == Keys.Escape)
            {
                Codex_Type_EditBox.Text = "";
                Codex365.AppStateManagement.app.state.Codex.Types.SelectedAttributeItems?.Clear();
            }
            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }

        }

        /// <summary>
        /// Same prefix-opening behavior as the author box, but it opens the document type picker.
        /// </summary>
        private void Codex_Type_EditBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { return; }
            if (e.KeyChar == (char)Keys.Enter) { return; }
            if (Codex365.KeyBoard.Layout.IsActive)
            {
                e.KeyChar = Codex365.KeyBoard.Layout.U[e.KeyChar];
            }

            Do_Codex_Type_List(e);

        }

        /// <summary>
        /// Same prefix-opening behavior as the author box, but it opens the subject picker.
        /// </summary>
        private void CGL_Subject_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { return; }
            if (e.KeyChar == (char)Keys.Enter) { return; }
            if (Codex365.KeyBoard.Layout.IsActive)
            {
                e.KeyChar = Codex365.KeyBoard.Layout.U[e.KeyChar];
            }

            Do_Codex_Subject_List(e);


        }

        /// <summary>
        /// Ctrl+Up or Alt+Up goes through the subject button handler, which opens the picker with
        /// no prefix. Escape clears the subject text and selection.
        /// </summary>
        private void CGL_Subject_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    CGL_Subject_EditBox_AdressBarButtonClicked(null, null);
                }

            }

            if (e.KeyCode == Keys.Escape)
            {
                Codex_Subject_EditBox.Text = "";
                Codex365.AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems?.Clear();
            }
            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }
        }

        /// <summary>
        /// Same prefix-opening behavior as the author box, but it opens the keyword picker.
        /// </summary>
        private void Codex_Word_EditBox_CodexWinUITextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { return; }
            if (e.KeyChar == (char)Keys.Enter) { return; }
            if (Codex365.KeyBoard.Layout.IsActive)
            {
                e.KeyChar = Codex365.KeyBoard.Layout.U[e.KeyChar];
            }

            Do_Codex_Word_List(e);

        }


        /// <summary>
        /// Keyword box keys: Ctrl+Up or Alt+Up opens the picker through the button handler, Escape
        /// clears the text and the Words selection, and Enter searches.
        /// </summary>
        private void Codex_Word_EditBox_CodexWinUITextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (e.Control || e.Alt)
                {
                    Codex_Word_EditBox_AdressBarButtonClicked(null, null);
                }

            }

            if (e.KeyCode == Keys.Escape)
            {
                Codex_Word_EditBox.Text = "";
                Codex365.AppStateManagement.app.state.Codex.Words.SelectedAttributeItems?.Clear();
            }
            if (e.KeyCode == Keys.Enter)
            {
                Codex_Search_Button_Click(null, null);
            }

        }

        private void MenuDefaultParameters_Click(object sender, EventArgs e)
        {
            DefaultSearchParameters();
        }

        /// <summary>
        /// Calendar for the single-date box. It reads from and writes to the CodexNewsToday field,
        /// not the Selected_Date1 and Selected_Date2 range. Like the other calendars, it is opened
        /// on the stored value and the box text is set from the picker after the modal dialog
        /// closes.
        /// </summary>
        private void codexWinUIEditBox1_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            dateTimePicker3.selectedDate = CodexNewsToday;
            var editBoxLocation = Codex_NewsDate_EditBox.PointToScreen(new Point(0, 0));
            dateTimePicker3.InitializeCurrentDate(CodexNewsToday);
            dateTimePicker3.Location = new Point(editBoxLocation.X, editBoxLocation.Y - dateTimePicker3.Height);
            dateTimePicker3.ShowDialog(this);
            Codex_NewsDate_EditBox.Text = dateTimePicker3.ToString();
            CodexNewsToday = dateTimePicker3.selectedDate;

        }

        /// <summary>
        /// Opens the issuing-body picker and stores the result in the Authors state. It does
        /// nothing when that collection is null or has no items, so no empty picker is ever shown.
        /// The optional key event supplies a one-character filter prefix; null, as sent by the
        /// button and Ctrl+Up, gives an empty prefix.
        /// </summary>
        private void Do_Codex_Autor_List(KeyPressEventArgs e)
        {
            if (Codex365.AppStateManagement.app.state.Codex.Authors == null) return;

            if (Codex365.AppStateManagement.app.state.Codex.Authors.Items.Count == 0) { return; }
            var editBoxLocation = new Point(Codex_Autor_EditBox.Location.X, Codex_Autor_EditBox.Location.Y);
            // The picker is positioned from the box's screen coordinates, not from its Location,
            // which is relative to the parent.
            var editBoxBoundsPoint = Codex_Autor_EditBox.PointToScreen(new Point(0, 0));

            string preFixText = string.Empty;
            if (e != null)
            {
                preFixText = e.KeyChar.ToString();
            }
            // The picker is 80 pixels wider than the box and is left-aligned with it.
            var CGL_autors = new CodexSellectionPicker(Codex365.AppStateManagement.app.state.Codex.Authors.Items, "მიმღები ორგანო", "", editBoxBoundsPoint.X, editBoxBoundsPoint.Y, Codex_Autor_EditBox.Width + 80, preFixText, false, false);
            CGL_autors.ShowDialog();
            if (!CGL_autors.canceled)
            {
                // The selection is copied into a new Dictionary, so the stored author selection is
                // a separate instance from the picker model's dictionary.
                Codex365.AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems = new Dictionary<int, string>(CGL_autors.model.SelectedAttributeItems);
                Codex365.AppStateManagement.app.state.Codex.Authors.Selected_inverse = CGL_autors.model.IsInverseMode;
                Codex_Autor_EditBox.Text = CGL_autors.ToString();
                // The color rules run in order and the last match wins: gray for no items, black
                // for one or more, and red whenever inverse mode is on. For example, two items in
                // inverse mode show red.
                if (CGL_autors.model.SelectedAttributeItems.Count == 0) Codex_Autor_EditBox.ForeColor = Color.Gray;
                if (CGL_autors.model.SelectedAttributeItems.Count >= 1) Codex_Autor_EditBox.ForeColor = Color.Black;
                if (CGL_autors.model.IsInverseMode) Codex_Autor_EditBox.ForeColor = Color.Red;

            }
            else
            {
                // On cancel the selection is kept. The box only turns gray if its text is blank or
                // no selection has ever been stored.
                if (Codex_Autor_EditBox.Text.Trim() == string.Empty) Codex_Autor_EditBox.ForeColor = Color.Gray;
                if (Codex365.AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems == null) Codex_Autor_EditBox.ForeColor = Color.Gray;
            }
        }



        /// <summary>
        /// Same flow as the author picker, over the Types collection.
        /// </summary>
        private void Do_Codex_Type_List(KeyPressEventArgs e)
        {
            if (Codex365.AppStateManagement.app.state.Codex.Types == null) return;

            if (Codex365.AppStateManagement.app.state.Codex.Types.Items.Count == 0) { return; }

            Point editBoxLocation = new Point(Codex_Type_EditBox.Location.X, Codex_Type_EditBox.Location.Y);
            Point editBoxBoundsPoint = Codex_Type_EditBox.PointToScreen(new Point(0, 0));
            string preFixText = string.Empty;
            if (e != null)
            {
                preFixText = e.KeyChar.ToString();
            }
            // This picker starts 80 pixels left of the box, so with its extra 80 pixels of width
            // its right edge lines up with the box's right edge.
            var CD_Type = new CodexSellectionPicker(Codex365.AppStateManagement.app.state.Codex.Types.Items, "დოკუმენტის სახე", "", editBoxBoundsPoint.X - 80, editBoxBoundsPoint.Y, Codex_Type_EditBox.Width + 80, preFixText, false, false);
            CD_Type.ShowDialog();
            if (!CD_Type.canceled)
            {
                // Unlike the author picker, the model's dictionary is assigned directly rather
                // than passed to a new Dictionary.
                Codex365.AppStateManagement.app.state.Codex.Types.SelectedAttributeItems = CD_Type.model.SelectedAttributeItems;
                Codex365.AppStateManagement.app.state.Codex.Types.Selected_inverse = CD_Type.model.IsInverseMode;
                Codex_Type_EditBox.Text = CD_Type.ToString();
                if (CD_Type.model.SelectedAttributeItems.Count == 0) Codex_Type_EditBox.ForeColor = Color.Gray;
                if (CD_Type.model.SelectedAttributeItems.Count >= 1) Codex_Type_EditBox.ForeColor = Color.Black;
                if (CD_Type.model.IsInverseMode) Codex_Type_EditBox.ForeColor = Color.Red;
            }
            else
            {
                if (Codex_Type_EditBox.Text.Trim() == string.Empty) Codex_Type_EditBox.ForeColor = Color.Gray;
                if (Codex365.AppStateManagement.app.state.Codex.Types.SelectedAttributeItems == null) Codex_Type_EditBox.ForeColor = Color.Gray;
            }
        }


        /// <summary>
        /// Same flow as the author picker, over the Subjects collection, with the picker
        /// left-aligned with the box.
        /// </summary>
        private void Do_Codex_Subject_List(KeyPressEventArgs e)
        {
            if (Codex365.AppStateManagement.app.state.Codex.Subjects == null) return;

            if (Codex365.AppStateManagement.app.state.Codex.Subjects.Items.Count == 0) { return; }

            Point editBoxLocation = new Point(Codex_Subject_EditBox.Location.X, Codex_Subject_EditBox.Location.Y);
            Point editBoxBoundsPoint = Codex_Subject_EditBox.PointToScreen(new Point(0, 0));
            string preFixText = string.Empty;
            if (e != null)
            {
                preFixText = e.KeyChar.ToString();
            }
            var CGLSubject = new CodexSellectionPicker(Codex365.AppStateManagement.app.state.Codex.Subjects.Items, "თემატიკა", "", editBoxBoundsPoint.X, editBoxBoundsPoint.Y, Codex_Subject_EditBox.Width + 80, preFixText, false, false);
            CGLSubject.ShowDialog();
            if (!CGLSubject.canceled)
            {
                Codex365.AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems = CGLSubject.model.SelectedAttributeItems;
                Codex365.AppStateManagement.app.state.Codex.Subjects.Selected_inverse = CGLSubject.model.IsInverseMode;
                Codex_Subject_EditBox.Text = CGLSubject.ToString();
                if (CGLSubject.model.SelectedAttributeItems.Count == 0) Codex_Subject_EditBox.ForeColor = Color.Gray;
                if (CGLSubject.model.SelectedAttributeItems.Count >= 1) Codex_Subject_EditBox.ForeColor = Color.Black;
                if (CGLSubject.model.IsInverseMode) Codex_Subject_EditBox.ForeColor = Color.Red;
            }
            else
            {
                if (Codex_Subject_EditBox.Text.Trim() == string.Empty) Codex_Subject_EditBox.ForeColor = Color.Gray;
                if (Codex365.AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems == null) Codex_Subject_EditBox.ForeColor = Color.Gray;
            }
        }



        /// <summary>
        /// Same flow as the author picker, over the Words collection.
        /// </summary>
        private void Do_Codex_Word_List(KeyPressEventArgs e)
        {
            if (Codex365.AppStateManagement.app.state.Codex.Words == null) return;

            if (Codex365.AppStateManagement.app.state.Codex.Words.Items.Count == 0) { return; }

            Point editBoxLocation = new Point(Codex_Word_EditBox.Location.X, Codex_Word_EditBox.Location.Y);
            Point editBoxBoundsPoint = Codex_Word_EditBox.PointToScreen(new Point(0, 0));
            string preFixText = string.Empty;
            if (e != null)
            {
                preFixText = e.KeyChar.ToString();
            }
            // Shifted 80 pixels left like the type picker, so its right edge lines up with the
            // keyword box.
            var CGLWord = new CodexSellectionPicker(Codex365.AppStateManagement.app.state.Codex.Words.Items, "საკვანძო სიტყვა/ები", "", editBoxBoundsPoint.X - 80, editBoxBoundsPoint.Y, Codex_Word_EditBox.Width + 80, preFixText, false, false);
            CGLWord.ShowDialog();
            if (!CGLWord.canceled)
            {
                Codex365.AppStateManagement.app.state.Codex.Words.SelectedAttributeItems = CGLWord.model.SelectedAttributeItems;
                Codex365.AppStateManagement.app.state.Codex.Words.Selected_inverse = CGLWord.model.IsInverseMode;
                Codex_Word_EditBox.Text = CGLWord.ToString();
                if (CGLWord.model.SelectedAttributeItems.Count == 0) Codex_Word_EditBox.ForeColor = Color.Gray;
                if (CGLWord.model.SelectedAttributeItems.Count >= 1) Codex_Word_EditBox.ForeColor = Color.Black;
                if (CGLWord.model.IsInverseMode) Codex_Word_EditBox.ForeColor = Color.Red;
            }
            else
            {
                if (Codex_Word_EditBox.Text.Trim() == string.Empty) Codex_Word_EditBox.ForeColor = Color.Gray;
                if (Codex365.AppStateManagement.app.state.Codex.Words.SelectedAttributeItems == null) Codex_Word_EditBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The four address-bar buttons open their pickers with no prefix, the same as Ctrl+Up or
        /// Alt+Up in the matching box.
        /// </summary>
        private void Codex_Autor_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_Codex_Autor_List(null);

        }

        private void Codex_Type_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_Codex_Type_List(null);

        }

        private void CGL_Subject_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_Codex_Subject_List(null);

        }

        private void Codex_Word_EditBox_AdressBarButtonClicked(object sender, CodexAddressBarButtonEventArgs e)
        {
            Do_Codex_Word_List(null);

        }

        #endregion



    }
}
