/*
 * Draws a Monday-first month grid as a 7×7 table of labels and keeps it in step with a displayed
 * month, a displayed year and an optional selected date. Every property setter and navigation step
 * funnels into InvalidateMonthView, which first rewrites each cell's text and tag for the
 * displayed month and then restyles and refocuses cells from those tags. Clicks, hover, arrow and
 * page keys and the mouse wheel all act on day cells. The Min/Max range only limits the keyboard,
 * wheel and month-stepping moves. The constructor must fill the weekday array before building the
 * grid, because the header row is created from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// The host subscribes to four events; Enter and a double-click both raise onDoubleClicked as
    /// the confirm signal, and Escape raises onCancel.
    /// </summary>
    public class CodexDateTimeControl : UserControl
    {
        private CodexDateTimeLanaguage _language;
        /// <summary>
        /// Seven columns by seven rows: row 0 holds plain Label weekday headers and rows 1–6 hold
        /// 42 LinkLabel day cells. Cells are found by position, so the table must keep this shape.
        /// </summary>
        private TableLayoutPanel   CodexMonthCalendarLayout;        

        /// <summary>
        /// Seven captions in Monday-to-Sunday order; index i is written to header column i,
        /// matching the Monday-first day placement in UpdateMonthViewData.
        /// </summary>
        private String[] Weekdays;

        /// <summary>
        /// Bounds for keyboard, wheel and month-step moves only; a target date earlier than
        /// minDateTime or later than maxDateTime is refused, not clamped. Clicks and the Month,
        /// Year and SelectedDate setters ignore them.
        /// </summary>
        private DateTime minDateTime;
        private DateTime maxDateTime;


        // Mono's LinkLabel draws its text only left-aligned and without Padding (other alignments
        // shift it out of the cell), so there the day numbers are left-aligned.
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        private Font _calendarFont;
        private Color _foreColor;
        private Color _backColor;
        /// <summary>
        /// Hover colours are read only in label_MouseEnter, so changing them takes effect on the
        /// next hover without a redraw.
        /// </summary>
        private Color _higlighBackgrounColor;
        private Color _higlighForegroundColor;
        private Color _selectionBackgroundColor;
        private Color _selectionForegroundColor;
        /// <summary>
        /// Null means nothing is selected; in that state the wheel, PageUp/PageDown and the arrow
        /// keys do nothing.
        /// </summary>
        private DateTime? _selectedDate;
        /// <summary>
        /// The displayed month and year, kept apart from the selection; a selected date outside
        /// them is stored but not marked in the grid.
        /// </summary>
        private CodexMonth _month;
        private Int32 _year;


        /// <summary>
        /// Public delegate fields that back the event accessors declared further down; subscribers
        /// can use either.
        /// </summary>
        public EventHandler onSelectedDateChange;
        public EventHandler onActiveMonthChanged;

        public EventHandler onDoubleClicked;
        public EventHandler onCancel;

        private IContainer components;
      

        /// <summary>
        /// Each Set…WeekDays call replaces the whole array; the header row shows it only after
        /// UpdateMonthViewData runs, usually through InvalidateMonthView.
        /// </summary>
        private void SetEnglishWeekDays ()
        {
            Weekdays = new String[7];
            Weekdays[0] = "Mon";
            Weekdays[1] = "Tue";
            Weekdays[2] = "Wed";
            Weekdays[3] = "Thu";
            Weekdays[4] = "Fri";
            Weekdays[5] = "Sat";
            Weekdays[6] = "Sun";
        }

        private void SetGeorgianWeekDays()
        {
            Weekdays = new String[7];
            Weekdays[0] = "ორშ";
            Weekdays[1] = "სამ";
            Weekdays[2] = "ოთხ";
            Weekdays[3] = "ხუთ";
            Weekdays[4] = "პარ";
            Weekdays[5] = "შაბ";
            Weekdays[6] = "კვრ";
        }

        private void SetRussianWeekDays()
        {
            Weekdays = new String[7];
            Weekdays[0] = "пон";
            Weekdays[1] = "втр";
            Weekdays[2] = "срд";
            Weekdays[3] = "чтв";
            Weekdays[4] = "птн";
            Weekdays[5] = "суб";
            Weekdays[6] = "вос";
        }

        public CodexDateTimeControl()
        {
            InitializeComponent();
            _language = CodexDateTimeLanaguage.English;
            // Must run before CreateMonthView, which reads Weekdays[0..6] to build the header row.
            SetEnglishWeekDays();  
            
            _calendarFont      = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point);
            _foreColor   = Color.Black;
            _backColor   = Color.White;

            _higlighBackgrounColor      = Color.FromArgb(220, 220, 220);
            _higlighForegroundColor     = Color.DarkBlue;
            _selectionBackgroundColor   = Color.FromArgb(0, 120, 212);
            _selectionForegroundColor   = Color.White;
  
            // The first view is January 2020 with no selection, so the first render marks no cell.
            _month  = CodexMonth.January;            
            _year   = 2020;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            _selectedDate = null;

            // CreateMonthView builds the cells once; UpdateMonthViewData then writes the real day
            // numbers and tags for the displayed month.
            CreateMonthView();
            UpdateMonthViewData();            
            
            CodexMonthCalendarLayout.Padding = new Padding(0, 0, 0, 0);
            SuspendLayout();
            Controls.Add(CodexMonthCalendarLayout);
            ResumeLayout(false);
            PerformLayout();

            this.MouseWheel += CodexDateTimeControl_MouseWheel;
            // The range is assigned last; nothing on the constructor path reads it.
            minDateTime = new DateTime(1800, 1, 1);
            maxDateTime = new DateTime(2048, 12, 31);
        }


        /// <summary>
        /// Moves the selection by a signed day count: ±1 for Left/Right and ±7 for Up/Down, i.e.
        /// the same weekday one row away. It acts only when the selected date lies in the displayed
        /// month and year. Setting SelectedDate rebuilds the view and raises onSelectedDateChange
        /// while the old month is still shown; the view then moves to the target's month and is
        /// rebuilt again. Example: 31 January with Right gives 1 February, and the grid switches to
        /// February with day 1 marked.
        /// </summary>
        private void SelectNextDay(Int32 days)
        {
            if (SelectedDate.HasValue == false)
            {
                return;
            }

            if (SelectedDate.Value.Month != (Int32)Month)
            {
                return;
            }

            if (SelectedDate.Value.Year != Year)
            {
                return;
            }
      
            DateTime date = SelectedDate.Value.AddDays(days);

            if (DateTime.Compare(date, maxDateTime) > 0)
            {
                return;
            }

            if (DateTime.Compare(date, minDateTime) < 0)
            {
                return;
            }


            SelectedDate = date;
            _month = (CodexMonth)date.Month;
            _year = date.Year;
            InvalidateMonthView();
            // Raised after every accepted move, even when the month did not change.
            onActiveMonthChanged?.Invoke(this, new EventArgs());      
        }

        /// <summary>
        /// Steps to the same day one month later and shows that month. AddMonths clamps the day, so
        /// 31 January becomes 28 or 29 February. Unlike SelectNextDay it does not require the
        /// selection to be in the displayed month; the view jumps to the target's month.
        /// </summary>
        public void NextMonth()
        {
            if (SelectedDate.HasValue == false)
            {
                return;
            }

            DateTime date = SelectedDate.Value.AddMonths(1);

            // Comparisons include the time of day, so a selection carrying a time can be refused
            // on the last allowed day.
            if (DateTime.Compare(date, maxDateTime) > 0)
            {
                return;
            }

            if (DateTime.Compare(date, minDateTime) < 0)
            {
                return;
            }

            SelectedDate = date;
            _month = (CodexMonth)date.Month;
            _year = date.Year;
            InvalidateMonthView();
            onActiveMonthChanged?.Invoke(this, new EventArgs());

        }

        /// <summary>
        /// Same steps as NextMonth, one month back; 31 March becomes 28 or 29 February.
        /// </summary>
        public void PreviouseMonth()
        {
            if (SelectedDate.HasValue == false)
            {
                return;
            }

            DateTime date = SelectedDate.Value.AddMonths(-1);

            if (DateTime.Compare(date, maxDateTime) > 0)
            {
                return;
            }

            if (DateTime.Compare(date, minDateTime) < 0)
            {
                return;
            }

            SelectedDate = date;
            _month = (CodexMonth)date.Month;
            _year = date.Year;
            InvalidateMonthView();
            onActiveMonthChanged?.Invoke(this, new EventArgs());         
        }

        /// <summary>
        /// A negative Delta, the wheel turned towards the user, shows the previous month; zero or
        /// positive shows the next. Both need a selected date.
        /// </summary>
        private void CodexDateTimeControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (CodexMonthCalendarLayout == null)
            {
                return;
            }
            
            if (e.Delta < 0)
            {
                PreviouseMonth();
            }
            else
            {
                NextMonth();
            }

        }

        /// <summary>
        /// An enum value that matches none of the three branches leaves the previous array in
        /// place.
        /// </summary>
        private void ChangeLanaguage()
        {
            if (_language == CodexDateTimeLanaguage.English)
            {
                SetEnglishWeekDays();
            }

            if (_language == CodexDateTimeLanaguage.Georgian)
            {
                SetGeorgianWeekDays();
            }

            if (_language == CodexDateTimeLanaguage.Russian)
            {
                SetRussianWeekDays();
            }
        }

        /// <summary>
        /// Widest weekday caption in pixels under the calendar font; every column is made exactly
        /// this wide.
        /// </summary>
        private Int32 GetMaxText()
        {
            Int32 maxValue = 0;
            foreach (String week in Weekdays)
            {
                Int32 size = TextRenderer.MeasureText(week, _calendarFont).Width;
                if (size > maxValue)
                {
                    maxValue = size;
                }                
            }

            return maxValue;
        }

        /// <summary>
        /// Widest day number from 10 to 30, since the loop stops before 31. UpdateMonthViewRender
        /// uses it with GetMaxText to centre the numbers in their columns.
        /// </summary>
        private Int32 GetMaxTwoDigitText()
        {
            Int32 maxValue = 0;
            for (Int32 i = 10; i < 31; i++)
            {
                Int32 size = TextRenderer.MeasureText(i.ToString(), _calendarFont).Width;
                if (size > maxValue)
                {
                    maxValue = size;
                }
            }
            return maxValue;
        }


        /// <summary>
        /// Highlights only cells that show a number, carry a tag, are active and are not selected,
        /// so the selected cell keeps its colours under the mouse.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;

            if (label.Text.Trim() == String.Empty)
                return;

            if (label.Tag == null)
                return;

            if (((LabelData)label.Tag).IsActive == false)
            {
                return;
            }

            if (((LabelData)label.Tag).IsSelected == true)
            {
                return;
            }

            label.BackColor = _higlighBackgrounColor;
            label.ForeColor = _higlighForegroundColor;
            label.LinkColor = _higlighForegroundColor;
            label.ActiveLinkColor = _higlighForegroundColor;
        }

        /// <summary>
        /// Clears the selected flag and restores normal colours on every day cell, blank ones
        /// included because they carry a tag too. Header cells are plain Labels and fail the type
        /// test.
        /// </summary>
        private void RemoveSellection ()
        {
            if (CodexMonthCalendarLayout == null)
            {
                return;
            }

            foreach (Control control in CodexMonthCalendarLayout.Controls)
            {
                if (control is LinkLabel)
                {
                    if (((LinkLabel)control).Tag == null)
                        continue;

                    ((LabelData)((LinkLabel)control).Tag).IsSelected = false;
                    ((LinkLabel)control).BackColor = _backColor;
                    (control as LinkLabel).ForeColor = _foreColor;
                    ((LinkLabel)control).LinkColor = _foreColor;
                    ((LinkLabel)control).ActiveLinkColor = _foreColor;
                }
            }
        }


        /// <summary>
        /// Undoes label_MouseEnter: selection colours if the cell is selected, normal colours
        /// otherwise.
        /// </summary>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;

            if (label.Text.Trim() == String.Empty)
            {
                return;
            }

            if (label.Tag != null)
            {
                if (((LabelData)label.Tag).IsSelected == true)
                {
                    label.BackColor = _selectionBackgroundColor;
                    label.ForeColor = _selectionForegroundColor;
                    label.LinkColor = _selectionForegroundColor;
                    label.ActiveLinkColor = _selectionForegroundColor;
                    return;
                }

                label.BackColor = _backColor;
                label.ForeColor = _foreColor;
                label.LinkColor = _foreColor;
                label.ActiveLinkColor = _foreColor;                             
            }           
        }


        /// <summary>
        /// Marks the clicked cell without a rebuild. It clears every cell, styles this one and
        /// writes the date straight into the field, so a click does not raise onSelectedDateChange.
        /// Focus then moves to the cell so arrow keys and Enter reach Labelz_PreviewKeyDown.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            // Blank cells are disabled by the render; this check also rejects them if a click gets
            // through.
            if (label.Text.Trim() == String.Empty)
            {
                return;
            }

            RemoveSellection();

            label.BackColor = _selectionBackgroundColor;
            label.ForeColor = _selectionForegroundColor;
            label.LinkColor = _selectionForegroundColor;
            label.ActiveLinkColor = _selectionForegroundColor;

            ((LabelData)label.Tag).IsSelected = true;
            _selectedDate = ((LabelData)label.Tag).Date;
            label.Focus();
        }


        /// <summary>
        /// Replaces the inherited font with the calendar font. A new value rebuilds the grid and
        /// resizes the columns from fresh text measurements.
        /// </summary>
        [Category("Font"), Description("Calendar View Font")]
        public override Font Font  
        {
            get { return _calendarFont ?? base.Font; }          
            set
            {
                _calendarFont = value;
                InvalidateMonthView();  
            }                
        }
             

        /// <summary>
        /// Kept in a field rather than passed to the base; the render paints it onto the table and
        /// the day cells.
        /// </summary>
        [Category("Colors"), Description("Calendar BackColor")]
        public override Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                InvalidateMonthView();                
            }
        }


        [Category("Colors"), Description("Calendar ForGround")]
        public override Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                InvalidateMonthView();
            }
        }


        /// <summary>
        /// No redraw here; see the hover fields.
        /// </summary>
        [Category("Colors"), Description("Calendar Higligh BackgoundColor")]
        public Color HiglighBackGroundColor
        {
            get { return _higlighBackgrounColor; }
            set { _higlighBackgrounColor = value; }
        }


        [Category("Colors"), Description("Calendar Higligh BackgoundColor")]
        public Color HiglighForegroundColor
        {
            get { return _higlighForegroundColor; }
            set { _higlighForegroundColor = value; }
        }


        [Category("Colors"), Description("Calendar Higligh BackgoundColor")]
        public Color SelectionBackGroundColor
        {
            get { return _selectionBackgroundColor; }
            set
            {
                _selectionBackgroundColor = value;
                InvalidateMonthView();  
            }
        }


        [Category("Colors"), Description("Calendar Higligh BackgoundColor")]
        public Color SelectionForegroundColor
        {
            get { return _selectionForegroundColor; }
            set
            {
                _selectionForegroundColor = value;
                InvalidateMonthView();
            }
        }


        /// <summary>
        /// Swaps the weekday array and rebuilds, which rewrites the header row text.
        /// </summary>
        [Category("Language"), Description("Language")]
        public CodexDateTimeLanaguage Language
        {
            get { return _language; }
            set
            {
                _language = value;
                ChangeLanaguage();
                InvalidateMonthView();
            }
        }


        /// <summary>
        /// No range check; the value is cast to int and passed to DateTime as the month number, so
        /// it must convert to 1–12.
        /// </summary>
        [Category("View"), Description("Caleendar View")]
        public CodexMonth Month
        {
            get { return _month; }
            set
            {
                _month = value;
                InvalidateMonthView();
            }
        }


        [Category("View"), Description("Caleendar View ")]
        public Int32 Year
        {
            get { return _year; }
            set
            {
                // Values of 1800 or less and 3000 or more are silently ignored, so accepted years
                // are 1801 to 2999. This check is separate from MinDateTime and MaxDateTime.
                if (value <= 1800 || value >= 3000)
                {
                    return;
                }
                {
                    _year = value;
                    InvalidateMonthView();
                }
            }
        }

        /// <summary>
        /// Setting the range does not redraw or move an existing selection; it only changes which
        /// later moves are accepted.
        /// </summary>
        [Category("Date Range"), Description("Min Date")]
        public DateTime MinDateTime
        {
            get { return minDateTime; }
            set
            {
                minDateTime = value;
            }
        }

        [Category("Date Range"), Description("Max Date")]
        public DateTime MaxDateTime
        {
            get { return maxDateTime; }
            set
            {
                maxDateTime = value;
            }
        }

        /// <summary>
        /// Unlike a click, assigning here rebuilds the view and raises onSelectedDateChange. A date
        /// outside the displayed month is stored but not marked.
        /// </summary>
        [Category("Selection"), Description("Caleendar View ")]
        public DateTime? SelectedDate
        {
            get { return _selectedDate; }

            set            
            {
                _selectedDate = value;
                InvalidateMonthView();
                onSelectedDateChange?.Invoke(this, new EventArgs());
            }
        }


        /// <summary>
        /// Builds one day cell with hover, click, double-click and key handlers attached. Cells are
        /// reused for every month and never recreated, so each handler is attached once.
        /// </summary>
        private LinkLabel CreateMontLabel(Int32 day)
        {
            LinkLabel label = new LinkLabel();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(0, 0);
            label.TextAlign = IsMono ? System.Drawing.ContentAlignment.MiddleLeft : System.Drawing.ContentAlignment.MiddleRight;
            label.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            label.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;

            label.ActiveLinkColor = _foreColor;
            // The visited colour equals the normal colour, so a clicked link keeps its colour.
            label.VisitedLinkColor = _foreColor;
            label.LinkColor = _foreColor;

            label.Text = day.ToString();
            label.Click += new EventHandler(label_Click);
            label.Margin = new Padding(0, 2, 0, 2);
            label.MouseEnter += new EventHandler(label_MouseEnter);
            label.MouseLeave += new EventHandler(label_MouseLeave);
       
            label.PreviewKeyDown += new PreviewKeyDownEventHandler(Labelz_PreviewKeyDown);
            label.DoubleClick += new EventHandler(Labelz_DoubleClick);

            label.AutoSize = false;
            label.AutoSize = true;

            label.BackColor = _backColor;
            label.ForeColor = _foreColor;
            label.LinkColor = _foreColor;
            label.ActiveLinkColor = _foreColor;


            // CreateMonthView passes 99, which matches no day, so no cell starts selected.
            if (IsSelectDateInCurrentMonthView(day) ==  true)
            {
                label.BackColor = _selectionBackgroundColor;
                label.ForeColor = _selectionForegroundColor;
                label.LinkColor = _selectionForegroundColor;
                label.ActiveLinkColor = _selectionForegroundColor;
            }
          
            return label;
        }
      
        /// <summary>
        /// Passes null as sender, whereas Enter passes this control, so onDoubleClicked handlers
        /// should not depend on sender.
        /// </summary>
        private void Labelz_DoubleClick(object sender, EventArgs e)
        {
            onDoubleClicked?.Invoke(null, e);
        }  
        

        /// <summary>
        /// Attached to each day cell, so these keys work only while a day cell has focus.
        /// </summary>
        private void Labelz_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {          
            if (e.KeyCode == Keys.Right)
            {   
                SelectNextDay(+1);
                return;
            }
            if (e.KeyCode == Keys.Left)
            {
                SelectNextDay(-1);
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                SelectNextDay(+7);
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                SelectNextDay(-7);
                return;
            }
            if (e.KeyCode == Keys.PageDown)
            {
                NextMonth();
                return;
            }
            if (e.KeyCode == Keys.PageUp)
            {
                PreviouseMonth();
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                onDoubleClicked?.Invoke(this, new EventArgs());
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                onCancel?.Invoke(this, new EventArgs());
                return;
            }

            // Unhandled keys go to this control's own OnPreviewKeyDown, not the cell's.
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// A plain Label, not a LinkLabel, so the hover, click and render code that tests for
        /// LinkLabel leaves headers alone.
        /// </summary>
        private Label CreateWeekNameLabel(String caption)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(0, 0);
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            label.Margin = new Padding(0, 0, 0, 0);
             label.Padding = new Padding(0, 0, 0, 0);
            label.Text = caption;    
            label.AutoSize = false;
            label.AutoSize = true;

            label.BackColor = _backColor;
            label.ForeColor = _foreColor;

             return label;
        }


        /// <summary>
        /// Creates the 7×7 table once; later views only rewrite the text and tags of these same
        /// controls.
        /// </summary>
        private void CreateMonthView()
        {
            this.CodexMonthCalendarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.CodexMonthCalendarLayout.SuspendLayout();
            this.SuspendLayout();

            this.CodexMonthCalendarLayout.AutoSize = true;
            this.CodexMonthCalendarLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;         
            this.CodexMonthCalendarLayout.BackColor = System.Drawing.Color.White;
            this.CodexMonthCalendarLayout.ColumnCount = 7;
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexMonthCalendarLayout.RowCount = 7;
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CodexMonthCalendarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());          
            this.CodexMonthCalendarLayout.Size = new System.Drawing.Size(227, 101);
            this.CodexMonthCalendarLayout.Margin = new System.Windows.Forms.Padding(1);            
            this.CodexMonthCalendarLayout.Font = _calendarFont;          
            this.CodexMonthCalendarLayout.Location = new System.Drawing.Point(0, 0);
            this.CodexMonthCalendarLayout.Name = "CodexMonthCalendarLayout";
            this.CodexMonthCalendarLayout.TabIndex = 1;

            for (Int32 count = 0; count < 7; count++)
            {
                // Row 0: weekday captions in column order.
                this.CodexMonthCalendarLayout.Controls.Add(CreateWeekNameLabel(Weekdays[count]), count, 0);
            }

            for (Int32 column = 0; column < 7; column++)
            {
                for (Int32 row = 1; row <= 6; row++)
                {
                     // 42 day cells cover six weeks, the most a Monday-first grid needs: a 31-day
                     // month starting on Sunday has 6 blanks plus 31 days, which is 37 cells.
                     this.CodexMonthCalendarLayout.Controls.Add(CreateMontLabel(99), column, row);
                }
            }

            for (int count = 0; count < this.CodexMonthCalendarLayout.ColumnCount; count++)
            {
                this.CodexMonthCalendarLayout.ColumnStyles[count].SizeType = SizeType.Absolute;
                // Every column gets the same fixed width from the widest caption, so a language
                // with longer captions widens all columns.
                this.CodexMonthCalendarLayout.ColumnStyles[count].Width = GetMaxText();                
            }
            this.CodexMonthCalendarLayout.TabStop = true;
            this.CodexMonthCalendarLayout.TabIndex = 2;

      
            
            this.CodexMonthCalendarLayout.ResumeLayout(false);
            this.CodexMonthCalendarLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// True only when a selection exists and its year, month and day match the displayed year,
        /// the displayed month and the given day.
        /// </summary>
        private bool IsSelectDateInCurrentMonthView (Int32 day)
        {
            if (SelectedDate.HasValue == false)
                return false;

            if (SelectedDate.Value.Month != (Int32)Month)
                return false;

            if (SelectedDate.Value.Year != Year)
                return false;

            if (SelectedDate.Value.Day != day)
                return false;

            return true;
        }

        /// <summary>
        /// Single refresh point used by the setters and by navigation: rewrite cell contents, then
        /// restyle.
        /// </summary>
        private void InvalidateMonthView()
        {
            UpdateMonthViewData();
            UpdateMonthViewRender();
        }

        /// <summary>
        /// Lays out the displayed month. Row 0 gets the weekday captions, then days fill rows 1–6
        /// left to right after the leading blanks. Each day cell is tagged with its date and
        /// whether it is the selected date; blank cells get a tag with both flags false. It ends by
        /// calling UpdateMonthViewRender, which applies colours from those tags.
        /// </summary>
        private void UpdateMonthViewData ()
        {
            if (CodexMonthCalendarLayout == null)
                return;

            CodexMonthCalendarLayout.SuspendLayout();
            SuspendLayout();

            for (Int32 i = 0; i < 7; i++)
            {
                CodexMonthCalendarLayout.GetControlFromPosition(i, 0).Text = Weekdays[i];
                CodexMonthCalendarLayout.GetControlFromPosition(i, 0).Tag = new LabelData(false, false);
            }

            DateTime date = new DateTime(Year, (Int32)Month, 1);
            // DayOfWeek counts Sunday as 0, so Sunday is remapped to 7 to make Monday the first
            // column; start − 1 leading cells are then left blank.
            Int32 start = (Int32)date.DayOfWeek;
            if ((Int32)date.DayOfWeek == 0)
            {
                start = 7;
            }
            Int32 daysInMonth = DateTime.DaysInMonth(Year, (Int32)Month);

            // runningCount counts leading cells until start is reached; labelCount is the next day
            // number to write. Example: a month starting on Wednesday gives start 3, so columns 0
            // and 1 stay blank and day 1 lands in column 2. A Sunday start gives six blanks and
            // day 1 in column 6.
            Int32 runningCount = 1;
            Int32 labelCount = 1;
                        
            for (Int32 i = 1; i <= 6; i++)
            {
                for (Int32 j = 0; j < 7; j++)
                {         
                    // The cast is to Label because header and day cells share that base; rows 1–6
                    // hold LinkLabels.
                    Label label = (Label)CodexMonthCalendarLayout.GetControlFromPosition(j, i);
                    // Each cell is cleared first, so cells filled by a longer previous month
                    // become blank.
                    label.Text = " ";
                    label.Tag = new LabelData(false, false);                   

                    if (runningCount < start)
                    {
                        runningCount++;
                        continue;
                    }
                                      
                    // Cells after the last day stay blank and inactive.
                    if (labelCount > daysInMonth)
                    {                        
                        continue;
                    }

                    label.Text = labelCount.ToString();
                    
                    DateTime date1 = new DateTime(Year, (Int32)Month, labelCount);
                    LabelData data = new LabelData(IsSelectDateInCurrentMonthView(labelCount), true, date1);
                    label.Tag = data;

                    labelCount++;
                }
            }
    
            CodexMonthCalendarLayout.ResumeLayout(false);
            CodexMonthCalendarLayout.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();

            UpdateMonthViewRender();
        }

        /// <summary>
        /// Restyles every day cell from its tag. Each cell first gets normal colours, and the
        /// selected cell then gets selection colours and focus. Active cells are enabled and
        /// padded; inactive ones are disabled so they take no clicks or focus.
        /// </summary>
        private void UpdateMonthViewRender()
        {
            if (CodexMonthCalendarLayout == null)
                return;

            CodexMonthCalendarLayout.SuspendLayout();
            SuspendLayout();
            // Centres day numbers in columns sized to the widest caption. Example: captions up to
            // 30 px and numbers up to 16 px give 7 px on each side; integer division drops one
            // pixel when the difference is odd.
            Int32 padding = (GetMaxText() - GetMaxTwoDigitText()) / 2;


            Int32 focusIndex = -1;

            for (Int32 i = 0; i < CodexMonthCalendarLayout.Controls.Count; i++)
            {
                if (CodexMonthCalendarLayout.Controls[i] is LinkLabel)
                {
                    LinkLabel label = (LinkLabel)CodexMonthCalendarLayout.Controls[i];
                    label.Font = _calendarFont;
                    label.BackColor = _backColor;
                    label.ForeColor = _foreColor;
                    label.LinkColor = _foreColor;
                    label.ActiveLinkColor = _foreColor;

                    if (label.Tag != null)
                    {
                        if (((LabelData)label.Tag).IsSelected == true)
                        {
                            label.BackColor = _selectionBackgroundColor;
                            label.ForeColor = _selectionForegroundColor;
                            label.LinkColor = _selectionForegroundColor;
                            label.ActiveLinkColor = _selectionForegroundColor;
                            // Focusing the selected cell lets arrow keys carry on from it after a
                            // rebuild.
                            label.Focus();
                            focusIndex = i;
                        }
                            
                        if (((LabelData)label.Tag).IsActive == true)
                        {
                            label.Enabled = true;
                            if (!IsMono) label.Padding = new Padding(padding, 0, padding, 0);
                        }
                            
                        if (((LabelData)label.Tag).IsActive == false)
                        {
                            label.Enabled = false;
                        }                       
                    }
                    
                }                
            }

            CodexMonthCalendarLayout.BackColor = _backColor;
            CodexMonthCalendarLayout.ForeColor = _foreColor;
            CodexMonthCalendarLayout.Font = _calendarFont;

            for (Int32 i = 0; i < 7; i++)
            {
                Control header = CodexMonthCalendarLayout.GetControlFromPosition(i, 0);
                header.BackColor = _backColor;
                header.ForeColor = _foreColor;
            }

            for (int count = 0; count < this.CodexMonthCalendarLayout.ColumnCount; count++)
            {
                this.CodexMonthCalendarLayout.ColumnStyles[count].SizeType = SizeType.Absolute;
                this.CodexMonthCalendarLayout.ColumnStyles[count].Width = GetMaxText();
            }

            // Sizes the control to fit the table exactly.
            ClientSize = new System.Drawing.Size(CodexMonthCalendarLayout.Width, CodexMonthCalendarLayout.Height);

            // After all cells are styled, the selected cell is enabled and focused once more.
            if (focusIndex != -1)
            {
                ((LinkLabel)CodexMonthCalendarLayout.Controls[focusIndex]).Enabled = true;
                ((LinkLabel)CodexMonthCalendarLayout.Controls[focusIndex]).Focus();
            }
            CodexMonthCalendarLayout.ResumeLayout(false);
            CodexMonthCalendarLayout.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// These accessors add to and remove from the same delegates that the public fields expose.
        /// </summary>
        public event EventHandler OnSelectedDateChange
        {
            add { onSelectedDateChange += value; }
            remove { onSelectedDateChange -= value; }
        }

        public event EventHandler OnActiveMonthChanged
        {
            add { onActiveMonthChanged += value; }
            remove { onActiveMonthChanged -= value; }
        }

        public event EventHandler OnDoubleClicked
        {
            add { onDoubleClicked += value; }
            remove { onDoubleClicked -= value; }
        }

        public event EventHandler OnCancel
        {
            add { onCancel += value; }
            remove { onCancel -= value; }
        }

        private void CodexDateTimeControl_KeyUp_1(object sender, KeyEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs first in the constructor. The size set here is replaced by the ClientSize that
        /// UpdateMonthViewRender computes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "CodexDateTimeControl";
            this.Size = new System.Drawing.Size(350, 193);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CodexDateTimeControl_KeyUp_1);
            this.ResumeLayout(false);
        }
    }
}
