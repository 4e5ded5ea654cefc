/*
 * Owner-draws a ListBox of favourite folder rows. FillGrid sorts the given rows by display_order
 * into FolderListDataView, and RedrawItems fills Items with the plain indices 0..n-1, so every
 * index the base control hands back is looked up in that sorted list. Because DrawMode is
 * OwnerDrawVariable, OnMeasureItem word-wraps each name to set its row height, and OnDrawItem
 * wraps it again the same way to paint it; both work against the client width cached in LWithSize.
 * Selecting a row copies it into ActiveRow. The two CalcualteNewDisplayOrder methods only compute
 * a new display_order and never apply it; re-sorting happens only in FillGrid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using VELROVIK.Codex.Codex365Controls;
using VELROVIK.Windows.Forms.FavoriteListItemViewModel;

namespace VELROVIK.Codex.Codex365Controls
{
    public class Codex365FavoriteFolderList : ListBox
    {
        /// <summary>
        /// Regular weight for unselected rows. _TitleFontBold_ is used for selected rows and for
        /// every wrap measurement, so line breaks do not move when a row is selected.
        /// </summary>
        private Font _TitleFont_;
        private Font _TitleFontBold_;
        /// <summary>
        /// Set by OnSelectedIndexChanged to the sorted row at the selected index before
        /// SelectedIndexChanged is raised. It stays null until a selection happens and keeps its
        /// previous value whenever that method's guards return early.
        /// </summary>
        public Codex365FavoriteFoldersListBoxItemViewModel? ActiveRow { get; set; }

        /// <summary>
        /// Margins and the icon-to-text gap are in logical 96-DPI pixels and are always scaled with
        /// LogicalToDeviceUnits before use.
        /// </summary>
        private int _VerticalTopMargin_ = 4;
        private int _VerticalBottomMargin_ = 4;
        private int _LeftMargin = 6;
        /// <summary>
        /// The constructor adds the vertical scroll bar width to this margin, so wrapped text
        /// leaves room for the bar.
        /// </summary>
        private int _RightMargin = 12;
        private int _DistanceIconAndText = 8;

        /// <summary>
        /// Sorted copy that every item index refers to. It is null until FillGrid runs; only the
        /// measure, draw and selection overrides check for that.
        /// </summary>
        private List<Codex365FavoriteFoldersListBoxItemViewModel> FolderListDataView;
        private List<Codex365FavoriteFoldersListBoxItemViewModel> DataSource;
        /// <summary>
        /// Chosen once in the constructor for the DPI at that moment and shared by every row.
        /// </summary>
        private Image Icon_FolderOpen, Icon_FolderClose;
        int m_DPI = 96;

        /// <summary>
        /// Client width in device pixels that the wrap width is based on. It is captured in the
        /// constructor and refreshed only by RedrawItems, so a resize changes wrapping only after
        /// the next FillGrid.
        /// </summary>
        private int LWithSize;

		public Codex365FavoriteFolderList() : base()
		{    
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.EnableNotifyMessage, true);
            // With ResizeRedraw off, a resize does not by itself repaint the rows.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, false);
            this.UpdateStyles();

            // OwnerDrawVariable makes the base control ask OnMeasureItem for each row's height and
            // OnDrawItem to paint it.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.DoubleBuffered = true;
            this.AllowDrop = false;


            _TitleFont_ = new Font("Segoe UI", 10.5f, FontStyle.Regular);
            _TitleFontBold_ = new Font("Segoe UI", 10.5f, FontStyle.Bold);

            

            _RightMargin += SystemInformation.VerticalScrollBarWidth;
            
            LWithSize = this.ClientSize.Width;

            m_DPI = this.DeviceDpi;
            // new Bitmap makes copies of the shared resource bitmaps chosen for m_DPI, so this
            // control owns its two images.
            this.Icon_FolderOpen = new Bitmap(Codex365FavoriteFolderListBoxIconsHelper.GetFolderOpenIcon(m_DPI));
            this.Icon_FolderClose = new Bitmap(Codex365FavoriteFolderListBoxIconsHelper.GetFolderIcon(m_DPI));
        }


        /// <summary>
        /// Rebuilds Items from FolderListDataView. It must run after that list is set, because the
        /// loop reads its Count; FillGrid is its only caller.
        /// </summary>
        private void RedrawItems()
        {
            this.SuspendLayout();
            // BeginUpdate holds repainting until EndUpdate, so the clear and refill show as one
            // change.
            this.BeginUpdate();

            this.SelectionMode = SelectionMode.One;
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.AllowDrop = true;

            this.LWithSize = this.ClientSize.Width;
            this.HorizontalExtent = LWithSize;

            this.Enabled = false;
            this.Items.Clear();

            // Items holds only the indices 0..n-1 as ints. Adding them makes the base control
            // measure each row again, and the row data is always read from FolderListDataView by
            // that index.
            for (int i = 0; i <= this.FolderListDataView.Count - 1; i++)
            {
                this.Items.Add(i);
            }

            this.Enabled = true;
            if (this.Items.Count > 0)
            {
                // Selecting the first row goes through OnSelectedIndexChanged, which sets
                // ActiveRow to the row with the lowest display_order.
                this.SelectedIndex = 0;
            }

            this.EndUpdate();
            this.ResumeLayout();
            this.Show();
        }

        /// <summary>
        /// Stores the rows, sorts them by display_order ascending into FolderListDataView and
        /// rebuilds the items. OrderBy is stable, so rows with equal display_order keep their input
        /// order. Example: input orders 2, 0, 1 become 0, 1, 2, and item index 1 then means the row
        /// whose order is 1.
        /// </summary>
        public void FillGrid(List<Codex365FavoriteFoldersListBoxItemViewModel> NewDataSource)
        {
            this.Items.Clear(); // while the old view stands: Mono measures the selected row again on clearing
            this.DataSource = NewDataSource;

            this.FolderListDataView = this.DataSource
                                          .OrderBy(o => o.display_order)
                                          .ToList();

            this.RedrawItems();
            this.Invalidate();
        }

        /// <summary>
        /// Returns one of the two bitmaps the control owns rather than a copy, so callers must not
        /// dispose it.
        /// </summary>
        public Image GetFolderSpecificIcon(bool IsOpen)
        {
            if (IsOpen)
            {
                return this.Icon_FolderOpen;
            }
            else
                return this.Icon_FolderClose;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (this.FolderListDataView == null)
                return;
            if (this.FolderListDataView.Count == 0)
                return;
            if (e.Index < 0)
                return;

            Graphics? formGraph = e.Graphics;
            if (formGraph == null)
                return;


            string TitleString = this.FolderListDataView[e.Index].folder_name.Trim();

            var ImageIcon = GetFolderSpecificIcon(false);
            int IconWidth = ImageIcon.Width;
            var IconHeight = ImageIcon.Height;

            // Horizontal space taken by the left margin, the closed-folder icon and the gap; text
            // starts after it.
            var IconSpaceRight = this.LogicalToDeviceUnits(_LeftMargin) + IconWidth + this.LogicalToDeviceUnits(_DistanceIconAndText);

            if (TitleString.Trim() == "")
            {
                TitleString = "(noname)";
            }

            char[] delimiters = { ' ' };
            var allWordsArray = TitleString.Split(delimiters);
            var allLinesList = new List<string>();
            var linestr = "";
            // Available text width. Example at 96 DPI with LWithSize 250, a 24 px icon and a 17 px
            // scroll bar: 250 - (6 + 24 + 8) - (12 + 17) = 183.
            var mesureWitdh = LWithSize - IconSpaceRight - this.LogicalToDeviceUnits(_RightMargin);

            // Greedy wrap: each word is appended with a leading space, and the line closes as soon
            // as its bold width reaches mesureWitdh, so the word that crosses the limit stays on
            // that line. The last word flushes whatever remains. OnDrawItem repeats this exact
            // rule, so both copies must change together.
            for (int i = 0; i < allWordsArray.Length; i++)
            {
                var wordstr = allWordsArray[i];
                linestr = linestr + " " + wordstr;
                var textExtent = TextRenderer.MeasureText(formGraph, linestr, this._TitleFontBold_);

                if (textExtent.Width >= mesureWitdh)
                {
                    allLinesList.Add(linestr);
                    linestr = "";
                }
                else if (i == allWordsArray.Length - 1)
                {
                    allLinesList.Add(linestr);
                    linestr = "";
                }
            }

            float titleHeight = 0;
            foreach (var str in allLinesList)
            {
                // Each line adds its measured height plus 6 logical px; for example, two 19 px
                // lines give 50.
                titleHeight += TextRenderer.MeasureText(formGraph, str, _TitleFontBold_).Height + this.LogicalToDeviceUnits(6);
            }
            int textHeight = (int)titleHeight;


            int imageHeight = ImageIcon.Height;

            // Taller of text and icon, plus both margins. Continuing the example: 4 + max(50, 24)
            // + 4 = 58 at 96 DPI.
            e.ItemHeight = this.LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max(textHeight, imageHeight) + this.LogicalToDeviceUnits(_VerticalBottomMargin_);

        }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
            if (this.FolderListDataView == null)
                return;
            if (this.FolderListDataView.Count == 0)
                return;
            if (e.Index < 0)
                return;

            var formGraph = e.Graphics;
            // Clears the row to white before the icon and text are drawn over it.
            formGraph.FillRectangle(Brushes.White, e.Bounds);


            string TitleString = this.FolderListDataView[e.Index].folder_name.Trim();

            var ImageIcon = GetFolderSpecificIcon(false);
            int IconWidth = ImageIcon.Width;
            int IconHeight = ImageIcon.Height;

            var IconSpaceRight = this.LogicalToDeviceUnits(_LeftMargin) + IconWidth + this.LogicalToDeviceUnits(_DistanceIconAndText);


            Font font;
            // Selected rows get the bold font and the open-folder icon; other rows get the regular
            // font and the closed icon.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                font = _TitleFontBold_;
                ImageIcon = GetFolderSpecificIcon(true);
            }
            else
            {
                font = _TitleFont_;
                ImageIcon = GetFolderSpecificIcon(false);
            }

            formGraph.DrawImage(ImageIcon,
                                e.Bounds.X + this.LogicalToDeviceUnits(_LeftMargin), 
                                e.Bounds.Y + this.LogicalToDeviceUnits(_VerticalTopMargin_));

            if (TitleString.Trim() == "")
            {
                TitleString = "(noname)";
            }

            char[] delimiters = { ' ' };
            var allWordsArray = TitleString.Split(delimiters);
            var allLinesList = new List<string>();
            var linestr = "";
            // The wrap width here uses the icon actually drawn, while OnMeasureItem used the
            // closed icon, so both rules agree only while the two bitmaps share a width.
            var spaceForImageRightMargin = this.LogicalToDeviceUnits(_LeftMargin) + ImageIcon.Width + this.LogicalToDeviceUnits(_DistanceIconAndText);

            var mesureWitdh = LWithSize - spaceForImageRightMargin - this.LogicalToDeviceUnits(_RightMargin);

            for (int i = 0; i < allWordsArray.Length; i++)
            {
                var wordstr = allWordsArray[i];
                linestr = linestr + " " + wordstr;
                // Measures with the bold font even for unselected rows, so the breaks match those
                // OnMeasureItem used for the row height.
                var textExtent = TextRenderer.MeasureText(formGraph, linestr, this._TitleFontBold_);

                if (textExtent.Width >= mesureWitdh)
                {
                    allLinesList.Add(linestr);
                    linestr = "";
                }
                else if (i == allWordsArray.Length - 1)
                {
                    allLinesList.Add(linestr);
                    linestr = "";
                }
            }


            var spaceForImageSize = this.LogicalToDeviceUnits(_LeftMargin) + ImageIcon.Width + this.LogicalToDeviceUnits(_DistanceIconAndText);

            float Vertical_delta = 0.0f;

            var XPosition_screen  = e.Bounds.X + spaceForImageSize;
            var YPosition_screen = e.Bounds.Y + this.LogicalToDeviceUnits(_VerticalTopMargin_);


            foreach (var str in allLinesList)
            {

                var delta = str + " ";
                string[] formatingDelimiters = { "" };
                var DeltaString = delta.Split(formatingDelimiters, StringSplitOptions.None);

                int XX = 0;
                // Draws the line piece by piece, advancing XX by each piece's NoPadding width so
                // the next piece starts where the previous one ended.
                for (int i = 0; i < DeltaString.Length; i++)
                {
                    TextRenderer.DrawText(formGraph, DeltaString[i], font,
                        new Point((int)(XPosition_screen + XX), (int)(YPosition_screen + Vertical_delta)),
                        Codex365FavoriteFolderListBoxColors.CL_FolderName, Color.Transparent, TextFormatFlags.NoPadding);

                    XX += TextRenderer.MeasureText(formGraph, DeltaString[i], font, new Size(10000, 1000), TextFormatFlags.NoPadding).Width;
                }

                // Line advance is the GDI+ MeasureString height plus 4 device px, which is
                // separate from the TextRenderer height plus 6 logical px reserved by
                // OnMeasureItem. A change to spacing here needs a matching change there.
                Vertical_delta += formGraph.MeasureString(str, font).Height + 4;
            }


            // Separator: a 1 px gray line one pixel above the row's bottom edge.
            int lineStartX = e.Bounds.X + this.LogicalToDeviceUnits(1);
            int lineStartY = e.Bounds.Y + e.Bounds.Height - this.LogicalToDeviceUnits(1);
            int lineEndX = e.Bounds.Width - this.LogicalToDeviceUnits(2);
            int lineEndY = lineStartY;

            using (Pen linePen = new Pen(Codex365FavoriteListBoxColors.CL_LineGray, this.LogicalToDeviceUnits(1)))
            {
                e.Graphics.DrawLine(linePen, lineStartX, lineStartY, lineEndX, lineEndY);
            }

        }

        /// <summary>
        /// Maps a position in the sorted view to its folder_id, or returns -1 for a negative or too
        /// large index. FillGrid must have run first. With FillTestData loaded, position 2 gives
        /// folder_id 2.
        /// </summary>
        public int GetFolderIdByPosition(int index)
        {
            if (index >= this.FolderListDataView.Count)
            {
                return -1;
            }

            if (index < 0)
            {
                return -1;
            }

            int id = this.FolderListDataView[index].folder_id;

            return id;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {   
            if (this.FolderListDataView == null)
            {
                return;
            }


            if (this.FolderListDataView.Count == 0)
            {
                return;
            }

            if (this.SelectedIndex < 0 || this.SelectedIndex >= this.FolderListDataView.Count)
            {
                return;
            }

            // ActiveRow is set before base.OnSelectedIndexChanged raises SelectedIndexChanged, so
            // handlers already see the new row. When a guard returns early, the event is not
            // raised at all.
            this.ActiveRow = this.FolderListDataView[(int)this.SelectedIndex];

            base.OnSelectedIndexChanged(e);
        }



        /// <summary>
        /// Returns the display_order that moves the row at position one place up: the midpoint of
        /// the two rows above it, so it sorts between them. Example with orders 0, 1, 2, 3:
        /// position 3 gives (2 + 1) / 2 = 1.5, which sorts after 1 and before 2. Position 0 keeps
        /// the first row's order and position 1 gets that order minus 1, so it sorts first even
        /// when the first order is 0. With two rows, the result is always the first order minus 1.
        /// At least one row is needed.
        /// </summary>
        public float CalcualteNewDisplayOrderUp(int position)
        {
            
            if (this.FolderListDataView.Count == 1) // თუ მხოლოდ ერთი ჩანაწერია
            {
                return this.FolderListDataView[0].display_order;
            }
            else if (this.FolderListDataView.Count == 2) // თუ ორი ჩანაწერია
            {
                return this.FolderListDataView[0].display_order - 1;
            }
            else
            {
                if (position == 0)
                {
                    return this.FolderListDataView[0].display_order;
                }
                else if (position == 1)
                {
                    return this.FolderListDataView[0].display_order - 1;
                }
                else
                    return (this.FolderListDataView[position - 1].display_order + this.FolderListDataView[position - 2].display_order) / 2;
            }

        }

        /// <summary>
        /// Returns the display_order that moves the row at position one place down: the midpoint of
        /// the next two rows. Example with orders 0, 1, 2, 3: position 0 gives (1 + 2) / 2 = 1.5,
        /// sorting between 1 and 2. With two rows, the result is the second order plus 1 whatever
        /// the position. At least one row is needed.
        /// </summary>
        public float CalcualteNewDisplayOrderDown(int position)
        {

            if (this.FolderListDataView.Count == 1) // თუ მხოლოდ ერთი ჩანაწერია
            {
                return this.FolderListDataView[0].display_order;
            }
            else if (this.FolderListDataView.Count == 2) // თუ ორი ჩანაწერია
            {
                return this.FolderListDataView[1].display_order + 1;
            }
            else
            {

                // The second-to-last row gets the last order plus 1, so it sorts after it; the
                // last row keeps its own order.
                if (position == this.FolderListDataView.Count - 2)
                {
                    return (this.FolderListDataView[position + 1].display_order) + 1;
                }
                else if (position == this.FolderListDataView.Count - 1)
                {
                    return this.FolderListDataView[position].display_order;
                }
                else
                    return (this.FolderListDataView[position + 1].display_order + this.FolderListDataView[position + 2].display_order) / 2;
            }
        }




        /// <summary>
        /// Loads four sample rows with folder_id 0..3, display_order 0..3 and parent_folder_id 0
        /// through the normal FillGrid path.
        /// </summary>
        public void FillTestData()
        {
            var FAVORITE = new Codex365FavoriteFoldersListBoxItemViewModel()
            {
                folder_id = 0,
                folder_name = "ფავორიტები",
                display_order = 0.0f,
                parent_folder_id = 0
            };

            var TAX_MATERIALS = new Codex365FavoriteFoldersListBoxItemViewModel()
            {
                folder_id = 1,
                folder_name = "საგადასახადო საკითხები",
                display_order = 1.0f,
                parent_folder_id = 0,
            };

            var INT_MATERIALS = new Codex365FavoriteFoldersListBoxItemViewModel()
            {
                folder_id = 2,
                folder_name = "საერთაშორისო დოკუმენტები",
                display_order = 2.0f,
                parent_folder_id = 0,
            };

            var COURT_INT_MATERIALS = new Codex365FavoriteFoldersListBoxItemViewModel()
            {
                folder_id = 3,
                folder_name = "სასამართლო საკითხები და სხვა საერთაშორისო რამეები",
                display_order = 3.0f,
                parent_folder_id = 0,
            };

            var rows = new List<Codex365FavoriteFoldersListBoxItemViewModel>();

            rows.Add(FAVORITE);
            rows.Add(TAX_MATERIALS);
            rows.Add(INT_MATERIALS);
            rows.Add(COURT_INT_MATERIALS);


            this.FillGrid(rows);
        }

	}
}
