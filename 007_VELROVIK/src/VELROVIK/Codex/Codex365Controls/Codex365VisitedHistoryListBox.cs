/*
 * User control that shows rows from a list of view models in an owner-drawn, variably sized list
 * box. The list box holds only integer positions. MeasureItem and DrawItem use each position to
 * index DisplayDataSource and branch on item_type: document rows get an icon plus timestamp and
 * title, other rows a bold date heading. DisplayDataSource must be assigned before positions are
 * added, because measuring runs as items are added. Double-click or Enter on a document row raises
 * DocumentClick, and selection changes collect ids into SelectedRows.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELROVIK.Windows.Forms.LinkListItemViewModel;

namespace VELROVIK.Codex.Codex365Controls
{

    /// <summary>
    /// Signature of DocumentClick handlers; the args carry only the two ids of the activated row.
    /// </summary>
    public delegate void Codex365VisitedHistoryListBoxEventHandler(object sender, Codex365VisitedHistoryListBoxEventArgs e);
    
    /// <summary>
    /// Holds the application_id and document_id copied from the activated row in public, writable
    /// fields.
    /// </summary>
    public class Codex365VisitedHistoryListBoxEventArgs : System.EventArgs
    {
        public int applicationId;
        public int documentId;

        public Codex365VisitedHistoryListBoxEventArgs(int applicationId, int documentId)
          : base()
        {
            this.applicationId = applicationId;
            this.documentId = documentId;
        }
    }

    public partial class Codex365VisitedHistoryListBox : UserControl
    {


        /// <summary>
        /// Vertical padding in logical 96-DPI pixels, converted with LogicalToDeviceUnits at each
        /// use, so 4 becomes 6 at 144 DPI.
        /// </summary>
        int _VerticalTopMargin_ = 4;
        int _VerticalBottomMargin_ = 4;

        /// <summary>
        /// ItemFont measures and draws document rows; GroupFont measures and draws date headings.
        /// </summary>
        private System.Drawing.Font ItemFont;
        private System.Drawing.Font GroupFont;
        private int LWithSize;
        



        /// <summary>
        /// Horizontal spacing in logical pixels; the constructor adds the vertical scroll bar width
        /// to _RightMargin.
        /// </summary>
        int _LeftMargin = 6;
        int _RightMargin = 12;
        int _DistanceIconAndText = 8;

        /// <summary>
        /// DPI taken from DeviceDpi in the constructor and on DPI change, used to choose icon
        /// sizes.
        /// </summary>
        int m_DPI = 96;
        
        /// <summary>
        /// Wraps the inner list box and returns -1 when it is missing. Values at or past the item
        /// count are ignored, so setting 10 on a five-item list changes nothing.
        /// </summary>
        public int SelectedIndex
        {
            get 
            {

                if (listBox1 == null)
                {
                    return -1;
                }

                return listBox1.SelectedIndex;  
            }
            set
            {
                if (listBox1 == null)
                {
                    return;
                }

                if (value >= listBox1.Items.Count)
                {
                   return;
                }

                listBox1.SelectedIndex = value;

            }
        }

        /// <summary>
        /// Ids of document rows gathered by selection changes, created lazily here or on a single
        /// selection.
        /// </summary>
        private List<CodexVisitedHistoryListBoxItemViewModel> SelectedRows;
        /// <summary>
        /// DataSource is the caller's rows, and DisplayDataSource is what gets drawn. Its positions
        /// must match listBox1.Items one to one, or MeasureItem and DrawItem index past its end.
        /// </summary>
        public List<CodexVisitedHistoryListBoxItemViewModel> DataSource;


       

        public List<CodexVisitedHistoryListBoxItemViewModel> DisplayDataSource;

        /// <summary>
        /// Per-instance copies of the icons at the current DPI, replaced when the DPI changes.
        /// </summary>
        private System.Drawing.Image App_Codex_ICON;
        private System.Drawing.Image App_CGL_ICON;
        private System.Drawing.Image App_ICG_ICON;

        /// <summary>
        /// Paints only in WM_PAINT with double buffering. ResizeRedraw is off, so a resize does not
        /// repaint the whole control, which is why ResizeRefresh exists.
        /// </summary>
        public Codex365VisitedHistoryListBox()
        {
            InitializeComponent();
            listBox1.IntegralHeight = false; // Mono would cut its height to a whole number of ItemHeight rows
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, false);
            this.UpdateStyles();


            if (DataSource == null)
            {

                DataSource = new List<CodexVisitedHistoryListBoxItemViewModel>();

            }


            // ItemFont shares this Font object, so document text is measured and drawn in the
            // control's font.
            this.Font = new Font("Segoe UI", 9.25f, System.Drawing.FontStyle.Regular);
            ItemFont = this.Font;
            GroupFont = new System.Drawing.Font("Segoe UI Symbol", 10.25f, System.Drawing.FontStyle.Bold);

            _RightMargin += SystemInformation.VerticalScrollBarWidth;



            LWithSize = listBox1.ClientSize.Width;
            m_DPI = this.DeviceDpi;

            // new Bitmap copies the shared static icons, so this control owns its own instances.
            App_Codex_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_CODEX, m_DPI));
            App_CGL_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_CGL, m_DPI));
            App_ICG_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_ICG, m_DPI));

        }

        /// <summary>
        /// Same id mapping as GetAppIcon but returns the cached per-DPI copies; unknown ids get the
        /// Codex icon.
        /// </summary>
        public System.Drawing.Image GetAppSpecificIcon(int app)
        {
            
            if (app == CodexApplicationEnum.APP_CODEX)
            {
                
                return App_Codex_ICON;

            }

            if (app == CodexApplicationEnum.APP_CGL)
            {
                return App_CGL_ICON; 

            }

            if (app == CodexApplicationEnum.APP_ICG)
            {
                
                return App_ICG_ICON;
            }

            return App_Codex_ICON;

        }

        public event Codex365VisitedHistoryListBoxEventHandler DocumentClick;
        /// <summary>
        /// Raises DocumentClick only when a handler is attached; with none, activation does
        /// nothing.
        /// </summary>
        protected virtual void OnDocumentClick(Codex365VisitedHistoryListBoxEventArgs e)
        {
            if (DocumentClick != null)
            {
                this.DocumentClick(this, e); 
            }
        }


        /// <summary>
        /// Rebuilds the list from DataSource without copying it, so DisplayDataSource refers to the
        /// same list object. Items still holds a fixed count of positions, so rows added to that
        /// list need another rebuild.
        /// </summary>
        public void UpdateListView()
        {

            this.SuspendLayout();

            // BeginUpdate and a disabled box keep the list from repainting or taking input while
            // items are cleared and re-added.
            listBox1.BeginUpdate();
            listBox1.HorizontalExtent = 0;
            listBox1.Enabled = false;
            // OwnerDrawVariable makes the list box ask MeasureItem for each item, letting headings
            // and document rows differ in height.
            listBox1.DrawMode = DrawMode.OwnerDrawVariable;
            listBox1.SelectionMode = SelectionMode.MultiExtended;
            listBox1.Items.Clear();

            listBox1.ScrollAlwaysVisible = true;
            listBox1.HorizontalScrollbar = false;
            LWithSize = listBox1.ClientSize.Width;



            // Must come before the loop, because adding an item triggers MeasureItem, which reads
            // DisplayDataSource at that index.
            DisplayDataSource = DataSource;


            for (int i = 0; i <= DisplayDataSource.Count - 1; i++)
            {
                // Each item is only its position, so three rows give items 0, 1 and 2.
                listBox1.Items.Add(i);
            }

            listBox1.Enabled = true;

            if (listBox1.Items.Count != 0)
            {
                // Preselects the first row when any exist; an empty list keeps no selection.
                listBox1.SelectedIndex = 0;
            }

            listBox1.EndUpdate();
            this.ResumeLayout();
        }





        /// <summary>
        /// Maps 1 to 12 to month names; any other number leaves the result empty.
        /// </summary>
        private string MonthToString(int Month)
        {

            string StrMonth = "";

            switch (Month)
            {
                case 1:
                    StrMonth = "იანვარი";
                    break;
                case 2:
                    StrMonth = "თებერვალი";
                    break;
                case 3:
                    StrMonth = "მარტი";
                    break;
                case 4:
                    StrMonth = "აპრილი";
                    break;
                case 5:
                    StrMonth = "მაისი";
                    break;
                case 6:
                    StrMonth = "ივნისი";
                    break;
                case 7:
                    StrMonth = "ივლისი";
                    break;
                case 8:
                    StrMonth = "აგვისტო";
                    break;
                case 9:
                    StrMonth = "სექტემბერი";
                    break;
                case 10:
                    StrMonth = "ოქტომბერი";
                    break;
                case 11:
                    StrMonth = "ნოემბერი";
                    break;
                case 12:
                    StrMonth = "დეკემბერი";
                    break;

            }

            return StrMonth;
        }
        /// <summary>
        /// Formats two-digit hour and minute, a four-digit year, the month name and an unpadded
        /// day, separated by spaces. Hour 9, minute 5 and day 7 yield "09:05", the year, the month
        /// name and "7".
        /// </summary>
        private string HGDateToString(System.DateTime date)
        {


            return (date.Hour).ToString("00") + ":" + (date.Minute).ToString("00") + " " + (date.Year).ToString("0000") + " " + MonthToString(date.Month) + " " + date.Day.ToString();

        }
        /// <summary>
        /// Heading text of year, month name and day with no time, so every timestamp on one day
        /// gives the same string.
        /// </summary>
        private string HGGroupDateToString(System.DateTime date)
        {


            return date.Year.ToString() + " " + MonthToString(date.Month) + " " + date.Day.ToString();

        }







        /// <summary>
        /// Height is the scaled top margin, plus the taller of the title text and the icon, plus
        /// the scaled bottom margin. At 96 DPI a 24 px icon and 17 px text give 4 + 24 + 4 = 32.
        /// Only the trimmed title is measured, not the timestamp that DrawItem puts before it, and
        /// no width is set.
        /// </summary>
        private void Measure_HistoryItem(MeasureItemEventArgs e)
        {

            int app_id = DisplayDataSource[e.Index].application_id;

            System.Drawing.Image App_Image = this.GetAppSpecificIcon(app_id);

            string TestStr = DisplayDataSource[e.Index].document_title.Trim();



            SizeF MySizeF = e.Graphics.MeasureString(TestStr, ItemFont);
            int AppImageSize = App_Image.Height;

            e.ItemHeight = this.LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max((int)MySizeF.Height, (int)AppImageSize) + this.LogicalToDeviceUnits(_VerticalBottomMargin_);


        }

        /// <summary>
        /// Heading height doubles both margins around the date text, so at 96 DPI a 19 px text
        /// gives 8 + 19 + 8 = 35.
        /// </summary>
        private void Measure_GroupItem(MeasureItemEventArgs e)
        {

            System.Drawing.Graphics g = e.Graphics;


            string GroupDate = HGGroupDateToString(DisplayDataSource[e.Index].group_date);

            System.Drawing.SizeF size = g.MeasureString(GroupDate, GroupFont);


            e.ItemHeight = this.LogicalToDeviceUnits(_VerticalTopMargin_) * 2 + (int)size.Height + this.LogicalToDeviceUnits(_VerticalBottomMargin_) * 2;

        }


        /// <summary>
        /// item_type 0 picks the document layout, and every other value, such as 1, picks the
        /// heading layout, matching listBox1_DrawItem.
        /// </summary>
        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {




            if (DisplayDataSource[e.Index].item_type == 0)
            {
                this.Measure_HistoryItem(e);

            }
            else
            {
                this.Measure_GroupItem(e);

            }

        }



        /// <summary>
        /// Fills the row background, draws the icon at the scaled left and top margins, then the
        /// timestamp and title to its right.
        /// </summary>
        private void DrawItem_HistoryItem(DrawItemEventArgs e)
        {


            if (e.Index < 0){ return; }


            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(Codex365VisitedHistoryListBoxColors.CL_SelectedGrey), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(Codex365VisitedHistoryListBoxColors.CL_BackgroundGray), e.Bounds);
            }



            string HisString = HGDateToString(DisplayDataSource[e.Index].access_timestamp) + " " + DisplayDataSource[e.Index].document_title.Trim();

            int app_id = DisplayDataSource[e.Index].application_id;

            System.Drawing.Image App_Image = this.GetAppSpecificIcon(app_id);
            int IconSize = App_Image.Height;
            int IconWidth = App_Image.Width;

            e.Graphics.DrawImage(App_Image, new System.Drawing.Point(e.Bounds.X + this.LogicalToDeviceUnits(_LeftMargin), e.Bounds.Y + this.LogicalToDeviceUnits(_VerticalTopMargin_)));



            // The text offset adds half the height gap between icon and text to the top margin,
            // whichever is taller. An icon of 24 and text of 17 at 96 DPI give 4 + 3 = 7.
            int TextHeight = (int)e.Graphics.MeasureString(HisString, ItemFont).Height;

            int YOffset = 0;
            if (IconSize > TextHeight)
            {
                YOffset = this.LogicalToDeviceUnits(_VerticalTopMargin_) + (IconSize - TextHeight) / 2;
            }
            else
            {
                YOffset = this.LogicalToDeviceUnits(_VerticalTopMargin_) + (TextHeight - IconSize) / 2;
            }

            // At 96 DPI with a 24 px icon, the text starts 6 + 24 + 8 = 38 px from the row's left
            // edge.
            int XOffset = (_LeftMargin + IconWidth + this.LogicalToDeviceUnits(_DistanceIconAndText));

            e.Graphics.DrawString(HisString, ItemFont, new System.Drawing.SolidBrush(System.Drawing.Color.Black), e.Bounds.X + XOffset, e.Bounds.Y + YOffset);

        }

        /// <summary>
        /// Headings get a white background and the date in GroupFont, inset by twice the left and
        /// top margins: 12 and 8 px at 96 DPI.
        /// </summary>
        private void DrawItem_GroupItem(DrawItemEventArgs e)
        {


            if (e.Index < 0) { return; }

            e.Graphics.FillRectangle(System.Drawing.Brushes.White, e.Bounds);


            e.Graphics.DrawString(HGGroupDateToString(DisplayDataSource[e.Index].group_date), GroupFont, new System.Drawing.SolidBrush(System.Drawing.Color.Black), e.Bounds.X + this.LogicalToDeviceUnits(_LeftMargin * 2), e.Bounds.Y + this.LogicalToDeviceUnits(_VerticalTopMargin_ * 2));


         }

        /// <summary>
        /// DrawItem can be raised with index -1, so returning early avoids indexing
        /// DisplayDataSource with it.
        /// </summary>
        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {

            if (e.Index < 0) { return; }


            if (DisplayDataSource[e.Index].item_type == 0)
            {
                this.DrawItem_HistoryItem(e);
            }
            else
            {
                this.DrawItem_GroupItem(e);
            }


        }

        /// <summary>
        /// Returns the rows selected now, headers included: a shift or ctrl selection raises one
        /// change that records only the lowest selected row, so SelectedRows is rebuilt here.
        /// </summary>
        public List<CodexVisitedHistoryListBoxItemViewModel> GetSelectedItems()
        {

            SelectedRows = listBox1.SelectedIndices.Cast<int>().Select(i => DisplayDataSource[i]).ToList();

            return SelectedRows; 

        }

 

        /// <summary>
        /// Null input becomes an empty list. Both sources get their own list through ToList, so
        /// later additions or removals in the caller's list have no effect here, while the row
        /// objects themselves stay shared.
        /// </summary>
        public void FillData(List<CodexVisitedHistoryListBoxItemViewModel> DataSource)
        {
          

            this.SuspendLayout();

            if (DataSource == null)
            {
                DataSource = new List<CodexVisitedHistoryListBoxItemViewModel>();
            }

            listBox1.Items.Clear(); // while the old rows stand: Mono measures the selected row again on clearing
            this.DataSource = DataSource.ToList();
            this.DisplayDataSource = DataSource.ToList();




            // Positions are added only after DisplayDataSource is set, since each Add raises
            // MeasureItem for that position.
            listBox1.BeginUpdate();
            listBox1.Items.Clear();


            for (int i = 0; i <= this.DisplayDataSource.Count - 1; i++)
            {

                listBox1.Items.Add(i);

            }
            listBox1.ItemHeight = Math.Min(255, Enumerable.Range(0, listBox1.Items.Count).Select(listBox1.GetItemHeight).DefaultIfEmpty(listBox1.ItemHeight).Max()); // the tallest row: Mono pages and scrolls by ItemHeight

            listBox1.Enabled = true;

            if (listBox1.Items.Count != 0)
            {
                listBox1.SelectedIndex = 0;
            }

            // MultiExtended allows shift and ctrl selection, so SelectedRows accumulates rows
            // instead of restarting.
            listBox1.SelectionMode = SelectionMode.MultiExtended;

            listBox1.EndUpdate();

            this.ResumeLayout();
        }

       
        /// <summary>
        /// Builds sample rows: a heading, three document rows, then the same heading and first two
        /// document objects again. As a result, positions 4 to 6 refer to the objects at 0 to 2.
        /// application_id stays 0, so every sample row shows the APP_ICG icon.
        /// </summary>
        public void FillTestData()
        {

           

            List<CodexVisitedHistoryListBoxItemViewModel> Rows = new List<CodexVisitedHistoryListBoxItemViewModel>();

            CodexVisitedHistoryListBoxItemViewModel tRow = new CodexVisitedHistoryListBoxItemViewModel();
            tRow.group_date = DateTime.Now;
            tRow.item_type = 1;
            Rows.Add(tRow);

            CodexVisitedHistoryListBoxItemViewModel tRow1 = new CodexVisitedHistoryListBoxItemViewModel();
            CodexVisitedHistoryListBoxItemViewModel tRow2 = new CodexVisitedHistoryListBoxItemViewModel();
            CodexVisitedHistoryListBoxItemViewModel tRow3 = new CodexVisitedHistoryListBoxItemViewModel();

            tRow1.item_type = 0;
            tRow2.item_type = 0;
            tRow3.item_type = 0;


            tRow1.event_id = 323;
            tRow2.event_id = 324;
            tRow3.event_id = 326;


            tRow1.document_id = 344;
            tRow2.document_id = 344;
            tRow3.document_id = 346;


            tRow1.document_title = "sdsssssssssssssssssssssssssssssssssssssss";
            tRow2.document_title = "bbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbb";
            tRow3.document_title = "eeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee";


            tRow1.access_timestamp = DateTime.Now;
            tRow2.access_timestamp = DateTime.Now;
            tRow3.access_timestamp = DateTime.Now;


            Rows.Add(tRow1);
            Rows.Add(tRow2);
            Rows.Add(tRow3);

            tRow.group_date = DateTime.Now;
            tRow.item_type = 1;
            Rows.Add(tRow);

            Rows.Add(tRow1);
            Rows.Add(tRow2);







            this.DataSource = Rows;
            // DisplayDataSource becomes the same list object as DataSource here, not a copy.
            this.DisplayDataSource = DataSource;

            for (int i = 0; i <= this.DisplayDataSource.Count - 1; i++)
            {

                listBox1.Items.Add(i);

            }

            listBox1.Enabled = true;

            if (listBox1.Items.Count != 0)
            {
                listBox1.SelectedIndex = 0;
            }

            listBox1.SelectionMode = SelectionMode.MultiExtended;

            listBox1.EndUpdate();
        }

        /// <summary>
        /// Raises DocumentClick with the selected row's application and document ids. Nothing
        /// happens when the list is empty, nothing is selected, or the selected row is a heading.
        /// </summary>
        private void DoVisited()
        {


            if (listBox1.Items.Count == 0 || listBox1.SelectedIndex < 0) { return; }

            if (DisplayDataSource[listBox1.SelectedIndex].item_type != 0) { return; }


            int application_id = DisplayDataSource[listBox1.SelectedIndex].application_id;
            int document_id = DisplayDataSource[listBox1.SelectedIndex].document_id;

            this.OnDocumentClick(new Codex365VisitedHistoryListBoxEventArgs(DisplayDataSource[listBox1.SelectedIndex].application_id, DisplayDataSource[listBox1.SelectedIndex].document_id));




           

        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {

            DoVisited();
             
        }

        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {

            // Only Enter activates a row; other keys are left to the list box's own handling.
            if (e.KeyCode == Keys.Return)
            {
                DoVisited();
            }
        }

        /// <summary>
        /// Acts only when SelectedIndex is above 0. With exactly one item selected the record list
        /// restarts, and with more it keeps growing. Only document rows are recorded, as new
        /// objects holding the application, document and event ids but no title or timestamp.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (listBox1.SelectedIndex > 0)
            {

                if (listBox1.SelectedItems.Count == 1)
                {
                    SelectedRows = new List<CodexVisitedHistoryListBoxItemViewModel>();
                }

                if (DisplayDataSource[listBox1.SelectedIndex].item_type == 0)
                {
                    CodexVisitedHistoryListBoxItemViewModel SRow = new CodexVisitedHistoryListBoxItemViewModel();

                    SRow.application_id = DisplayDataSource[listBox1.SelectedIndex].application_id;
                    SRow.document_id = DisplayDataSource[listBox1.SelectedIndex].document_id;
                    SRow.event_id = DisplayDataSource[listBox1.SelectedIndex].event_id;

                    SelectedRows.Add(SRow);
                   
                }

            }
         
        }
        
        /// <summary>
        /// Invalidates the whole control; callers need it after size changes because ResizeRedraw
        /// is off.
        /// </summary>
        public void ResizeRefresh()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Rebuilds the three icon copies for the new DeviceDpi, so moving from 96 to 144 swaps 24
        /// px icons for 32 px ones, then repaints.
        /// </summary>
        private void listBox1_DpiChangedBeforeParent(object sender, EventArgs e)
        {
            m_DPI = this.DeviceDpi;
            App_Codex_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_CODEX, m_DPI));
            App_CGL_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_CGL, m_DPI));
            App_ICG_ICON = new Bitmap(Codex365VisitedHistoryListBoxIconsHelper.GetAppIcon((int)CodexApplicationEnum.APP_ICG, m_DPI));
            this.Invalidate();
        }

     
    }
}
