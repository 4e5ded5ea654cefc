/*
 * Handles the page's context-menu commands. Keyboard items forward a layout code to MainForm, and
 * the search menu re-checks the matching item from app.state.Current_Keyboard_Layout each time it
 * opens. Date-range items pass an index to CGL_Do_DataRanges, and the equal-date item copies one
 * date onto the other in app.state.CGL and refreshes both boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CGLFindPage : System.Windows.Forms.Form, IFindPage
    {
        private void MenuWindowsKeyboard_Click(object sender, EventArgs e)
        {
            // 255 matches none of the cases in SetKeyboardLayoutOnCodexMenu, so when
            // app.state.Current_Keyboard_Layout holds it, the default branch checks this item.
            MainForm.SetGlobalKeyboardLayout(255);
        }

        private void GeorgianKeyboardEng_Click(object sender, EventArgs e)
        {
            MainForm.SetGlobalKeyboardLayout(1);
        }

        private void GeorgianKeyboardRus_Click(object sender, EventArgs e)
        {
            MainForm.SetGlobalKeyboardLayout(2);
        }

        private void EnglishKeyboard_Click(object sender, EventArgs e)
        {
            MainForm.SetGlobalKeyboardLayout(0);
        }

        public void SetKeyboardLayoutOnCodexMenu()
        {
            MenuWindowsKeyboard.Checked = false;
            GeorgianKeyboardEng.Checked = false;
            EnglishKeyboard.Checked = false;
            GeorgianKeyboardRus.Checked = false;

            // Any value other than 0, 1 or 2 lands in the default branch, so exactly one item ends
            // up checked.
            switch (app.state.Current_Keyboard_Layout)
            {
                case 1: //CodexKeyboardLayout.GeorgianKeyboardEng:
                    GeorgianKeyboardEng.Checked = true;
                    break;
                case 2: //CodexKeyboardLayout.GeorgianKeyboardRus:
                    GeorgianKeyboardRus.Checked = true;
                    break;
                case 0: // CodexKeyboardLayout.EnglishKeyboard:
                    EnglishKeyboard.Checked = true;
                    break;
                default: //CodexKeyboardLayout.WindowsDefaultKeyboard:
                    MenuWindowsKeyboard.Checked = true;

                    break;
            }
        }

        private void CodexSearchMenu_Opening(object sender, CancelEventArgs e)
        {
            SetKeyboardLayoutOnCodexMenu();

        }

        /// <summary>
        /// Indexes 0 to 5 follow the menu order, and index 5 is also what DefaultSearchParameters
        /// applies.
        /// </summary>
        private void MenuLastMonth_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(0);
        }

        private void MenuLastTwoMonth_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(1);
        }

        private void MenuLastYear_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(2);
        }

        private void MenuLastTwoYear_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(3);
        }

        private void MenuFrom1995_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(4);
        }

        private void MenuEqualDate_Click(object sender, EventArgs e)
        {
            CGL_Do_DateEqual();
        }

        private void MenuEqualFullDate_Click(object sender, EventArgs e)
        {
            CGL_Do_DataRanges(5);
        }

        public void CGL_Do_DateEqual()
        {
            // One of the two date boxes must have focus, because focus decides which date is the
            // source. Otherwise a message is shown and nothing changes.
            if ((CGL_Date_EditBox1.Focused == false) && (CGL_Date_EditBox2.Focused == false))
            {
                VELROVIKMessageBox.Show(this, $"მიუთითეთ, რომელიმე თარიღი");
                return;
            }

            if (CGL_Date_EditBox2.Focused == true)
            {
                // Only year, month and day are copied, so any time of day on the source is dropped
                // and the target gets midnight of that day.
                app.state.CGL.Selected_Date1 = new DateTime(app.state.CGL.Selected_Date2.Year, app.state.CGL.Selected_Date2.Month, app.state.CGL.Selected_Date2.Day);
            }

            if (CGL_Date_EditBox1.Focused == true)
            {
                app.state.CGL.Selected_Date2 = new DateTime(app.state.CGL.Selected_Date1.Year, app.state.CGL.Selected_Date1.Month, app.state.CGL.Selected_Date1.Day);
            }
            // Both boxes are rewritten from state, including the one whose date did not change.
            CGL_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date1);
            CGL_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date2);
        }

    }
}
