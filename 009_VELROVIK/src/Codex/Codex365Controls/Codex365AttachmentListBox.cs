/*
 * Shows a document's attachments as an owner-drawn list, one row per attachment: an icon glyph for
 * the file kind and the caption (in internal mode followed by the file name). Callers fill
 * DataSource and call UpdateListView; the list sorts the rows by DisplayOrder into
 * DisplayDataSource and adds one item per row holding its index. Selecting a row sets ActiveRow;
 * a double-click or Enter raises DocumentClick for the selected row.
 */
using VELROVIK.Windows.Forms.AttachementListItemViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365Controls
{
    public delegate void CallDocumentAttachmentEventHandler(object sender, CodexAttachmentList365EventArgs e);

    /// <summary>
    /// Carries the opened attachment to DocumentClick handlers.
    /// </summary>
    public class CodexAttachmentList365EventArgs : EventArgs
    {
        public string FileName;
        public string Caption;

        public CodexAttachmentList365EventArgs(string fileName, string caption)
        {
            FileName = fileName;
            Caption = caption;
        }
    }

    public class Codex365AttachmentListBox : UserControl
    {
        int _VerticalTopMargin_ = 3;
        int _VerticalBottomMargin_ = 3;
        int _LeftMargin = 6;
        int _DistanceIconAndText = 8;

        private Font ItemFont;
        private Font IconFont;
        private bool _internalmode = false;

        /// <summary>
        /// Copy of the selected row; it keeps the last row while the selection is -1.
        /// </summary>
        public Codex365AttachementListItemViewModel ActiveRow;
        public List<Codex365AttachementListItemViewModel> DataSource;
        /// <summary>
        /// Rows shown; list item i is drawn from DisplayDataSource[i].
        /// </summary>
        public List<Codex365AttachementListItemViewModel> DisplayDataSource;

        public ListBox listBox1;

        public Codex365AttachmentListBox()
        {
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();

            DataSource = new List<Codex365AttachementListItemViewModel>();
            DisplayDataSource = new List<Codex365AttachementListItemViewModel>();
            Font = new Font("Segoe UI", 9.25F, FontStyle.Regular);
            ItemFont = Font;
            IconFont = new Font("Segoe UI Symbol", 10.25F, FontStyle.Regular);
        }

        private void InitializeComponent()
        {
            listBox1 = new ListBox();
            SuspendLayout();
            listBox1.Dock = DockStyle.Fill;
            listBox1.BorderStyle = BorderStyle.None;
            listBox1.DrawMode = DrawMode.OwnerDrawVariable;
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(477, 80);
            listBox1.DrawItem += listBox1_DrawItem;
            listBox1.MeasureItem += listBox1_MeasureItem;
            listBox1.DoubleClick += listBox1_DoubleClick;
            listBox1.KeyUp += listBox1_KeyUp;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(listBox1);
            Name = "Codex365AttachmentListBox";
            Size = new Size(477, 80);
            ResumeLayout(false);
        }

        public event CallDocumentAttachmentEventHandler DocumentClick;

        protected virtual void OnDocumentClick(CodexAttachmentList365EventArgs e)
        {
            DocumentClick?.Invoke(this, e);
        }

        /// <summary>
        /// Rebuilds the list from DataSource sorted by DisplayOrder and selects the first row.
        /// In internal mode each row also shows its file name.
        /// </summary>
        public void UpdateListView(bool internalMode = false)
        {
            _internalmode = internalMode;

            SuspendLayout();
            listBox1.BeginUpdate();
            listBox1.Items.Clear();

            DisplayDataSource = (DataSource ?? new List<Codex365AttachementListItemViewModel>())
                .OrderBy(d => d.DisplayOrder)
                .ToList();

            for (int I = 0; I <= DisplayDataSource.Count - 1; I++)
            {
                listBox1.Items.Add(I);
            }

            if (listBox1.Items.Count != 0)
            {
                listBox1.SelectedIndex = 0;
            }
            listBox1.EndUpdate();
            ResumeLayout();
        }

        /// <summary>
        /// Segoe UI Symbol glyph for each file kind; an unknown kind gets the plain page.
        /// </summary>
        private static string GetIcon(int attachementType)
        {
            switch (attachementType)
            {
                case 1: return ((char)0xE160).ToString();
                case 2: return ((char)0xE14C).ToString();
                case 3: return ((char)0xE173).ToString();
                case 4: return ((char)0xE114).ToString();
                case 5: return ((char)0xE1A5).ToString();
                case 6: return ((char)0xE1CA).ToString();
                case 7: return ((char)0xE189).ToString();
                case 8: return ((char)0xE116).ToString();
                default: return ((char)0xE130).ToString();
            }
        }

        private string GetRowText(int index)
        {
            var row = DisplayDataSource[index];
            string caption = (row.Caption ?? "").Trim();
            if (caption == "") caption = row.FileName ?? "";
            if (_internalmode && !string.IsNullOrEmpty(row.FileName)) caption += "  [" + row.FileName + "]";
            return caption;
        }

        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= DisplayDataSource.Count) return;
            Graphics g = e.Graphics;
            SizeF iconSize = g.MeasureString(GetIcon(DisplayDataSource[e.Index].AttachementType), IconFont);
            int textWidth = Math.Max(1, listBox1.ClientSize.Width - LogicalToDeviceUnits(_LeftMargin + _DistanceIconAndText) - (int)iconSize.Width);
            SizeF textSize = g.MeasureString(GetRowText(e.Index), ItemFont, textWidth);
            e.ItemHeight = LogicalToDeviceUnits(_VerticalTopMargin_) + Math.Max((int)textSize.Height, (int)iconSize.Height) + LogicalToDeviceUnits(_VerticalBottomMargin_);
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= DisplayDataSource.Count) return;

            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (var back = new SolidBrush(selected ? Codex365LinkListBoxColors.CL_SelectedGrey : Color.White))
                e.Graphics.FillRectangle(back, e.Bounds);

            string icon = GetIcon(DisplayDataSource[e.Index].AttachementType);
            SizeF iconSize = e.Graphics.MeasureString(icon, IconFont);
            int x = e.Bounds.X + LogicalToDeviceUnits(_LeftMargin);
            int y = e.Bounds.Y + LogicalToDeviceUnits(_VerticalTopMargin_);
            using (var iconBrush = new SolidBrush(Codex365LinkListBoxColors.CL_Blue))
                e.Graphics.DrawString(icon, IconFont, iconBrush, x, y);

            int textX = x + (int)iconSize.Width + LogicalToDeviceUnits(_DistanceIconAndText);
            var textRect = new RectangleF(textX, y, Math.Max(1, e.Bounds.Right - textX), e.Bounds.Height);
            e.Graphics.DrawString(GetRowText(e.Index), ItemFont, Brushes.Black, textRect);

            using (var line = new Pen(Codex365LinkListBoxColors.CL_LineGray))
                e.Graphics.DrawLine(line, e.Bounds.X, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0 || listBox1.SelectedIndex >= DisplayDataSource.Count) return;
            var row = DisplayDataSource[listBox1.SelectedIndex];
            ActiveRow = new Codex365AttachementListItemViewModel()
            {
                AttachementType = row.AttachementType,
                Caption = row.Caption,
                DisplayOrder = row.DisplayOrder,
                FileName = row.FileName
            };
        }

        private void DoOpen()
        {
            if (listBox1.Items.Count == 0 || listBox1.SelectedIndex < 0) return;
            var row = DisplayDataSource[listBox1.SelectedIndex];
            OnDocumentClick(new CodexAttachmentList365EventArgs(row.FileName, row.Caption));
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            DoOpen();
        }

        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) DoOpen();
        }
    }
}
