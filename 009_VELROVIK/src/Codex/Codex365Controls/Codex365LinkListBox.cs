/*
 * Shows a filtered list of related-document links and raises DocumentClick when one is opened.
 * Callers fill DataSource and Visited, set ApplicationMode, and then call UpdateListView. That
 * method filters the rows into DisplayDataSource and adds one list item per row, holding only the
 * row's index. Every measure, draw, select and open handler reads its row back from
 * DisplayDataSource by that index. The internal-mode flag saved by UpdateListView decides which
 * measure and draw pair lays out the rows, and the icon, colour and source tag come from each
 * row's LinkType and AppId compared with ApplicationMode.
 */
using VELROVIK.Windows.Forms.LinkListItemViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365Controls
{
   public partial class Codex365LinkListBox : UserControl
   {
      /// <summary>
      /// Source ids are compared both with each row's AppId and with ApplicationMode. A row from
      /// the same source as ApplicationMode gets no source tag or suffix.
      /// </summary>
      private const int APP_CODEX = 2;
      private const int APP_CGL = 1;
      private const int APP_ICG = 0;
      private const int APP_WEBLINK = 255;


      /// <summary>
      /// Spacing values are in logical pixels. Every use goes through LogicalToDeviceUnits, so they
      /// are used as written at 96 DPI and scale up at higher DPI.
      /// </summary>
      int _VerticalTopMargin_ = 2;
      int _VerticalBottomMargin_ = 3;
      int _LeftMargin = 6;
      int _RightMargin = 12;
      int _TopMargin = 2;
      int _DistanceIconAndText = 8;
      //*************************************************************
      // Fonts
      //*************************************************************
      private Font ItemFont;
      /// <summary>
      /// Used only for the icon glyph strings. Icon widths and heights are measured with this font.
      /// </summary>
      private Font IconFont;
      /// <summary>
      /// Width used to wrap captions. The measure methods and the client-mode draw method set it
      /// again from the control's client width.
      /// </summary>
      private int LWithSize;

      //*************************************************************
      // Application Mode
      //*************************************************************
      public int ApplicationMode = APP_CODEX;
      /// <summary>
      /// Copy of the selected row, replaced on each selection change. It keeps the last row when
      /// the selection becomes -1.
      /// </summary>
      public Codex365LinkListItemViewModel ActiveRow;
      /// <summary>
      /// Full row set supplied by the caller. Every row needs a non-null LinkCaption, because the
      /// filter in UpdateListView trims it.
      /// </summary>
      public List<Codex365LinkListItemViewModel> DataSource;
      /// <summary>
      /// Rows actually shown. List item i is drawn from DisplayDataSource[i], so this list must not
      /// change without another call to UpdateListView.
      /// </summary>
      public List<Codex365LinkListItemViewModel> DisplayDataSource;
      /// <summary>
      /// LinkedTo ids of documents already opened. It must be assigned before rows are drawn,
      /// because both draw methods call Visited.Contains on it.
      /// </summary>
      public List<int> Visited;
      /// <summary>
      /// Chooses the measure and draw pair for all rows. Only UpdateListView sets it.
      /// </summary>
      private bool _internalmode = false;

      /// <summary>
      /// Icon width in device pixels. Client-mode measuring and drawing each set it from the
      /// current row's glyph before placing the caption.
      /// </summary>
      private int _FICON_With;

      //*************************************************************


      public Codex365LinkListBox()
      {

         InitializeComponent();
         // Enable double-buffering globally for this control
         SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
         // Resizing does not force a full repaint of the control. ResizeRefresh invalidates it
         // when called.
         SetStyle(ControlStyles.ResizeRedraw, false);
         UpdateStyles();

         // DataSource has no initializer, so this gives callers an empty list they can add to
         // before the first update.
         if (DataSource == null)
         {
            DataSource = new List<Codex365LinkListItemViewModel>();
         }

         //*************************************************************
         // Store Fonts
         //*************************************************************
         Font = new Font("Segoe UI", 9.25F, FontStyle.Regular);
         // ItemFont and Font are the same object, so the source tag and the captions share one
         // font.
         ItemFont = Font;
         IconFont = new Font("Segoe UI Symbol", 10.25F, FontStyle.Regular);

         // The list box fills the control and ScrollAlwaysVisible keeps its vertical bar inside
         // the client width, so the bar's width is reserved on the right of every caption.
         _RightMargin = _RightMargin + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
         LWithSize = listBox1.ClientSize.Width;
      }

      /// <summary>
      /// Raised by DoVisited on double-click or Enter, after the row's LinkedTo has been added to
      /// Visited.
      /// </summary>
      public event CallDocumentLinkEventHandler DocumentClick;

      protected virtual void OnDocumentClick(CodexLinkList365EventArgs e)
      {
         DocumentClick?.Invoke(this, e);
      }

      /// <summary>
      /// Rebuilds the list from DataSource. Internal mode keeps every row with a non-zero LinkedTo
      /// and a non-blank caption, in DataSource order. Client mode also requires LinkVisible to be
      /// 0 and sorts the rows by DisplayOrder. Example: three valid rows with LinkVisible 0, 1, 0
      /// and DisplayOrder 3, 1, 2 all show in internal mode in the given order. In client mode only
      /// the third and then the first show.
      /// </summary>
      public void UpdateListView(bool internalMode=false)
      {
         // Must be set before any items are added, because each Items.Add raises MeasureItem,
         // which branches on this flag.
         _internalmode = internalMode;

         SuspendLayout();
         // BeginUpdate and disabling the list stop repaints while items are cleared and added.
         listBox1.BeginUpdate();
         listBox1.HorizontalExtent = 0;
         listBox1.Enabled = false;
         listBox1.DrawMode = DrawMode.OwnerDrawVariable;
         // Clearing drops the selection. The selection handler ignores index -1, so ActiveRow
         // keeps its old row until index 0 is selected below.
         listBox1.Items.Clear();
         listBox1.ScrollAlwaysVisible = true;
         // Without a horizontal scroll bar, long captions wrap inside the width that MeasureItem
         // computes.
         listBox1.HorizontalScrollbar = false;
         LWithSize = listBox1.ClientSize.Width;

         DisplayDataSource = DataSource
             .Where(w => w.LinkedTo != 0 && w.LinkCaption.Trim() != "")
             .ToList();

         if (!internalMode)
         {
            DisplayDataSource = DataSource
                .Where(w => w.LinkedTo != 0 && w.LinkCaption.Trim() != "" && w.LinkVisible == 0)
                .OrderBy(d => d.DisplayOrder)
                .ToList();
         }

         for (int I = 0; I <= DisplayDataSource.Count - 1; I++)
         {

            // The item value is just the row index. The handlers use e.Index and SelectedIndex and
            // never read the item value.
            listBox1.Items.Add(I);

         }


         listBox1.Enabled = true;
         if (listBox1.Items.Count != 0)
         {
            // Selecting the first row raises SelectedIndexChanged, which sets ActiveRow to that
            // row.
            listBox1.SelectedIndex = 0;
         }
         listBox1.EndUpdate();
         ResumeLayout();
      }

      /// <summary>
      /// Sets an internal-mode row's height. It uses the FixGramar caption wrapped at the layout
      /// width, compares it with the icon height, and adds the top and bottom margins.
      /// </summary>
      private void Measure_ItemInternalMode(MeasureItemEventArgs e)
      {


         Graphics LG;
         LG = e.Graphics;

         string LCaption = DisplayDataSource[e.Index].LinkCaption.ToString();
         string FixedCaption = CodexLinlkStringUtil.FixGramar(LCaption);
         string LIconStr = GetIcon(DisplayDataSource[e.Index].LinkType,ApplicationMode);

         LWithSize = this.ClientSize.Width;

         RectangleF LayoutRectangle = new Rectangle(LogicalToDeviceUnits(_LeftMargin + 16 + 2), LogicalToDeviceUnits(_TopMargin + 2), LWithSize - LogicalToDeviceUnits(_LeftMargin + 16 + 2) - LogicalToDeviceUnits(_RightMargin), e.ItemHeight);

         StringFormat LStringFormat = new StringFormat();
         LStringFormat.FormatFlags = StringFormatFlags.FitBlackBox;

         SizeF LStringSize = LG.MeasureString(FixedCaption, ItemFont, (int)LayoutRectangle.Width, LStringFormat);
         SizeF LIconSize = LG.MeasureString(LIconStr, IconFont);

         // Example at 96 DPI: a caption that wraps to two 17-pixel lines next to a 19-pixel icon
         // gives 2 + max(34, 19) + 3 = 39.
         e.ItemHeight = LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max((int)LStringSize.Height, (int)LIconSize.Height) + LogicalToDeviceUnits(_VerticalBottomMargin_);
      }

      /// <summary>
      /// Sets a client-mode row's height. Here the caption carries the source suffix from
      /// GetFullLinkTitle and wraps in the column to the right of the icon. The icon width goes
      /// into _FICON_With; client-mode drawing measures its row's icon the same way, so it starts
      /// the caption at the same x.
      /// </summary>
      private void Measure_ItemClientlMode(MeasureItemEventArgs e)
      {


         Graphics LG;
         LG = e.Graphics;
         string LCaption = GetFullLinkTitle(e.Index);

         string LIconStr = GetIcon(DisplayDataSource[e.Index].LinkType,ApplicationMode);

         LWithSize = this.ClientSize.Width;
         SizeF LIconSize = LG.MeasureString(LIconStr, IconFont);

         _FICON_With=(int)LIconSize.Width;


         // Example at 96 DPI with a 14-pixel icon: Left = 6 + 14 + 8 = 28. With a 477-pixel client
         // width and a right margin of 12 plus a 17-pixel scroll bar, captions wrap at 477 - 28 -
         // 29 = 420 pixels.
         int Left = LogicalToDeviceUnits(_LeftMargin) + (_FICON_With) + LogicalToDeviceUnits(_DistanceIconAndText);
         RectangleF LayoutRectangle = new Rectangle(Left, LogicalToDeviceUnits(_TopMargin), LWithSize - Left - LogicalToDeviceUnits(_RightMargin), this.ClientSize.Height);

         StringFormat LStringFormat = new StringFormat();
         LStringFormat.FormatFlags = StringFormatFlags.FitBlackBox;

         int IconMode;
         int ObjectId;

         IconMode = DisplayDataSource[e.Index].LinkType;
         ObjectId= DisplayDataSource[e.Index].LinkedTo;
         // The prefix is always included here, while drawing adds it only for LinkType 1000 and
         // above. The measured height therefore covers the longer of the two forms.
         LCaption="|>"+LCaption;
         SizeF LStringSize = LG.MeasureString(LCaption, ItemFont, (int)LayoutRectangle.Width, LStringFormat);

         LIconSize = LG.MeasureString(LIconStr, IconFont);

         e.ItemHeight = LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max((int)LStringSize.Height, (int)LIconSize.Height) + LogicalToDeviceUnits(_VerticalBottomMargin_);

      }

      /// <summary>
      /// Dispatches on the mode saved by UpdateListView. The draw handler branches on the same
      /// flag, so each row is measured and drawn with the same layout.
      /// </summary>
      private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
      {
         if (_internalmode)
         {

            Measure_ItemInternalMode(e);
            return;
         }

         Measure_ItemClientlMode(e);

      }



      /// <summary>
      /// Maps LinkType to an icon glyph. The first table applies to every source, and when App is
      /// APP_CGL a second table replaces its result. So type 0 gives IC_BulletBall under APP_CODEX
      /// and IC_Change under APP_CGL. Types not listed fall back to IC_Change in both tables.
      /// </summary>
      private string GetIcon(int linkType, int App)
      {
         string Ret = ">";

       

         switch (linkType)
         {
            case 0:
               Ret = Codex365LinkListBoxIcons.IC_BulletBall;
               break;
            case 1:
               Ret = Codex365LinkListBoxIcons.IC_Change;
               break;
            case 3:
               Ret = Codex365LinkListBoxIcons.IC_Canceled;
               break;
            case 4:
               Ret = Codex365LinkListBoxIcons.IC_ConfiiedAndOriginal;
               break;
            case 5:
               Ret = Codex365LinkListBoxIcons.IC_ConfiiedAndOriginal;
               break;
            case 1000:
               Ret = Codex365LinkListBoxIcons.IC_BulletBall;
               break;
            case 1001:
               Ret = Codex365LinkListBoxIcons.IC_ChangeTransited;
               break;
            case 1003:
               Ret = Codex365LinkListBoxIcons.IC_Canceled;
               break;
            case 255:
               Ret = Codex365LinkListBoxIcons.IC_Globe;
               break;
            default:
               Ret = Codex365LinkListBoxIcons.IC_Change;
               break;
         } // finish switch

         // Only this table lists types 2 and 1024. Other sources get IC_Change for them through
         // the first table's default.
         if (App == APP_CGL)
         {

            switch (linkType)
            {
               case 0:
                  Ret = Codex365LinkListBoxIcons.IC_Change;
                  break;
               case 1:
                  Ret = Codex365LinkListBoxIcons.IC_Canceled;
                  break;
               case 3:
                  Ret = Codex365LinkListBoxIcons.IC_ConfiiedAndOriginal;
                  break;
               case 2:
                  Ret = Codex365LinkListBoxIcons.IC_ConfiiedAndOriginal;
                  break;
               case 1000:
                  Ret = Codex365LinkListBoxIcons.IC_ChangeTransited;
                  break;
               case 1001:
                  Ret = Codex365LinkListBoxIcons.IC_Canceled;
                  break;
               case 1003:
                  Ret = Codex365LinkListBoxIcons.IC_Change;
                  break;
               case 1024:
                  Ret = Codex365LinkListBoxIcons.IC_Globe;
                  break;
               case 255:
                  Ret = Codex365LinkListBoxIcons.IC_Globe;
                  break;
               default:
                  Ret = Codex365LinkListBoxIcons.IC_Change;
                  break;
            } // finish switch           
         }

         return Ret;
      }

      /// <summary>
      /// Picks the icon and caption colour from four tables. The table depends on whether App is
      /// APP_CGL and whether the row's LinkedTo is in Visited. Unknown types are black when
      /// unvisited and purple when visited. Example: for other sources type 3 is CL_Link_Canceled
      /// unvisited and Brown visited, but under APP_CGL it is CL_Green unvisited and Purple
      /// visited.
      /// </summary>
      private Color GetIconColor(int linkType, int App, bool Visited)
      {
         Color Ret = System.Drawing.Color.Black;
         if (App != APP_CGL)
         {
            if (!Visited)
            {
               // Types 100 and 200 appear only in this table and are green. Type 1024 is blue when
               // unvisited, under either source.
               switch (linkType)
               {
                  case 0:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 1:
                     Ret = Codex365LinkListBoxColors.CL_Link_Change;
                     break;
                  case 3:
                     Ret = Codex365LinkListBoxColors.CL_Link_Canceled;
                     break;
                  case 4:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 5:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 1000:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 100:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 200:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 1001:
                     Ret = Codex365LinkListBoxColors.CL_Link_Change;
                     break;
                  case 1003:
                     Ret = Codex365LinkListBoxColors.CL_Link_Canceled;
                     break;
                  case 1024:
                     Ret = Codex365LinkListBoxColors.CL_Blue;
                     break;
                  default:
                     Ret = System.Drawing.Color.Black;
                     break;
               } // fninsh switch
            }
            else
            {
               // In both visited tables, the types that are CL_Link_Canceled when unvisited turn
               // brown, and every other type turns purple.
               switch (linkType)
               {
                  case 0:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 3:
                     Ret = System.Drawing.Color.Brown;
                     break;
                  case 1000:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1001:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1003:
                     Ret = System.Drawing.Color.Brown;
                     break;
                  case 1024:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  default:
                     Ret = System.Drawing.Color.Purple;
                     break;
               } // finish switch
            }

         }
         else
         {
            if (!Visited)
            {
               switch (linkType)
               {
                  case 0:
                     Ret = Codex365LinkListBoxColors.CL_Link_Change;
                     break;
                  case 1:
                     Ret = Codex365LinkListBoxColors.CL_Link_Canceled;
                     break;
                  case 3:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 2:
                     Ret = Codex365LinkListBoxColors.CL_Green;
                     break;
                  case 1000:
                     Ret = Codex365LinkListBoxColors.CL_Link_Change;
                     break;
                  case 1001:
                     Ret = Codex365LinkListBoxColors.CL_Link_Canceled;
                     break;
                  case 1003:
                     Ret = Codex365LinkListBoxColors.CL_Link_Change;
                     break;
                  case 1024:
                     Ret = Codex365LinkListBoxColors.CL_Blue;
                     break;
                  default:
                     Ret = System.Drawing.Color.Black;
                     break;
               } // fninsh switch
            }
            else
            {
               switch (linkType)
               {
                  case 0:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1:
                     Ret = System.Drawing.Color.Brown;
                     break;
                  case 3:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1000:
                     Ret = System.Drawing.Color.Purple;
                     break;
                  case 1001:
                     Ret = System.Drawing.Color.Brown;
                     break;
                  case 1003:
                     Ret = System.Drawing.Color.Purple;
                     break;

                  default:
                     Ret = System.Drawing.Color.Purple;
                     break;
               } // finish switch
            }
         }

         return Ret;
      }
      /// <summary>
      /// Paints an internal-mode row from left to right: an optional coloured source tag, then the
      /// icon, then the caption. Everything except the white tag text uses the icon colour. The tag
      /// appears only for a known AppId that differs from ApplicationMode. A negative, unknown or
      /// own AppId leaves AppStr empty, so the icon starts near the left edge.
      /// </summary>
      private void DrawItem_InternalMode(DrawItemEventArgs e)
      {
         if (e.Index < 0) { return; }

        

         string LCaption = DisplayDataSource[e.Index].LinkCaption.ToString();
         string FixedCaption = CodexLinlkStringUtil.FixGramar(LCaption);

         string AppStr = "";
         int App = DisplayDataSource[e.Index].AppId;
         Color AppColor = Color.Black;
         if (App >= 0)
         {
            if (App == APP_CODEX)
            {
               AppStr = "(კოდექსი)";
               AppColor = Color.FromArgb(0, 120, 212);
            }
            if (App == APP_CGL)
            {
               AppStr = "(კოდიფიცირებული)";
               AppColor = Color.FromArgb(164, 55, 58);
            }
            if (App == APP_ICG)
            {
               AppStr = "(ხელშეკრულებები)";
               AppColor = Color.FromArgb(43, 87, 154);
            }

            if (App == APP_WEBLINK)
            {
               AppStr = "web";
               AppColor = Color.FromArgb(0, 120, 212);
            }

         }

         if (App == ApplicationMode)
         {
            AppStr = "";
         }

         int IconMode;
         int ObjectId;

         IconMode = DisplayDataSource[e.Index].LinkType;
         ObjectId = DisplayDataSource[e.Index].LinkedTo;

         // Types 1000 and above get the prefix in front of the caption.
         if (IconMode >= 1000)
         {
            FixedCaption = "|>" + FixedCaption;
         }

         string LIconStr = GetIcon(IconMode,ApplicationMode);
         // Visited is keyed by LinkedTo, so every row that points at an opened document shows the
         // visited colour.
         Color IconColor = GetIconColor(IconMode, ApplicationMode, Visited.Contains(ObjectId));


         // Draw Backgound is this item is selected
         if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
         {
            using (SolidBrush LBrush = new SolidBrush(Codex365LinkListBoxColors.CL_SelectedGrey)) e.Graphics.FillRectangle(LBrush, e.Bounds);
         }
         else
         {
            // Else we know that no other state flag was set,
            // so clear the back ground with the color white.
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
         }


         float Left = 1;
         int BoxTopPadding = 1;

         if (AppStr.Trim() != "")
         {
            SizeF LAppStrSize = e.Graphics.MeasureString(AppStr, Font);
            // Example at 96 DPI with tag text measuring 80 by 15: the box is 80 + 1 + 2 = 83 wide
            // and 15 + 3 = 18 tall. The tag text starts at x 2, Left moves to 2 + 80 + 8 = 90, and
            // the icon is drawn at 94.
            using (SolidBrush AppBrush = new SolidBrush(AppColor)) e.Graphics.FillRectangle(AppBrush, e.Bounds.X + Left, e.Bounds.Y + LogicalToDeviceUnits(1), LAppStrSize.Width + LogicalToDeviceUnits(BoxTopPadding) + LogicalToDeviceUnits(BoxTopPadding * 2), LAppStrSize.Height + LogicalToDeviceUnits(BoxTopPadding) + LogicalToDeviceUnits(BoxTopPadding * 2));
            Left = LogicalToDeviceUnits(BoxTopPadding + 1);
            e.Graphics.DrawString(AppStr, Font, System.Drawing.Brushes.White, e.Bounds.X + Left, e.Bounds.Y + LogicalToDeviceUnits(2));
            Left = Left + LAppStrSize.Width + LogicalToDeviceUnits(2 + BoxTopPadding * 2 + 4);
         }


         SolidBrush IconBrush = new SolidBrush(IconColor);
         e.Graphics.DrawString(LIconStr, IconFont, IconBrush, Left + LogicalToDeviceUnits(4), e.Bounds.Y + LogicalToDeviceUnits(1));


         SizeF LIconSize = e.Graphics.MeasureString(LIconStr, IconFont);

         // The caption starts 4 pixels after the icon. For example, a 14-pixel icon with Left at
         // 90 places the caption at 90 + 4 + 14 + 4 = 112.
         Left = Left + LogicalToDeviceUnits(4) + LIconSize.Width + LogicalToDeviceUnits(4);

         StringFormat F = new StringFormat();
         // The caption wraps at the width used by Measure_ItemInternalMode. NoClip keeps
         // overhanging glyphs from being trimmed.
         F.FormatFlags = StringFormatFlags.NoClip;

         e.Graphics.DrawString(FixedCaption, ItemFont, IconBrush, new RectangleF((float)Left, e.Bounds.Y + LogicalToDeviceUnits(2), this.ClientSize.Width - LogicalToDeviceUnits(_LeftMargin + 16 + 2) - LogicalToDeviceUnits(_RightMargin), e.Bounds.Height), F);
         IconBrush.Dispose();
         F.Dispose();

      }


      //####################################################################################################################
      private string GetFullLinkTitle(int Index)
      {
         // Builds the client-mode caption: the FixGramar caption plus a " | " source suffix when
         // AppId is known and differs from ApplicationMode. Web links and rows from the own source
         // add nothing. Both measuring and drawing call this method, so the measured text and the
         // drawn text match.
         string LCaption = DisplayDataSource[Index].LinkCaption.ToString();
         string FixedCaption = CodexLinlkStringUtil.FixGramar(LCaption);

         string AppStr = "";
         int App = DisplayDataSource[Index].AppId;
         Color AppColor = Color.Black;
         if (App >= 0)
         {
            if (App == APP_CODEX)
            {
               AppStr = " | კოდექსიდან";
               AppColor = Color.FromArgb(0, 120, 212);
            }
            if (App == APP_CGL)
            {
               AppStr = " | კოდიფიცირებულიდან";
               AppColor = Color.FromArgb(164, 55, 58);
            }
            if (App == APP_ICG)
            {
               AppStr = " | ხელშეკრულებებიდან";
               AppColor = Color.FromArgb(43, 87, 154);
            }

            if (App == APP_WEBLINK)
            {
               AppStr = "";
               AppColor = Color.FromArgb(0, 120, 212);
            }

         }

         if (App == ApplicationMode)
         {
            AppStr = "";
         }

         return FixedCaption + AppStr;
      }
      //####################################################################################################################
      private void DrawItem_ClientMode(DrawItemEventArgs e)
      {
         // Paints a client-mode row: the icon at the left margin, the caption wrapped in the
         // column after _FICON_With, and a light separator along the row's bottom edge. Icon and
         // caption share the icon colour. The caption and its width are built as in
         // Measure_ItemClientlMode, so the wrapped text matches the measured height.
         string Caption = GetFullLinkTitle(e.Index);

       

         int IconMode;
         int ObjectId;

         IconMode = DisplayDataSource[e.Index].LinkType;
         ObjectId = DisplayDataSource[e.Index].LinkedTo;

         if (IconMode >= 1000)
         {
            Caption = "|>" + Caption;
         }

         string LIconStr = GetIcon(IconMode,ApplicationMode);
         Color IconColor = GetIconColor(IconMode, ApplicationMode, Visited.Contains(ObjectId));


         // Draw Backgound is this item is selected
         if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
         {
            using (SolidBrush LBrush = new SolidBrush(Codex365LinkListBoxColors.CL_SelectedGrey)) e.Graphics.FillRectangle(LBrush, e.Bounds);
         }
         else
         {
            // Else we know that no other state flag was set,
            // so clear the background with the color white.
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
         }


         e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

         int Left = LogicalToDeviceUnits(_LeftMargin);
         SolidBrush IconBrush = new SolidBrush(IconColor);
         e.Graphics.DrawString(LIconStr, IconFont, IconBrush, Left, e.Bounds.Y + LogicalToDeviceUnits(_TopMargin));

         _FICON_With = (int)e.Graphics.MeasureString(LIconStr, IconFont).Width;

         StringFormat F = new StringFormat();
         F.FormatFlags = StringFormatFlags.NoClip;

         LWithSize = this.ClientSize.Width;
         // Uses the icon width just measured for this row's own glyph, as the measure call did.
         Left = LogicalToDeviceUnits(_LeftMargin) + (_FICON_With) + LogicalToDeviceUnits(_DistanceIconAndText);

         // The rectangle's height is the control's height, so only the width limits how the
         // caption wraps.
         RectangleF LDrawRectangle = new Rectangle(e.Bounds.X + Left, e.Bounds.Y + LogicalToDeviceUnits(_TopMargin), LWithSize - Left - LogicalToDeviceUnits(_RightMargin), this.ClientSize.Height);

         StringFormat LStringFormat = new StringFormat();
         LStringFormat.FormatFlags = System.Drawing.StringFormatFlags.FitBlackBox;

         e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
         e.Graphics.DrawString(Caption, ItemFont, IconBrush, LDrawRectangle, F);
         IconBrush.Dispose();
         F.Dispose();
         LStringFormat.Dispose();

         // The separator runs one device pixel above the row's bottom edge, inset one pixel from
         // the left.
         int LineLeft = e.Bounds.X + LogicalToDeviceUnits(1);
         int LineTop = e.Bounds.Y + e.Bounds.Height - LogicalToDeviceUnits(1);
         int LineWidth = e.Bounds.Width - LogicalToDeviceUnits(2);
         int LineheigTH = e.Bounds.Y + e.Bounds.Height - LogicalToDeviceUnits(1);

         using (Pen LPen = new Pen(Codex365LinkListBoxColors.CL_LineGray, LogicalToDeviceUnits(1))) e.Graphics.DrawLine(LPen, LineLeft, LineTop, LineWidth, LineheigTH);
      }


      private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
      {
         // The list box can raise DrawItem with index -1, for example when it is empty. Indexing
         // DisplayDataSource with -1 would throw.
         if (e.Index < 0) { return; }
         if (_internalmode)
         {
            DrawItem_InternalMode(e);
            return;
         }

         DrawItem_ClientMode(e);


      }



      //#################################################################################
      private void DoVisited()
      {
         // Returns for an empty list. Otherwise the selected row is marked and opened, which
         // relies on SelectedIndex being 0 or more.
         if (listBox1.Items.Count == 0) { return; }
         int ObjId = DisplayDataSource[listBox1.SelectedIndex].LinkedTo;
         // The check keeps each LinkedTo id only once in Visited. The row changes to its visited
         // colour the next time it is repainted.
         if (!Visited.Contains(ObjId))
         {
            Visited.Add(ObjId);
         }


         // Passes the row's source, target id and type, and its raw caption without FixGramar or a
         // suffix. A null Uri is passed as an empty string.
         OnDocumentClick(new CodexLinkList365EventArgs(
             DisplayDataSource[listBox1.SelectedIndex].AppId,

             DisplayDataSource[listBox1.SelectedIndex].LinkedTo,
             DisplayDataSource[listBox1.SelectedIndex].LinkCaption.ToString(),
             DisplayDataSource[listBox1.SelectedIndex].LinkType,
             DisplayDataSource[listBox1.SelectedIndex].Uri ?? ""));
      }

      private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
      {

      }

      /// <summary>
      /// A double-click anywhere in the list opens the selected row.
      /// </summary>
      private void listBox1_DoubleClick(object sender, EventArgs e)
      {
         DoVisited();
      }

      private void listBox1_KeyUp(object sender, KeyEventArgs e)
      {
         // Enter opens the selected row in the same way as a double-click.
         if (e.KeyCode == Keys.Enter)
         {
            DoVisited();
         }
      }

      private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
      {

         if (listBox1.SelectedIndex >= 0)
         {
            // A new object holding the selected row's values, so later edits to ActiveRow leave
            // the DisplayDataSource rows unchanged.
            ActiveRow = new Codex365LinkListItemViewModel()
            {
               Id = DisplayDataSource[listBox1.SelectedIndex].Id,
               AppId = DisplayDataSource[listBox1.SelectedIndex].AppId,
               DisplayOrder = DisplayDataSource[listBox1.SelectedIndex].DisplayOrder,

               LinkedTo = DisplayDataSource[listBox1.SelectedIndex].LinkedTo,
               LinkAccess = DisplayDataSource[listBox1.SelectedIndex].LinkAccess,
               LinkCaption = DisplayDataSource[listBox1.SelectedIndex].LinkCaption,
               LinkStatus = DisplayDataSource[listBox1.SelectedIndex].LinkStatus,
               LinkVisible = DisplayDataSource[listBox1.SelectedIndex].LinkVisible,
               LinkType = DisplayDataSource[listBox1.SelectedIndex].LinkType,
               Group = DisplayDataSource[listBox1.SelectedIndex].Group,
               GroupId = DisplayDataSource[listBox1.SelectedIndex].GroupId,
               SourceId = DisplayDataSource[listBox1.SelectedIndex].SourceId,
               Uri = DisplayDataSource[listBox1.SelectedIndex].Uri
            };
         }


      }

      /// <summary>
      /// Only repaints. Row heights stay as they were measured when the items were added, because
      /// the list box measures owner-draw variable items as they are added.
      /// </summary>
      public void ResizeRefresh()
      {
         Invalidate();
      }
   }

   /// <summary>
   /// Carries an opened link to DocumentClick handlers. A constructor that is not given an id sets
   /// it to -1, and one that is not given a Uri sets it to an empty string.
   /// </summary>
   public class CodexLinkList365EventArgs : EventArgs
   {
      public int ApplicationId;
      public int LinkToDocumentId;
      public string Caption;
      public int LinkType;
      public string Uri;


      public CodexLinkList365EventArgs(int applicationId, int linkTo, string caption, int linkType, string uri)
      {

         ApplicationId = applicationId;
         LinkToDocumentId = linkTo;
         Caption = caption;
         LinkType = linkType;
         Uri = uri;
      }

      public CodexLinkList365EventArgs(int linkTo, string caption, int linkType)
      {
         ApplicationId = -1;
         LinkToDocumentId = linkTo;
         Caption = caption;
         LinkType = linkType;
         Uri = "";
      }

      /// <summary>
      /// Web-link form with LinkType 1024, which GetIconColor colours blue when unvisited and which
      /// the APP_CGL icon table maps to IC_Globe.
      /// </summary>
      public CodexLinkList365EventArgs(string caption, string uri)
      {
         ApplicationId = -1;
         LinkToDocumentId = -1;
         Caption = caption;
         LinkType = 1024;
         Uri = uri;
      }
   }


   /// <summary>
   /// RGB colours shared by icons, captions, the selection background and row separators.
   /// </summary>
   internal class Codex365LinkListBoxColors
   {
      public Codex365LinkListBoxColors()
      { }

      public static readonly Color CL_Green = Color.FromArgb(36, 104, 76);
      public static readonly Color CL_Blue = Color.FromArgb(62, 120, 179);
      public static readonly Color CL_Reed = Color.FromArgb(204, 76, 51);
      public static readonly Color CL_SelectedGrey = Color.FromArgb(218, 218, 218);
      public static readonly Color CL_LineGray = Color.FromArgb(230, 230, 230);
      public static readonly Color CL_Link_Change = Color.FromArgb(30, 57, 91);
      public static readonly Color CL_Link_Canceled = Color.FromArgb(128, 13, 29);
   }

   /// <summary>
   /// Each icon is a single private-use character whose look comes from IconFont. GetIcon returns
   /// these strings, and the draw methods measure and paint them with that font.
   /// </summary>
   internal class Codex365LinkListBoxIcons
   {
      public Codex365LinkListBoxIcons()
      { }
      public static readonly string IC_Consolidated = ((char)0xE0AF).ToString();
      public static readonly string IC_Change = ((char)0xE111).ToString();
      public static readonly string IC_Canceled = ((char)0xE10A).ToString();

      public static readonly string IC_ChangeTransited = ((char)0xE1AC).ToString();
      public static readonly string IC_BulletBall = ((char)0xE1F5).ToString();
      public static readonly string IC_BulletTriangle = ((char)0xE213).ToString();
      public static readonly string IC_BulletRombe = ((char)0xE18A).ToString();

      public static readonly string IC_Globe = ((char)0xE128).ToString();
      public static readonly string IC_ConfiiedAndOriginal = ((char)0xE138).ToString();
   }

}
