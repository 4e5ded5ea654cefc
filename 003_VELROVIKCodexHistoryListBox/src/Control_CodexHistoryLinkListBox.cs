/*
 * Shows a document's version history as an owner-drawn list and reports which version the user
 * opens. The host sets DataSource and ArchiveState, calls InitializeVarialbles once to load fonts
 * and margins, then calls FillGrid to rebuild DisplayDataSource. MeasureItem and DrawItem both
 * read DisplayDataSource by row index. Each list item is only its own position, so row i always
 * renders DisplayDataSource[i], and row 0 is a marker for the current document. Selecting a row
 * updates Active_Caption and Active_LinkTo, and a double-click or Enter raises DocumentClick with
 * the selected row's HistoryId.
 */
using DalroZa.Codex365DataAccessClient.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex.HistoryListBox
{
    public delegate void CallDocumentHistoryEventHandler(object sender, HistoryListEventArgs e);

    public class CodexHistoryLinkListBox : UserControl
    {
        /// <summary>
        /// Raised by DoVisited with the selected row's HistoryId, which is -255 when the
        /// current-document row is chosen.
        /// </summary>
        public event CallDocumentHistoryEventHandler DocumentClick;

        protected virtual void OnDocumentClick(HistoryListEventArgs e)
        {
            DocumentClick?.Invoke(this, e);
        }

        /// <summary>
        /// Every row whose caption year is before 2005 shows this date plus the archive suffix
        /// instead of its own date.
        /// </summary>
        public DateTime ArchiveState;
        /// <summary>
        /// Both Active fields are refreshed on every selection change, and Active_LinkTo is -255
        /// while the current-document row is selected.
        /// </summary>
        public string Active_Caption;
        public int Active_LinkTo;
        public List<HistoryItemViewModel> DataSource;
        /// <summary>
        /// Rebuilt by FillGrid, and index i matches list row i, so the owner-draw handlers depend
        /// on it staying in step with listBox1.Items.
        /// </summary>
        public List<HistoryItemViewModel> DisplayDataSource;
        public bool InternalMode;

        private Font ItemFont, HistoryFont;
        private int _LeftMargin, _TopMargines, _Distance;
        /// <summary>
        /// Always 0 here, and it is passed to every helper colour lookup.
        /// </summary>
        private int ControlLightDarkMode;
        private int LWithSize;

        private IContainer components;
        public ListBox listBox1;

        public CodexHistoryLinkListBox()
        {
            InitializeComponent();
            ControlLightDarkMode = 0;
        }

        /// <summary>
        /// Must run before FillGrid, because MeasureItem and DrawItem use the fonts and margins set
        /// here, and variable-height items are measured as they are added.
        /// </summary>
        public void InitializeVarialbles()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            UpdateStyles();

            if (this.DataSource == null) this.DataSource = new List<HistoryItemViewModel>();

            ItemFont = Codex365HistoryHelper.Get_ItemFont();
            HistoryFont = Codex365HistoryHelper.Get_HistoryIconFont();
            _LeftMargin = 8;
            _TopMargines = 2;
            _Distance = 2;
            LWithSize = listBox1.ClientSize.Width;
        }

        public void FillGrid()
        {
            SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SuspendLayout();
            listBox1.BeginUpdate();

            LWithSize = listBox1.ClientSize.Width;
            listBox1.HorizontalExtent = LWithSize;
            // The list is disabled during the rebuild and re-enabled only when at least one dated
            // version exists, so an empty history leaves an empty, disabled list.
            listBox1.Enabled = false;
            listBox1.SelectionMode = SelectionMode.One;
            listBox1.Items.Clear();

            if (this.DataSource == null) this.DataSource = new List<HistoryItemViewModel>();


            // Rows without a HistoryId are dropped and the rest are ordered newest first. Captions
            // from 2021, 2015 and 2003 give rows for 2021, 2015, then ArchiveState with the
            // suffix.
            DisplayDataSource = this.DataSource.Where(w => w.HistoryId.HasValue).OrderByDescending(d => d.DateTimeCaption).ToList();

            if (this.DisplayDataSource.Count > 0)
            {
                // The -255 id marks the top row, which is drawn with the current-document caption
                // rather than a date.
                DisplayDataSource.Insert(0, new HistoryItemViewModel { HistoryId = -255 });

                for (int i = 0; i <= this.DisplayDataSource.Count - 1; i++)
                {
                    // Each item is just its index, and the owner-draw handlers look up the row in
                    // DisplayDataSource.
                    listBox1.Items.Add(i);
                }
                listBox1.Enabled = true;
                // Selecting row 0 fires SelectedIndexChanged, so Active_LinkTo becomes -255 right
                // after a fill.
                if (listBox1.Items.Count != 0) listBox1.SelectedIndex = 0;
            }
            listBox1.EndUpdate();
            this.ResumeLayout();
        }

        /// <summary>
        /// Builds the year, the year suffix, the day, then the month name chosen by the switch. For
        /// example, 7 March 2019 gives "2019 წ. 7 " followed by the case 3 name.
        /// </summary>
        public string HistoryListDateTimetoGString(DateTime dt)
        {
            string s = "";
            var DateTimeMonth = dt.Month;
            switch (DateTimeMonth)
            {
                case 1:
                    s = "იანვარი";
                    break;
                case 2:
                    s = "თებერვალი";
                    break;
                case 3:
                    s = "მარტი";
                    break;
                case 4:
                    s = "აპრილი";
                    break;
                case 5:
                    s = "მაისი";
                    break;
                case 6:
                    s = "ივნისი";
                    break;
                case 7:
                    s = "ივლისი";
                    break;
                case 8:
                    s = "აგვისტო";
                    break;
                case 9:
                    s = "სექტემბერი";
                    break;
                case 10:
                    s = "ოქტომბერი";
                    break;
                case 11:
                    s = "ნოემბერი";
                    break;
                case 12:
                    s = "დეკემბერი";
                    break;
            }
            s = dt.Year.ToString() + " წ. " + dt.Day.ToString() + " " + s;
            return s;
        }

        /// <summary>
        /// Height is the top margin plus the measured text height plus the scaled gap. Text 15 px
        /// high at 100% scaling gives 2 + 15 + 2 = 19 px, and at 150% the gap becomes 3, giving 20.
        /// </summary>
        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (this.DisplayDataSource == null) return;

            Graphics graphic = e.Graphics;
            int index = e.Index;
            string str_aValue;

            // Uses the same caption choice as DrawItem, so the measured height fits the text that
            // is drawn.
            if (DisplayDataSource[e.Index].HistoryId == -255)
                str_aValue = HistoryListBoxStringResources.STR_CURRENTDOCUMENT;
            else
            {
                var i = DisplayDataSource[e.Index].DateTimeCaption;

                if (this.DisplayDataSource[e.Index].DateTimeCaption.Year < 2005)
                {
                    str_aValue = HistoryListDateTimetoGString(ArchiveState) + " ან უფრო ძველი";
                }
                else
                {
                    str_aValue = HistoryListDateTimetoGString(DisplayDataSource[e.Index].DateTimeCaption);
                }
            }

            var sizef = graphic.MeasureString(str_aValue, ItemFont);
            e.ItemHeight = _TopMargines + (int)sizef.Height + LogicalToDeviceUnits(_Distance);
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            var index = e.Index;
            if (e.Index < 0) return;

            if (this.DisplayDataSource == null) return;

            string str_aValue;

            if (DisplayDataSource[e.Index].HistoryId == -255)
            {

                str_aValue = HistoryListBoxStringResources.STR_CURRENTDOCUMENT;
            }
            else
            {
                var i = DisplayDataSource[e.Index].DateTimeCaption;

                if (this.DisplayDataSource[e.Index].DateTimeCaption.Year < 2005)
                {
                    str_aValue = HistoryListDateTimetoGString(ArchiveState) + " ან უფრო ძველი";
                }
                else
                {
                    str_aValue = HistoryListDateTimetoGString(DisplayDataSource[e.Index].DateTimeCaption);
                }
            }

            // Selected rows are filled with the selector colour for that index and other rows with
            // the mode background, covering the whole row before the icon and text are drawn.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                using (var selBrush = new SolidBrush(Codex365HistoryHelper.Get_SelectorColor(ControlLightDarkMode, e.Index))) e.Graphics.FillRectangle(selBrush, e.Bounds);
            else
                using (var backBrush = new SolidBrush(Codex365HistoryHelper.Get_BackgroundColor(ControlLightDarkMode))) e.Graphics.FillRectangle(backBrush, e.Bounds);

            Graphics graphics = e.Graphics;
            // The row's icon glyph sits one scaled unit inside the corner. The caption starts
            // after the left margin, the width of the history icon glyph and two more scaled
            // units.
            using (var iconBrush = new SolidBrush(Codex365HistoryHelper.Get_IconColor(ControlLightDarkMode, e.Index)))
                graphics.DrawString(Codex365HistoryHelper.Get_IconCharacter(e.Index), HistoryFont, iconBrush, e.Bounds.X + LogicalToDeviceUnits(1), e.Bounds.Y + LogicalToDeviceUnits(1));
            var sizef = graphics.MeasureString(Codex365HistorySettings.IconHistoryCharacter, HistoryFont);

            int iAccess = DisplayDataSource[e.Index].Access;
            // Text colour depends on the mode, the row index, InternalMode and the row's Access
            // value.
            using (var textBrush = new SolidBrush(Codex365HistoryHelper.Get_TextColor(ControlLightDarkMode, e.Index, InternalMode, iAccess)))
                graphics.DrawString(str_aValue, ItemFont, textBrush, e.Bounds.X + LogicalToDeviceUnits(_LeftMargin) + (int)sizef.Width + LogicalToDeviceUnits(2), e.Bounds.Y + LogicalToDeviceUnits(_TopMargines));
        }

        /// <summary>
        /// Shared by double-click and Enter, it sends the HistoryId of the selected row, including
        /// -255 for the current-document row.
        /// </summary>
        private void DoVisited()
        {
            if (DisplayDataSource == null) return;
            if (listBox1.Items.Count == 0) return;

            var i = DisplayDataSource[listBox1.SelectedIndex].HistoryId.Value;
            OnDocumentClick(new HistoryListEventArgs(DisplayDataSource[listBox1.SelectedIndex].HistoryId.Value));
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            DoVisited();
        }

        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only on release of Enter and leaves other keys to the ListBox.
            if (e.KeyCode == Keys.Enter) DoVisited();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DisplayDataSource == null) return;
            // Ignores -1 while items are cleared, and ignores any index outside DisplayDataSource.
            if (listBox1.SelectedIndex < 0 || listBox1.SelectedIndex >= DisplayDataSource.Count) return;

            Active_Caption = this.DisplayDataSource[listBox1.SelectedIndex].DateTimeCaption.ToString();
            Active_LinkTo = this.DisplayDataSource[listBox1.SelectedIndex].HistoryId.Value;
        }

        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose call, not on
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks one owner-drawn, variable-height ListBox over the whole control and wires its
        /// draw, measure, selection, double-click and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.DrawMode = DrawMode.OwnerDrawVariable;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(477, 310);
            this.listBox1.TabIndex = 2;
            this.listBox1.DrawItem += new DrawItemEventHandler(this.listBox1_DrawItem);
            this.listBox1.DoubleClick += new EventHandler(this.listBox1_DoubleClick);
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MeasureItem += new MeasureItemEventHandler(this.listBox1_MeasureItem);
            this.listBox1.KeyUp += new KeyEventHandler(this.listBox1_KeyUp);
            // 
            // LinkListBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBox1);
            this.Name = "LinkListBox";
            this.Size = new Size(477, 310);
            this.ResumeLayout(false);
        }
    }
}
