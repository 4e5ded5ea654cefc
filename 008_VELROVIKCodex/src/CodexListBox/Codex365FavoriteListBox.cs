/*
 * Owner-draws a list of favourite documents. FillGrid keeps the full list as DataSource, sorts a
 * copy by display_order into DocumetListDataView, and RedrawItems fills Items with plain indexes
 * into that view. OnMeasureItem and OnDrawItem then look up each row by its index, word-wrap its
 * caption to the client width and draw icon, bold title and caption, painting the current filter
 * text on a highlight background. Filtering replaces the view with a subset, so selection,
 * ActiveRow, the visit event, the display-order helpers and the RTF export all work on the
 * filtered view rather than on DataSource.
 */
using VELROVIK.Codex.Codex365Controls;
using VELROVIK.Windows.Forms.FavoriteListItemViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VELROVIK.Codex.CodexListBox
{
    public class Codex365FavoriteListBox : ListBox
    {
        /// <summary>
        /// Both fonts are created once here and shared by measuring and drawing, so row heights are
        /// computed with the same fonts that are drawn.
        /// </summary>
        private Font _CaptionFont_;
        private Font _TitleFont_;
        /// <summary>
        /// Margins and gaps are in logical 96-DPI pixels and are converted with
        /// LogicalToDeviceUnits wherever they are used.
        /// </summary>
        private int _VerticalTopMargin_ = 4; // vertical Top margin
        private int _VerticalBottomMargin_ = 4; // vertical Bottom margin
        private int _LeftMargin = 6; // this is the left margin of the item
        private int _RightMargin = 12; // this is the right margin on of the item
        private int _DistanceIconAndText = 8;// this is the space of the pictuture an text 
        private int _DistanceTitleAndCaption = 8;
        /// <summary>
        /// Taken from DeviceDpi in the constructor and used only to choose the icon bitmap size.
        /// </summary>
        private int m_DPI = 96;
        /// <summary>
        /// Text that is painted on a highlight background inside captions; Filtering sets it, and
        /// empty or whitespace means no highlight.
        /// </summary>
        private string HighlightedText = "";

        /// <summary>
        /// The rows currently shown, sorted or filtered; ListBox item i always draws row i of this
        /// list.
        /// </summary>
        private List<Codex365FavoriteListBoxItemViewModel> DocumetListDataView;

        /// <summary>
        /// The complete list passed to FillGrid; Filtering always searches this, never the current
        /// view.
        /// </summary>
        private List<Codex365FavoriteListBoxItemViewModel> DataSource;

        /// <summary>
        /// Updated from the current view whenever the selection changes.
        /// </summary>
        public Codex365FavoriteListBoxItemViewModel ActiveRow { get; set; }

        /// <summary>
        /// Created once in the constructor; GetAppSpecificIcon hands out these same instances for
        /// every row.
        /// </summary>
        private Image App_Codex_ICON;
        private Image App_CGL_ICON;
        private Image App_ICG_ICON;

        /// <summary>
        /// Client width captured at refill and again before each draw; captions are wrapped to it
        /// while drawing.
        /// </summary>
        private Int32 LWithSize;

        public event CallCodex365FavoriteListEventHandler DocumentClick;

        /// <summary>
        /// The last filter that produced matches; Filtering compares against it to skip repeated
        /// work.
        /// </summary>
        public string _FilterBy = String.Empty;



        /// <summary>
        /// Turns on double buffering and owner-drawn variable-height rows, sets up fonts and
        /// margins, and loads the three application icons.
        /// </summary>
        public Codex365FavoriteListBox()
        {
            // Set the style for smooth drawing
            this.SetStyle(
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.EnableNotifyMessage, true);

            // Turn off full painting in WM_PAINT and redraw on resize
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, false);
            this.UpdateStyles();


            // Set up the owner-drawing properties
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.IntegralHeight = false; // Mono would cut its height to a whole number of ItemHeight rows
            this.DoubleBuffered = true;

            this._TitleFont_ = new Font("Segoe UI", 10.5f, FontStyle.Bold);
            this._CaptionFont_ = new Font("Segoe UI", 9f);

            // Widening the right margin by the scroll bar width keeps wrapped captions clear of
            // the vertical scroll bar; with a 17-pixel bar the margin becomes 29.
            this._RightMargin += SystemInformation.VerticalScrollBarWidth;
            LWithSize = this.ClientSize.Width;
            m_DPI = this.DeviceDpi;
            // Icons are taken at the DPI in effect during construction and copied into new
            // bitmaps; nothing in this class loads them again when the DPI changes.
            App_Codex_ICON = new Bitmap(Codex365FavoriteListBoxIconsHelper.GetAppIcon(2,m_DPI));
            App_CGL_ICON = new Bitmap(Codex365FavoriteListBoxIconsHelper.GetAppIcon(1, m_DPI));
            App_ICG_ICON = new Bitmap(Codex365FavoriteListBoxIconsHelper.GetAppIcon(0, m_DPI));


        }

        /// <summary>
        /// Releases the fonts and icon bitmaps created in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _TitleFont_?.Dispose();
                _CaptionFont_?.Dispose();
                App_Codex_ICON?.Dispose();
                App_CGL_ICON?.Dispose();
                App_ICG_ICON?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function returns app icon for this listbox
        /// </summary>
        /// <param name="app"></param>
        /// <returns></returns>
        public Image GetAppSpecificIcon(Int32 app)
        {

            if (app == 2) // codex
            {
                return App_Codex_ICON;
            }

            if (app == 1) // cgl
            {
                return App_CGL_ICON;
            }

            if (app == 0) // icg
            {
                return App_ICG_ICON;
            }

            // Any other application id falls back to the Codex icon, so every row has an image for
            // the width and height arithmetic in measuring and drawing.
            return App_Codex_ICON;
        }

        /// <summary>
        /// thos function raises event to main application
        /// to visit source document
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnDocumentClick(Codex365FavoriteListEventArgs e)
        {
            // With no subscriber attached, the visit is dropped without any effect.
            DocumentClick?.Invoke(this, e);
        }

        /// <summary>
        /// Returns true only when a new, non-empty filter matches at least one row and the list has
        /// been refilled; a repeated filter, a cleared filter and a filter with no matches all
        /// return false.
        /// </summary>
        public bool Filtering(string FilterBy)
        {

            if (FilterBy == this._FilterBy)
            {
                // this means the query is the same, not need of redraw

                return false;
            }

            // Clearing restores every DataSource row with the display_order sort that FillGrid
            // applies, and clears _FilterBy and HighlightedText.
            if (FilterBy == "")
            {
                this.DocumetListDataView = this.DataSource.OrderBy(o => o.display_order).ToList();
                this._FilterBy = "";
                HighlightedText = "";
                this.RedrawItems();

                return false;
            }



            // Matching is a case-sensitive Contains on caption or title; e.g. with titles "Tax
            // law" and "Labour code", "law" keeps only the first, while "Law" matches nothing and
            // leaves the view as it is.
            if (this.DataSource.Where(s => s.document_caption.Contains(FilterBy) ||
                                        s.document_title.Contains(FilterBy)).Count() > 0)
            {
                this.DocumetListDataView = this.DataSource.Where(s => s.document_caption.Contains(FilterBy) || s.document_title.Contains(FilterBy)).ToList();
                this._FilterBy = FilterBy;
                HighlightedText = _FilterBy;
                this.RedrawItems();
                return true;
            }
            else
            {
                // With no match the view and _FilterBy stay as they were, and the highlight is set
                // back to the last filter that was applied.
                HighlightedText = _FilterBy;
                return false;
            }



        }


        /// <summary>
        /// Rebuilds Items as the indexes 0 to Count-1 of DocumetListDataView. Measuring and drawing
        /// use only the index, never the stored value, so Items and the view must always have the
        /// same length, and any change to the view has to go through here.
        /// </summary>
        private void RedrawItems()
        {

            this.SuspendLayout();
            this.BeginUpdate();

            this.AllowDrop = true;
            // The width captured here is the wrap width until the next draw reads it again.
            LWithSize = this.ClientSize.Width;
            this.HorizontalExtent = LWithSize;
            this.Enabled = false;
            this.SelectionMode = SelectionMode.One;
            this.DrawMode = DrawMode.OwnerDrawVariable;
            Items.Clear();

            // Each Add makes the owner-drawn ListBox measure that row, so OnMeasureItem runs once
            // for every row during the refill.
            for (int i = 0; i <= DocumetListDataView.Count - 1; i++)
            {
                Items.Add(i);
            }
            ItemHeight = Math.Min(255, Enumerable.Range(0, Items.Count).Select(GetItemHeight).DefaultIfEmpty(ItemHeight).Max()); // the tallest row: Mono pages and scrolls by ItemHeight

            this.Enabled = true;


            // Choosing the first row fires OnSelectedIndexChanged, so after every non-empty refill
            // ActiveRow points at the first visible row.
            if (Items.Count == 0)
            {
                SelectedIndex = -1;
            }
            else
            {
                SelectedIndex = 0;
            }


            this.EndUpdate();
            this.ResumeLayout();
        }


        /// <summary>
        /// This procedure fills listbox with data,
        /// ordered by display order
        /// </summary>
        public void FillGrid(List<Codex365FavoriteListBoxItemViewModel> NewDataSource)
        {
            Items.Clear(); // while the old view stands: Mono measures the selected row again on clearing

            // The caller's list is kept by reference, and later filtering reads from it.
            DataSource = NewDataSource;

            // LINQ orderby is stable: rows with equal display_order keep their incoming order, and
            // orders 3, 1, 2 come out as 1, 2, 3.
            DocumetListDataView = (from o in DataSource
                                  orderby o.display_order
                                  select o).ToList();




            RedrawItems();
            Invalidate();

        }

        /// <summary>
        /// 
        /// This procedure calculates the vertical position and size
        /// for the item based on the font height and zoom level
        /// 
        /// also it defines the space between items which is
        /// determind by font size and current zoom
        /// 
        /// This is a standard windows procedure and does not denend on our project specific settings
        /// 
        /// This procedure works if DrawMode In the ListBox mode is equal to  DrawMode.OwnerDrawVariable;
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {

            // Without a view or with a negative index the row keeps the ListBox default height.
            if (DocumetListDataView == null) return;
            if (DocumetListDataView.Count == 0) return;
            if (e.Index < 0) return;

            Graphics g = e.Graphics;

            // Title and caption are trimmed before measuring, so leading and trailing spaces never
            // take up width.
            string title = DocumetListDataView[e.Index].document_title.Trim();
            string caption = DocumetListDataView[e.Index].document_caption.Trim();

            Int32 app = DocumetListDataView[e.Index].application_id;

            // set icon bitmap

            Image projectImage = GetAppSpecificIcon(app);

            //
            // width of all left - this is the place where title and caption are starting text
            //
            Int32 IconWidth = LogicalToDeviceUnits(_LeftMargin) + projectImage.Width + LogicalToDeviceUnits(_DistanceIconAndText);



            // preare  caption to calcualte lines of text
            char[] delimiter = new char[] { ' ' };
            // Splitting on single spaces turns runs of spaces into empty words, and each of them
            // adds a space when the line is rejoined.
            string[] CaptionOfWorldsInSeparateStrings = caption.Split(delimiter);


            List<String> lst = new List<string>();

            string line = "";

            // Width of the text column: client width minus the icon column and the right margin;
            // e.g. at 96 DPI with a 32-pixel icon, a 17-pixel scroll bar and a 400-pixel client,
            // 400 - (6+32+8) - (12+17) = 325.
            int WidthAvailable = this.ClientSize.Width - (IconWidth) - LogicalToDeviceUnits(_RightMargin);


            // Greedy wrap: a word joins the current line unless the joined text would reach
            // WidthAvailable, in which case the line so far is stored and the word starts the next
            // line; the running line is stored after the last word. Lines keep a leading space
            // from the empty start, and a word wider than the column still gets a line of its own.
            // OnDrawItem repeats this loop, and the two copies must break lines alike or the drawn
            // caption will not fit the measured height.
            for (Int32 i = 0; i < CaptionOfWorldsInSeparateStrings.Length; i++)
            {
                if (TextRenderer.MeasureText(g, line + " " + CaptionOfWorldsInSeparateStrings[i], _CaptionFont_).Width >= WidthAvailable)
                {
                    lst.Add(line);
                    line = CaptionOfWorldsInSeparateStrings[i];
                }
                else
                {
                    line = line + " " + CaptionOfWorldsInSeparateStrings[i];
                    if (i == CaptionOfWorldsInSeparateStrings.Length - 1)
                    {
                        lst.Add(line);
                        line = "";
                    }
                }
            }
            if (line != "") lst.Add(line);


            // all caption lines are calculated
            // defined for each line of text
            // then calculate total hieigh of text object under the image or beside the image


            float FullHeightCaptionLines = 0f;
            foreach (String lin in lst)
            {
                // Each caption line counts its measured height plus 6 logical pixels of spacing.
                FullHeightCaptionLines += TextRenderer.MeasureText(g, lin, _CaptionFont_).Height + LogicalToDeviceUnits(6);
            }

            //
            // calculate height of each of objects to get total height for item
            //
            SizeF TitleSize = g.MeasureString(title, _TitleFont_);

            Int32 TextHeight = (Int32)FullHeightCaptionLines + (Int32)(LogicalToDeviceUnits(_DistanceTitleAndCaption)) + (Int32)TitleSize.Height;
            // The row is as tall as the taller of the text block and the icon, plus 4 pixels above
            // and below; with the 69-pixel text above and a 32-pixel icon the item is 4 + 69 + 4 =
            // 77 pixels.
            Int32 IconHeight = projectImage.Height;

            // measure the height in the imagelist item, to make sure the image will fit vertically
            // result = Height(Top margin + Image height + Bottom margin) 
            e.ItemHeight = LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max(TextHeight, IconHeight) + LogicalToDeviceUnits(_VerticalBottomMargin_);


        }


        private string GetStringForHighlight()
        {
            // Whitespace-only highlight text counts as no highlight.
            if (this.HighlightedText.Trim() == "") return "";

            return HighlightedText;
        }


        private Color GetColorForHighlight()
        {
            // Without a highlight the background is a fixed light grey, RGB(222,225,230);
            // otherwise it is the shared highlight colour.
            if (this.HighlightedText.Trim() == "") return Color.FromArgb(222, 225, 230);


            return Codex365FavoriteListBoxColors.CL_Highliht;
        }


        /// <summary>
        /// Draw the image in the ListBox item
        /// This procedure works if DrawMode In the ListBox mode is equal to DrawMode.OwnerDrawVariable;
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            //if no indexes or ClientSize - exit from the rutine

            // e.Index - this means  number of drawn item in the totla list, it is associated with DocumetListDataView
            // because  Items.Add(I)  they are the same in the Listbox 

            if (DocumetListDataView == null) return;
            if (DocumetListDataView.Count == 0) return;
            if (e.Index < 0) return;

            // this define the current document image and document-id which was index

            Int32 app = DocumetListDataView[e.Index].application_id;

            // Trimmed the same way as in OnMeasureItem, so the measured and drawn text match.
            string title = DocumetListDataView[e.Index].document_title.Trim();
            string caption = DocumetListDataView[e.Index].document_caption.Trim();

            

            Int32 app1 = DocumetListDataView[e.Index].application_id;
            Image projectImage = GetAppSpecificIcon(app1);

            //
            // two scenarios for Draw
            // 1 - the item is selected - grey background
            // 2 - the item is not selected - white background

             if (((int)((e.State)) & 1) == 1)
            {
                // Bit value 1 of DrawItemState is Selected, so selected rows are filled grey and
                // all others white; the fill also erases whatever was drawn in the row before.
                using (SolidBrush selectedBrush = new SolidBrush(Codex365FavoriteListBoxColors.CL_SelectedGrey))
                {
                    e.Graphics.FillRectangle(selectedBrush, e.Bounds); // background color (necis)
                }
            }

            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds); // background color (white)
            }


            Graphics g = e.Graphics;



            // The icon sits at the left margin, level with the top of the title.
            g.DrawImage(projectImage, e.Bounds.X + LogicalToDeviceUnits(_LeftMargin), e.Bounds.Y + LogicalToDeviceUnits(_VerticalTopMargin_)); // image 

            //
            // calculate text object height 
            //
            Int32 _padding_RichTextBox_Height_ = (Int32)g.MeasureString(title, _TitleFont_).Height;

            //
            // draw title object
            //

            using (SolidBrush titleBrush = new SolidBrush(Codex365FavoriteListBoxColors.CL_Title))
            {
                g.DrawString(title, _TitleFont_, titleBrush, e.Bounds.X + LogicalToDeviceUnits(_LeftMargin) + 
                    projectImage.Width + LogicalToDeviceUnits(_DistanceIconAndText), e.Bounds.Y + (Int32)(LogicalToDeviceUnits(_VerticalTopMargin_)));
            }



            //
            // calculate capiton lines and the draw each line
            //

            StringFormat flags = new StringFormat();

            flags.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.FitBlackBox;

            // The wrap width is read again on every draw, so the caption follows the current
            // client width.
            LWithSize = this.ClientSize.Width;


            // preare  caption to calcualte lines of text
            char[] delimiter = new char[] { ' ' };
            string[] CaptionOfWorldsInSeparateStrings = caption.Split(delimiter);


            List<String> lst = new List<string>();

            string line = "";

            int IconWidth = LogicalToDeviceUnits(_LeftMargin) + projectImage.Width + LogicalToDeviceUnits(_DistanceIconAndText);
            
            // Same width formula as OnMeasureItem, so while the width is unchanged since measuring
            // the lines break at the same words.
            int WidthAvailable = LWithSize - (IconWidth) - LogicalToDeviceUnits(_RightMargin);


            // Same greedy wrap as in OnMeasureItem.
            for (Int32 i = 0; i < CaptionOfWorldsInSeparateStrings.Length; i++)
            {
                if (TextRenderer.MeasureText(g, line + " " + CaptionOfWorldsInSeparateStrings[i], _CaptionFont_).Width >= WidthAvailable)
                {
                    lst.Add(line);
                    line = CaptionOfWorldsInSeparateStrings[i];
                }
                else
                {
                    line = line + " " + CaptionOfWorldsInSeparateStrings[i];
                    if (i == CaptionOfWorldsInSeparateStrings.Length - 1)
                    {
                        lst.Add(line);
                        line = "";
                    }
                }
            }
            if (line != "") lst.Add(line);

            float height_onlines = 0f;

            Int32 OffsetForText_Width = e.Bounds.X + LogicalToDeviceUnits(_LeftMargin) + projectImage.Width + LogicalToDeviceUnits(_DistanceIconAndText);

            // The caption block starts below the title height plus the 8-pixel gap between title
            // and caption.
            Int32 OffsetForText_Height = e.Bounds.Y + LogicalToDeviceUnits(_VerticalTopMargin_) + _padding_RichTextBox_Height_ + LogicalToDeviceUnits(_DistanceTitleAndCaption);

            foreach (String lin in lst)
            {
                string CL2 = lin + " ";

                string[] MiddleString = new string[] { GetStringForHighlight() };


                // Splitting on the highlight string leaves the text between matches; e.g. " tax
                // law and law " split on "law" gives " tax ", " and ", " ". Each piece is drawn in
                // caption colour, and one copy of the match is drawn between each pair of pieces
                // on the highlight background.
                string[] split = CL2.Split(MiddleString, StringSplitOptions.None);

                Int32 offset_x = 0;

                for (int i = 0; i < split.Length; i++)
                {
                    TextRenderer.DrawText(g, split[i], _CaptionFont_, 
                        new Point((Int32)(OffsetForText_Width + offset_x),
                        (Int32)(OffsetForText_Height + height_onlines)), Codex365FavoriteListBoxColors.CL_Caption, Color.Transparent, TextFormatFlags.NoPadding);


                    // Pieces are placed left to right by measuring each with NoPadding in a large
                    // box, so the next piece starts exactly where this one ends.
                    offset_x = offset_x + TextRenderer.MeasureText(g, split[i], _CaptionFont_, new Size(10000, 1000), TextFormatFlags.NoPadding).Width;


                    // No match is drawn after the last piece, because Split returns one more piece
                    // than there are matches.
                    if (i != split.Length - 1)
                    {
                        TextRenderer.DrawText(g,GetStringForHighlight(), _CaptionFont_,
                         new Point((Int32)(OffsetForText_Width + offset_x),
                         (Int32)(OffsetForText_Height + height_onlines)), Codex365FavoriteListBoxColors.CL_Caption, GetColorForHighlight(), TextFormatFlags.NoPadding);


                        offset_x = offset_x + TextRenderer.MeasureText(g, GetStringForHighlight(), _CaptionFont_, new Size(10000, 1000), TextFormatFlags.NoPadding).Width;
                    }
                }



                // The next caption line moves down by this line's height plus 4 pixels.
                height_onlines = height_onlines + g.MeasureString(lin, _CaptionFont_).Height + 4.0f;

            }




            //
            // calcualte vertical cordinates of the line for visial separation between items

            float x = e.Bounds.X + LogicalToDeviceUnits(1);
            // A 1-pixel separator is drawn along the bottom edge of every item, inset by one pixel
            // at the left.
            float y = e.Bounds.Y + e.Bounds.Height - LogicalToDeviceUnits(1); // add or subtract 1 for margin
            float width = e.Bounds.Width - LogicalToDeviceUnits(2); // subtract 2 for margin
            float height = y;

            using (Pen linePen = new Pen(Codex365FavoriteListBoxColors.CL_LineGray, LogicalToDeviceUnits(1)))
            {
                e.Graphics.DrawLine(linePen, x, y, width, height);
            }
            flags.Dispose();

        }


        

       

        /// <summary>
        /// Raises DocumentClick for the selected row of the current view and does nothing when no
        /// row is selected; caption and title are passed in the order the EventArgs constructor
        /// expects.
        /// </summary>
        private void DoVisited()
        {
            if (SelectedIndex >= 0)
            {
                this.OnDocumentClick(new Codex365FavoriteListEventArgs(
                                DocumetListDataView[this.SelectedIndex].application_id,
                                DocumetListDataView[this.SelectedIndex].document_id,
                                DocumetListDataView[this.SelectedIndex].document_caption,
                                DocumetListDataView[this.SelectedIndex].document_title,
                                DocumetListDataView[this.SelectedIndex].favorite_id));

            }
        }


        /// <summary>
        /// This procedure responds to MOuse Double CLick
        /// After response, it will raise Visited-Event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {


            DoVisited();

            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// This procedure responds to the Enter key, same VisitCurrent proceduire is called as with double click
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {

            // Enter acts when the key is released, and does the same as a double-click.
            if (e.KeyCode == Keys.Enter)
            {
                DoVisited();
            }

            base.OnKeyUp(e);
        }

        /// <summary>
        /// This function prepares text file in RTF format ready for printing
        /// </summary>
        /// <returns></returns>
        string[] generetelistfile()
        {

            // Array depends on obn amount of documents in the list, so take length as 8 + Documents_Count * 5 + 3
            string[] s = new string[8 + DocumetListDataView.Count * 5 + 3];

            // Header: RTF version 1, ANSI code page 1252, default font 0.
            s[0] = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033";
            s[1] = @"{\fonttbl";
            // Font 0, Sylfaen, is used for the body text; font 1, Arial, appears only on the
            // closing line.
            s[2] = @"{\f0\froman\fprq2\fcharset0 Sylfaen;}";
            s[3] = @"{\f1\fswiss\fcharset0 Arial;}}";
            // Colour table: entry 1 is black and entry 2 is RGB(0,64,128); \cf1 and \cf2 below
            // pick these for captions and titles.
            s[4] = @"{\colortbl;\red0\green0\blue0;\red0\green64\blue128;\red0\green0\blue0;}";
            s[5] = @"{\*\generator Codex R4 6.2015.2015.200;}";
            // Page size in twips with one-inch (1440-twip) margins and a 10-point font (\fs20
            // counts half points), followed by the escaped header text with the number of
            // documents.
            s[6] = @"\deftab720\paperw11906\paperh16837\margl1440\margt1440\margr1440\margb1440\pard\cf1\f0\fs20\lang3079"
                + toRTFString("მოძებნილი დოკუმენტების სია, რაოდენობა =  " + DocumetListDataView.Count.ToString()) + @"\par";
            s[7] = @"\par";


            Int32 counter = 8;
            // Each document in the current view adds its title in colour 2 and its caption in
            // colour 1, separated by paragraph marks.
            for (int ind = 0; ind < DocumetListDataView.Count; ind++)
            {
                s[counter] = @"\cf2\par"; counter++;
                s[counter] = @"\lang3079" + toRTFString(DocumetListDataView[ind].document_title.ToString()) + @"\par"; counter++;
                s[counter] = @"\par"; counter++;
                s[counter] = @"\cf1" + toRTFString(DocumetListDataView[ind].document_caption.ToString()) + @"\par"; counter++;
                s[counter] = @"\par"; counter++;
            }
            counter++;
            s[counter] = @"\tab\cf0\lang1033\f1\par"; counter++;


            // The closing brace ends the group opened by the first line; slots that were never
            // assigned stay null.
            s[counter] = @"}";

            return s;

        }


        /// <summary>
        /// This function prepares special and Georgian symbols to be included in into RTF file
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        string toRTFString(string Str)
        {

            StringBuilder s = new StringBuilder("");

            for (int i = 0; i <= Str.Length - 1; i++)
            {
                if ((int)Str[i] >= 32)
                {
                    if ((int)Str[i] > 255)
                    {
                        s.Append((string.Format("\\u{0}?", unchecked((short)Str[i]))));
                    }
                    else
                    {
                        s.Append((string.Format("\\'{0:x2}", Convert.ToInt16(Str[i]))));
                    }
                }
            }

            return s.ToString();

        }


        /// <summary>
        /// This function copies generated file from string array to system clipboard
        /// 
        /// </summary>
        public void CopyListToClipboard()
        {

            // generate list file to print and copy the result to string
            // then add End Of Line (VBCrLf) to each line
            //

            string[] sss = generetelistfile();
            // All lines are joined into one string with Environment.NewLine; null slots from
            // generetelistfile join as empty lines. The result goes onto the clipboard in RTF
            // format only.
            string ss = "";
            foreach (string l in sss)
            {
                ss = ss + l + Environment.NewLine;
            }

            // set RTF text in to the Clipboard

            Clipboard.SetText(ss, TextDataFormat.Rtf);

        }


        /// <summary>
        /// This procedure saves RTF file, starting the dialog on the Desktop
        /// </summary>
        public void SaveToRTF()
        {

            // define Stream variable
            Stream myStream = null;

            // create open Save File Dialog to define where to save the file and what file name has to have
            //
            SaveFileDialog Save_file_dialog = new SaveFileDialog();

            // default saving file name
            Save_file_dialog.FileName = "DocumentsList";

            // The dialog lists only .rtf files.
            Save_file_dialog.Filter = @"Rich Text Format  (*.rtf)| *.rtf";
            //Title of opening Dialog box
            Save_file_dialog.Title = "Save Document List";


            // Best solution for saving file on Desktop is to use Environment.SpecialFolder.Desktop
            //
            string FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Use Environment.SpecialFolder.Desktop as it is desktop path on this computer
            // This solves the problem of windows 64 saving in Program File X86

            Save_file_dialog.InitialDirectory = FilePath;


            // this check if user really selected somethign
            if (Save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                // get path to selected file
                //
                string path_selected = System.IO.Path.GetDirectoryName(Save_file_dialog.FileName);

                // A trailing backslash is added when missing so that directory and file name can
                // be joined by plain concatenation; a drive root such as C:\ already ends with
                // one.
                if (path_selected[path_selected.Length - 1] != '\\')
                {
                    path_selected = path_selected + '\\';
                }



                // get selected file name without extension
                //
                string file_name_selected = System.IO.Path.GetFileNameWithoutExtension(Save_file_dialog.FileName);

                // The chosen extension is discarded and .rtf appended, so "list.txt" is saved as
                // "list.rtf" and "list.rtf" stays "list.rtf".
                file_name_selected = file_name_selected + ".rtf";


                string path_file_selected = path_selected + file_name_selected;

                // Any failure while opening or writing the file shows a message box instead of
                // throwing.
                try
                {
                    // create writing stream on the defined path and file name
                    myStream = new FileStream(path_file_selected, FileMode.Create);

                    // define stream writer formatting the file
                    StreamWriter writer = new StreamWriter(myStream);
                    string[] templinetoprint = generetelistfile();

                    // populate text file
                    foreach (string line in templinetoprint)
                    {
                        // Unassigned null slots of the array are skipped rather than written as
                        // blank lines.
                        if (line != null) writer.WriteLine(line);
                    }


                    // close writer in order to save util file in memory 
                    writer.Close();

                    // close stream in order to save file on the drive
                    myStream.Close();

                    // inform user that list is saved succesfully
                    MessageBox.Show(this, "სია ჩაწერილია");

                }

                catch
                {
                    // inform user that list could not be saved
                    MessageBox.Show(this, "არ ხერხდება სიის ჩაწერა");
                }
                finally
                {
                    // the file is released also when writing stopped early
                    if (myStream != null)
                    {
                        try { myStream.Dispose(); } catch { }
                    }
                }

            }

        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // ActiveRow is looked up in the current view, so after filtering it is the filtered
            // row at that index.
            if (this.SelectedIndex >= 0) ActiveRow = DocumetListDataView[this.SelectedIndex];
            base.OnSelectedIndexChanged(e);
        }


        /// <summary>
        /// Loads four sample rows covering application ids 2, 1 and 0 with orders 1 to 4 through
        /// the normal FillGrid path; document_id is left at zero.
        /// </summary>
        public void FillTestData()
        {

            Codex365FavoriteListBoxItemViewModel valueOne = new Codex365FavoriteListBoxItemViewModel();
            valueOne.document_title = " 29 სექტემბერი 2021  ცენტრალური საარჩევნო კომისია  განკარგულება N 341";
            valueOne.document_caption = " „მუნიციპალიტეტის წარმომადგენლობითი ორგანოს - საკრებულოსა და თვითმმართველი ქალაქის/თვითმმართველი თემის მერის 2021 წლის 2 ოქტომბრის არჩევნებისათვის საქართველოს ცენტრალური საარჩევნო კომისიის წარმომადგენლების არჩევისა და მათი უფლებამოსილების განსაზღვრის თაობა";
            valueOne.application_id = 2;
            valueOne.folder_id = 1;
            valueOne.display_order = 1;
            valueOne.favorite_id = 1;

            Codex365FavoriteListBoxItemViewModel valueTwo = new Codex365FavoriteListBoxItemViewModel();
            valueTwo.document_title = "26 სექტემბერი 2021  ცენტრალური საარჩევნო კომისია  განკარგულება N 329";
            valueTwo.document_caption = " „მუნიციპალიტეტის წარმომადგენლობითი ორგანოს - საკრებულოსა და  თვითმმართველი ქალაქის/თვითმმართველი თემის მერის 2021 წლის 2 ოქტომბრის  არჩევნებისათვის საქართველოს ცენტრალური საარჩევნო კომისიის წარმომადგენლების არჩევისა და მათი უფლებამოსილების განსაზღვრის თაობ";
            valueTwo.application_id = 2;
            valueTwo.folder_id = 1;
            valueTwo.display_order = 2;
            valueTwo.favorite_id = 2;


            Codex365FavoriteListBoxItemViewModel valueThree = new Codex365FavoriteListBoxItemViewModel();
            valueThree.document_title = "22 ივნისი 2021  პარლამენტი  ორგანული კანონი N 671";
            valueThree.document_caption = " „„მოქალაქეთა პოლიტიკური გაერთიანებების შესახებ“ საქართველოს ორგანულ კანონში ცვლილების შეტანის თაობაზე";
            valueThree.application_id = 1;
            valueThree.folder_id = 1;
            valueThree.display_order = 3;
            valueThree.favorite_id = 3;

            Codex365FavoriteListBoxItemViewModel valueFour = new Codex365FavoriteListBoxItemViewModel();
            valueFour.document_title = "19 მარტი 2021  საერთაშორისო ორგანიზაციები  შეთანხმება ";
            valueFour.document_caption = "საქართველოსა და აზიის ინფრასტრუქტურის საინვესტიციო ბანკს შორის სასესხო შეთანხმებების ცვლილების შეთანხმება";
            valueFour.application_id = 0;
            valueFour.folder_id = 1;
            valueFour.display_order = 4;
            valueFour.favorite_id = 4;

            List<Codex365FavoriteListBoxItemViewModel> new_Data_Source = new List<Codex365FavoriteListBoxItemViewModel>();


            new_Data_Source.Add(valueOne);

            new_Data_Source.Add(valueTwo);

            new_Data_Source.Add(valueThree);

            new_Data_Source.Add(valueFour);

            this.FillGrid(new_Data_Source);

        }


        /// <summary>
        /// Computes the display_order that would move the row at position in the current view up
        /// one place, as the midpoint of the two orders above it. Nothing here stores the value, so
        /// the caller must apply it and refill. E.g. orders 1, 2, 3, 4 and position 3 give (3+2)/2
        /// = 2.5, between the second and third rows.
        /// </summary>
        public float CalcualteNewDisplayOrderUp(int position)
        {

            // With one row its own order comes back unchanged.
            if (DocumetListDataView.Count == 1)
            {

                return DocumetListDataView[0].display_order;

            }

            // With two rows the result is always half the first row's order, whatever the
            // position.
            if (DocumetListDataView.Count == 2)
            {

                return DocumetListDataView[0].display_order / 2;

            }


            // The top row keeps its order.
            if (position == 0)
            {

                return DocumetListDataView[0].display_order;

            }

            // The second row gets half the first row's order, e.g. 1/2 = 0.5, which sorts ahead of
            // it when orders are positive.
            if (position == 1)
            {

                return DocumetListDataView[0].display_order / 2;

            }


            // From the third row on, the midpoint of the rows at position-2 and position-1 is
            // used.
            return (DocumetListDataView[position - 1].display_order + DocumetListDataView[position - 2].display_order) / 2;


        }



        /// <summary>
        /// Mirror of the upward case: the midpoint of the two orders below position. E.g. orders 1,
        /// 2, 3, 4 and position 1 give (3+4)/2 = 3.5, between the third and fourth rows.
        /// </summary>
        public float CalcualteNewDisplayOrderDown(int position)
        {

            if (DocumetListDataView.Count == 1)
            {

                return DocumetListDataView[0].display_order;

            }

            // With two rows the result is always the second row's order plus one, whatever the
            // position.
            if (DocumetListDataView.Count == 2)
            {

                return DocumetListDataView[1].display_order + 1;

            }


            // The second-to-last row moves past the last row by taking the last order plus one,
            // e.g. 4 + 1 = 5.
            if (position == DocumetListDataView.Count-2)
            {

                return DocumetListDataView[position+1].display_order + 1;

            }

            // The last row keeps its order.
            if (position == DocumetListDataView.Count - 1)
            {

                return DocumetListDataView[position].display_order;

            }


            return (DocumetListDataView[position+1].display_order + DocumetListDataView[position + 2].display_order) / 2;


        }





    }

    /// <summary>
    /// This clas will be send to parent application
    /// if user visit source document in the listbox by double click or by
    /// pressing Enter key
    /// </summary>
    public class Codex365FavoriteListEventArgs : System.EventArgs
    {
        /// <summary>
        /// Public fields, filled from the selected row through the five-argument constructor when
        /// DoVisited raises the event.
        /// </summary>
        public Int32 application_id;
        public Int32 document_id;
        public Int32 favorite_id;
        public string capton;
        public string title;

        /// <summary>
        /// Constructor that sets all document values
        /// </summary>
        public Codex365FavoriteListEventArgs(Int32 appid, Int32 docid, string capton, string title, Int32 favorite_id)
        {
            this.application_id = appid;
            this.document_id = docid;
            this.capton = capton;
            this.title = title;
            this.favorite_id = favorite_id;
        }


        /// <summary>
        /// Leaves the ids at zero and the strings null.
        /// </summary>
        public Codex365FavoriteListEventArgs()
        {
        }


    }
}
