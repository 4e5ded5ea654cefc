/*
 * Shows a borderless pop-up form that lets the user pick a date from a calendar control, with
 * month and year combo boxes and previous and next buttons that steer which month it shows. The
 * constructor fixes the year range and fills the language strings, and SetLayout then builds the
 * combo items from those strings and sizes every control in device pixels. Selections flow both
 * ways: combo changes set the calendar's Month and Year, and the calendar's month-change event
 * moves the combos back with their handlers detached. OK, Enter and double-click store the date
 * and close; Cancel, Escape, the control's cancel event and losing activation set Canceled and
 * close.
 */
using VELROVIK.Codex.Windows.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    public partial class CodexDateTimePicker : Form
    {
        /// <summary>
        /// Twelve localized month names, index 0 for January; they fill the month combo, set its
        /// measured width and appear in the Today label and in ToString.
        /// </summary>
        string[] MonthNames;
        string Todaystring;
        string Cancelstring;
        string OKstring;
        string PrevTooltip;
        string NextTooltip;
        /// <summary>
        /// First year in the year combo, so a year's list index is year minus startfrom; 1973
        /// normally and 1800 in extended mode.
        /// </summary>
        int startfrom = 1973;
        /// <summary>
        /// Result read by the caller after the form closes; it follows every date change in the
        /// calendar and is set again on OK.
        /// </summary>
        public DateTime selectedDate;
        /// <summary>
        /// True after any cancel path and false after OK, so callers can tell whether selectedDate
        /// was confirmed.
        /// </summary>
        public bool Canceled;
        private bool _extendedMode;
        private CodexDateTimeLanaguage _lanaguage;

        public CodexDateTimePicker(DateTime initialDate, CodexDateTimeLanaguage lanaguage, bool icgMode = false)
        {
            InitializeComponent();

            MonthNames = new string[12];
            startfrom = 1973;
            // Extended mode moves the earliest year from 1973 back to 1800, for both the control's
            // MinDateTime and the year list.
            if (icgMode)
            {
                startfrom = 1800;
            }

            _extendedMode = icgMode;

            codexDateTimeControl1.SelectedDate = initialDate;
            codexDateTimeControl1.MinDateTime = new DateTime(startfrom, 1, 1);
            codexDateTimeControl1.MaxDateTime = new DateTime(2048, 12, 31);
            selectedDate = initialDate;
            Canceled = false;
            // English runs first as a baseline, so MonthNames and every label are filled even if
            // the language matches none of the three branches below.
            LanaguageEnglish();
            if (lanaguage == CodexDateTimeLanaguage.Georgian)
            {
                LanaguageGeorgian();
            }
            if (lanaguage == CodexDateTimeLanaguage.English)
            {
                LanaguageEnglish();
            }
            if (lanaguage == CodexDateTimeLanaguage.Russian)
            {
                LanaguageRussian();
            }
            _lanaguage = lanaguage;

            // SetLayout must follow the language call, because it reads MonthNames and the label
            // strings to fill and measure the combos.
            SetLayout();
        }

        /// <summary>
        /// Reuses the dialog for a new date without rebuilding it; SetLayout refills the combos and
        /// selects the new month and year, keeping the year range chosen at construction.
        /// </summary>
        public void InitializeCurrentDate(DateTime initialDate)
        {
            codexDateTimeControl1.SelectedDate = initialDate;
            selectedDate = initialDate;
            Canceled = false;
            SetLayout();
        }

        void LanaguageGeorgian()
        {

            MonthNames[0] = ("იანვარი");
            MonthNames[1] = ("თებერვალი");
            MonthNames[2] = ("მარტი");
            MonthNames[3] = ("აპრილი");
            MonthNames[4] = ("მაისი");
            MonthNames[5] = ("ივნისი");
            MonthNames[6] = ("ივლისი");
            MonthNames[7] = ("აგვისტო");
            MonthNames[8] = ("სექტემბერი");
            MonthNames[9] = ("ოქტომბერი");
            MonthNames[10] = ("ნოემბერი");
            MonthNames[11] = ("დეკემბერი");
            // The Today label is built once, from the clock at the moment this method runs, with
            // the day, the localized month name and the year.
            DateTime t = DateTime.Now;
            Todaystring = "დღეს: " + t.Day.ToString() + " " +
                MonthNames[t.Month - 1] + " " + t.Year.ToString();
            codexDateTimeControl1.Language = CodexDateTimeLanaguage.Georgian;
            OKstring = "OK";
            Cancelstring = "დახურვა";
            PrevTooltip = "შემდეგი თვე";
            NextTooltip = "წინა თვე";
        }
        void LanaguageEnglish()
        {
            MonthNames[0] = ("January");
            MonthNames[1] = ("February");
            MonthNames[2] = ("March");
            MonthNames[3] = ("April");
            MonthNames[4] = ("May");
            MonthNames[5] = ("June");
            MonthNames[6] = ("July");
            MonthNames[7] = ("August");
            MonthNames[8] = ("September");
            MonthNames[9] = ("October");
            MonthNames[10] = ("November");
            MonthNames[11] = ("December");
            DateTime t = DateTime.Now;
            Todaystring = "Today: " + t.Day.ToString() + " " +
                MonthNames[t.Month - 1] + " " + t.Year.ToString();
            codexDateTimeControl1.Language = CodexDateTimeLanaguage.English;
            OKstring = "OK";
            Cancelstring = "Cancel";
            PrevTooltip = "Next Month";
            NextTooltip = "Previous Month";
        }

        void LanaguageRussian()
        {

            MonthNames[0] = ("Январь");
            MonthNames[1] = ("Февраль");
            MonthNames[2] = ("Март");
            MonthNames[3] = ("Апрель");
            MonthNames[4] = ("Май");
            MonthNames[5] = ("Июнь");
            MonthNames[6] = ("Июль");
            MonthNames[7] = ("Август");
            MonthNames[8] = ("Сентябрь");
            MonthNames[9] = ("Октябрь");
            MonthNames[10] = ("Ноябрь");
            MonthNames[11] = ("Декабрь");
            DateTime t = DateTime.Now;
            Todaystring = "Сегодня: " + t.Day.ToString() + " " +
                MonthNames[t.Month - 1] + " " + t.Year.ToString();
            codexDateTimeControl1.Language = CodexDateTimeLanaguage.Russian;
            OKstring = "OK";
            Cancelstring = "Отмена";

            PrevTooltip = "Следующий месяц ";
            NextTooltip = "Предыдущий месяц ";
        }
        /// <summary>
        /// Widest month name in the form's font, with a space before and two after as room; a fresh
        /// Graphics from the form does the measuring.
        /// </summary>
        int GFX_GetMonthComboWidth()
        {
            int width = 0;
            using (Graphics gfx = this.CreateGraphics())
            {
                foreach (string mn in MonthNames)
                {
                    int m = (int)gfx.MeasureString(" " + mn + "  ", this.Font).Width;
                    if (m > width) width = m;
                }
            }
            return width;
        }

        /// <summary>
        /// A sample four-digit year sets the width, so every year in the list measures the same.
        /// </summary>
        int GFX_GetYEARComboWidth()
        {
            int width;
            using (Graphics gfx = this.CreateGraphics())
            {
                width = (int)gfx.MeasureString(" 2005 ", this.Font).Width;
            }

            return width;
        }

        private void comboBoxMonth_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index below zero means there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                // Draw the rectangle for the item.
                if ((e.State & DrawItemState.Selected) == 0)
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                else
                    e.Graphics.FillRectangle(Brushes.Gainsboro, e.Bounds);
                // The text is drawn 2 logical pixels down, half of the 4 pixels MeasureItem adds,
                // which centres it vertically.
                using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                    e.Graphics.DrawString(comboBoxMonth.Items[e.Index].ToString(),
                        e.Font, textBrush,
                        new Point(e.Bounds.X, e.Bounds.Y + LogicalToDeviceUnits(2)));


            }
        }

        private void comboBoxMonth_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                // Get the size of the string.
                SizeF size = e.Graphics.MeasureString(comboBoxMonth.Items[e.Index].ToString(), this.Font);
                // The month combo is owner-drawn with variable heights, so each row gets its text
                // height plus 4 logical pixels of padding.
                e.ItemHeight = (Int32)(size.Height) + LogicalToDeviceUnits(4); // Set size of item.

            }
        }

        private void comboBoxYear_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                // Draw the rectangle for the item.
                if ((e.State & DrawItemState.Selected) == 0)
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                else
                    e.Graphics.FillRectangle(Brushes.Gainsboro, e.Bounds);
                // The year combo uses a fixed item height of 18 logical pixels set in SetLayout,
                // so no vertical offset is added.
                using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                    e.Graphics.DrawString(comboBoxYear.Items[e.Index].ToString(),
                        e.Font, textBrush,
                        new Point(e.Bounds.X, e.Bounds.Y + 0));


            }
        }

        /// <summary>
        /// These helpers turn sizes in 96-DPI logical pixels into device pixels for the form's
        /// current DPI; at 150% a width of 33 becomes about 50.
        /// </summary>
        Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
            
        }

        Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }

        Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }

        Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }

        /// <summary>
        /// Lays out the header row of left button, month combo, year combo and right button, then
        /// the calendar, the Today button and an OK and Cancel row, and sets the form to fit the
        /// panel.
        /// </summary>
        void SetLayout()
        {
            // Suspending layout keeps the many size and position changes below from relaying the
            // form one at a time.
            this.SuspendLayout();
            
            
            int combomonth, comboyear;

            Button_Left.Size = CodexDPISize(33, 23);
            comboBoxMonth.Size = CodexDPISize(191, 24);
            comboBoxMonth.ItemHeight = LogicalToDeviceUnits(18);
            comboBoxYear.Size = CodexDPISize(82, 24);
            comboBoxYear.ItemHeight = LogicalToDeviceUnits(18);
            Button_Right.Size = CodexDPISize(33, 23);
            comboBoxMonth.IntegralHeight = false;
            comboBoxMonth.Items.Clear();
            foreach (string mn in MonthNames)

                comboBoxMonth.Items.Add(mn);
            comboBoxMonth.MaxDropDownItems = 12;
            // Recomputed from _extendedMode so the list built here always matches the MinDateTime
            // set in the constructor: 76 years from 1973 to 2048, or 249 years from 1800.
            startfrom = 1973;
            if (_extendedMode)
            {
                startfrom = 1800;
            }

            comboBoxYear.IntegralHeight = false;
            comboBoxYear.Items.Clear();
            for (int y = startfrom; y <= 2048; y++)
                comboBoxYear.Items.Add(y);
            comboBoxYear.MaxDropDownItems = 10;

            MainPanel.Top = 0;
            MainPanel.Left = 0;
            Button_Left.Top = 0;
            Button_Left.Left = 0;
            // The arrow buttons take the month combo's height so the whole header row lines up.
            Button_Left.Height = comboBoxMonth.Height;
            Button_Right.Height = comboBoxMonth.Height;
            codexDateTimeControl1.Left = 0;
            codexDateTimeControl1.Top = Button_Left.Top + Button_Left.Height + LogicalToDeviceUnits(4);
            combomonth = GFX_GetMonthComboWidth() + LogicalToDeviceUnits(28); // 28 = arrow button size from dpi 100%
            comboyear = GFX_GetYEARComboWidth() + LogicalToDeviceUnits(28); // 28 = arrow button size from dpi 100%
            Button_Right.Top = 0;
            comboBoxMonth.Top = 0;
            comboBoxYear.Top = 0;
            comboBoxYear.Width = comboyear;
            comboBoxMonth.Left = Button_Left.Left + Button_Left.Width;
            int controlwidth;
            // The header's natural width; with both arrow buttons at 33, a 160 month combo and a
            // 70 year combo it is 296.
            controlwidth = Button_Left.Width + combomonth + comboyear + Button_Right.Width;

            if (codexDateTimeControl1.Width < controlwidth) // 260 
            {
                // When the header is wider, the calendar is centred under it: with a 296 header
                // and a 260 calendar, Left is 18, and the month combo fills what remains, 296 - 33
                // - 33 - 70 = 160.
                codexDateTimeControl1.Left = (controlwidth - codexDateTimeControl1.Width) / 2;
                comboBoxMonth.Width = codexDateTimeControl1.Width + codexDateTimeControl1.Left * 2 - Button_Left.Width - Button_Right.Width - comboyear;
            }
            else
            {
                codexDateTimeControl1.Left = 0;
                comboBoxMonth.Width = codexDateTimeControl1.Width - Button_Left.Width - Button_Right.Width - comboyear;
                // Otherwise the calendar sets the width, the month combo stretches to fill it, and
                // all rows below use the calendar's width.
                controlwidth = codexDateTimeControl1.Width;
            }


            comboBoxYear.Left = comboBoxMonth.Left + comboBoxMonth.Width;
            Button_Right.Left = comboBoxYear.Left + comboBoxYear.Width;
            Button_Today.Height = LogicalToDeviceUnits(27);
            Button_Today.Top = codexDateTimeControl1.Top + codexDateTimeControl1.Height;
            Button_Today.Left = 0;
            Button_Today.Width = controlwidth;
            Button_OK.Left = 0;
            Button_OK.Top = Button_Today.Top + Button_Today.Height;
            Button_Cancel.Top = Button_OK.Top;
            // OK and Cancel share the width in two halves; an odd width such as 261 gives 130 each
            // and leaves one pixel unused.
            Button_OK.Width = controlwidth / 2;
            Button_Cancel.Width = controlwidth / 2;
            Button_Cancel.Left = Button_OK.Width;
            Button_OK.Height = LogicalToDeviceUnits(27);
            Button_Cancel.Height = LogicalToDeviceUnits(27);
            MainPanel.Width = controlwidth;
            MainPanel.Height = Button_OK.Top + Button_OK.Height;
            // The form is one device pixel larger than the panel in each direction (client size:
            // Mono keeps a frame around a borderless form).
            this.ClientSize = new Size(controlwidth + LogicalToDeviceUnits(1), MainPanel.Height + LogicalToDeviceUnits(1));
            codexDateTimeControl1.Month = (CodexMonth)(selectedDate.Month);
            codexDateTimeControl1.Year = selectedDate.Year;
            comboBoxMonth.SelectedIndex = selectedDate.Month - 1;
            // A date before the first listed year would give a negative index, so it is held to 0:
            // 1960 with startfrom 1973 selects 1973, while 2020 gives index 47.
            int idyear = selectedDate.Year - startfrom;
            if (idyear < 0) idyear = 0;
            comboBoxYear.SelectedIndex = idyear;
            Button_Today.Text = Todaystring;
            Button_OK.Text = OKstring;
            Button_Cancel.Text = Cancelstring;
            toolTip1.SetToolTip(Button_Right, PrevTooltip);
            toolTip1.SetToolTip(Button_Left, NextTooltip);
            // Focus goes to the calendar so Escape and Enter reach its KeyUp handler.
            codexDateTimeControl1.Focus();
            this.ResumeLayout();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Canceled = true;
            this.Close();
        }

        private void comboBoxMonth_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Combo index 0 to 11 maps to month 1 to 12, the same numbering used when casting
            // DateTime.Month in SetLayout.
            codexDateTimeControl1.Month = (CodexMonth)(comboBoxMonth.SelectedIndex + 1);


        }

        private void comboBoxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The inverse of the index mapping in SetLayout: index 47 with startfrom 1973 gives
            // 2020.
            codexDateTimeControl1.Year = startfrom + comboBoxYear.SelectedIndex;
        }

        private void Button_Left_Click(object sender, EventArgs e)
        {
            codexDateTimeControl1.PreviouseMonth();
        }

        private void Button_Right_Click(object sender, EventArgs e)
        {
            codexDateTimeControl1.NextMonth();
        }

        /// <summary>
        /// Mirrors the calendar's month and year into the combos; each handler is detached first so
        /// setting SelectedIndex does not write the value back into the calendar while the calendar
        /// is the source of the change.
        /// </summary>
        private void codexDateTimeControl1_OnActiveMonthChanged(object sender, EventArgs e)
        {
            this.comboBoxMonth.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            comboBoxMonth.SelectedIndex = (int)codexDateTimeControl1.Month - 1;
            this.comboBoxMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            this.comboBoxYear.SelectedIndexChanged -= new System.EventHandler(this.comboBoxYear_SelectedIndexChanged);

            comboBoxYear.SelectedIndex = codexDateTimeControl1.Year - startfrom;
            this.comboBoxYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxYear_SelectedIndexChanged);
        }

        private void codexDateTimeControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels and Enter accepts, through the same handlers as the buttons, so
            // Canceled and selectedDate are set the same way.
            if (e.KeyCode == Keys.Escape)
            {
                Button_Cancel_Click(null, null);
            }
            if (e.KeyCode == Keys.Enter)
            {
                Button_OK_Click(null, null);
            }
        }

        /// <summary>
        /// The find pages make this dialog with themselves, before the main window exists: shown
        /// for the first time, Mono maps it under the main window, so it is raised once it shows.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) BeginInvoke(new Action(BringToFront));
        }

        /// <summary>
        /// Formats the current selectedDate as day, localized month name and year separated by
        /// spaces, using whatever language filled MonthNames.
        /// </summary>
        public override string ToString()
        {
            return selectedDate.Day.ToString() + " " +
                MonthNames[selectedDate.Month - 1] + " " + selectedDate.Year.ToString();
        }


        private void Button_OK_Click(object sender, EventArgs e)
        {
            Canceled = false;

            // The confirmed date is copied from the calendar again here rather than trusting the
            // value the change event last stored.
            selectedDate = (DateTime)codexDateTimeControl1.SelectedDate;
            this.Close();
        }

        private void codexDateTimeControl1_OnSelectedDateChange(object sender, EventArgs e)
        {
            selectedDate = (DateTime)codexDateTimeControl1.SelectedDate;
        }

        /// <summary>
        /// Only moves the visible month and year to the current ones; the selected date stays as it
        /// was until the user picks a day.
        /// </summary>
        private void Button_Today_Click(object sender, EventArgs e)
        {

            DateTime dt;
            dt = DateTime.Now;
            codexDateTimeControl1.Month = (CodexMonth)dt.Month;
            codexDateTimeControl1.Year = dt.Year;
        }

        private void codexDateTimeControl1_OnCancel(object sender, EventArgs e)
        {
            Button_Cancel_Click(null, null);
        }

        /// <summary>
        /// Both the control's own double-click event and the standard DoubleClick event accept the
        /// date, as the OK button does.
        /// </summary>
        private void codexDateTimeControl1_OnDoubleClicked(object sender, EventArgs e)
        {
            Button_OK_Click(null, null);
        }

        private void codexDateTimeControl1_DoubleClick(object sender, EventArgs e)
        {
            Button_OK_Click(null, null);
        }

        /// <summary>
        /// Losing activation, such as a click elsewhere, runs the cancel path, so the pop-up closes
        /// with Canceled set to true.
        /// </summary>
        private void CodexDateTimePicker_Deactivate(object sender, EventArgs e)
        {
            Button_Cancel_Click(null, null);

        }
    }
}
