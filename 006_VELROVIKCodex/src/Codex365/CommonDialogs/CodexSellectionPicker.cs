/*
 * Shows a borderless pop-up that lists attribute items as captions, filters them as the user
 * types, and returns the chosen rows to the form that opened it. Each constructor converts its own
 * item type into CodexLimitedSelectorViewModel rows in _source and then calls
 * SellpickergInitializeUI, which sorts the rows, binds the grid, sizes and lays out the buttons,
 * and works out the pop-up position. Filtering always starts again from the sorted list, so
 * clearing the filter brings back every row. OK, double-click, Enter and both menu items all end
 * in ClickOK, which fills model.SelectedAttributeItems and the comma-joined text. The caller then
 * reads canceled, model and ToString() once the form has closed.
 */
using VELROVIK.Codex.Codex365.KeyBoard;
using VELROVIK.Codex.Windows.Forms;
using Codex365Domain.Attributes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    public partial class CodexSellectionPicker : Form
    {
        /// <summary>
        /// Every converted row, in the order of the incoming list; it is sorted only when copied
        /// into _gridCurrentView.
        /// </summary>
        List<CodexLimitedSelectorViewModel> _source;
        /// <summary>
        /// Rows sorted by Order, or a single placeholder row when the source is empty; the filter
        /// reads from this list, not from whatever the grid shows.
        /// </summary>
        List<CodexLimitedSelectorViewModel>? _gridCurrentView;

        TableLayoutPanel TopPannel;
        Panel PSearchPanel;

        bool InternalRenderingMode;
        /// <summary>
        /// Holds the result for the caller: the chosen id to caption map and whether the inverse
        /// menu item was used.
        /// </summary>
        public SelectionPickerViewModel? model;
        string _noSellectionString = "";


        /// <summary>
        /// Text that ToString() hands back: the no-selection string after a cancel, otherwise
        /// whatever ClickOK built.
        /// </summary>
        String? SelectionReturnForParentTextBox;
        /// <summary>
        /// Bottom-left anchor for the pop-up; the Load handler subtracts the client height from Y
        /// so the form opens above this point.
        /// </summary>
        Point InitialPopUpLocation = new Point(0, 0);
        public Boolean canceled = false;

        public bool _singleSelectionMode = false;
        public bool _bellowMode = false;

        /// <summary>
        /// InitializeComponent has to run first, because the conversion and the UI setup both touch
        /// designer controls and SellpickergInitializeUI reads _source.
        /// </summary>
        public CodexSellectionPicker(List<Codex365AttribureItemModel> source, string HeaderStr, string NoSellectionString, int X, int Y, int Width, string R4Filtering, bool singleSelectionMode = false, bool bellowMode = false)
        {
            InitializeComponent();
            _singleSelectionMode = singleSelectionMode;
            _bellowMode = bellowMode;
            InitializeCodex365AttribureItemViewModel(source);
            SellpickergInitializeUI(HeaderStr, NoSellectionString, X, Y, Width, R4Filtering);
        }

        public CodexSellectionPicker(List<Codex365UpdateAttribureItemModel> source, string HeaderStr, string NoSellectionString, int X, int Y, int Width, string R4Filtering, bool singleSelectionMode = false, bool bellowMode = false)
        {
            InitializeComponent();
            _singleSelectionMode = singleSelectionMode;
            _bellowMode = bellowMode;
            InitializeCodex365UpdateAttribureItemViewModel(source);
            SellpickergInitializeUI(HeaderStr, NoSellectionString, X, Y, Width, R4Filtering);
        }

        /// <summary>
        /// Scales logical pixels by the form's DPI through LogicalToDeviceUnits; for example, 8
        /// becomes 12 at 150% scaling.
        /// </summary>
        Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left),
                                    LogicalToDeviceUnits(top),
                                    LogicalToDeviceUnits(right),
                                    LogicalToDeviceUnits(bottom));
        }

        Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left),
                                    LogicalToDeviceUnits(padding.Top),
                                    LogicalToDeviceUnits(padding.Right),
                                    LogicalToDeviceUnits(padding.Bottom));
        }



        Size CodexDPISize(int width, int height)
        {
            return new Size(
                    LogicalToDeviceUnits(width),
                    LogicalToDeviceUnits(height));
        }

        Size CodexDPISize(Size size)
        {
            return new Size(
                                LogicalToDeviceUnits(size.Width),
                                LogicalToDeviceUnits(size.Height)
                            );
        }

        /// <summary>
        /// A null Caption becomes an empty string and a null DisplayOrder becomes 0, so sorting and
        /// the Contains filter never meet a null caption.
        /// </summary>
        private void InitializeCodex365AttribureItemViewModel(List<Codex365AttribureItemModel> Data)
        {
            _source = new List<CodexLimitedSelectorViewModel>();

            foreach (Codex365AttribureItemModel d in Data)
            {
                _source.Add(
                    new CodexLimitedSelectorViewModel()
                    {
                        Id = d.Id,
                        Caption = d.Caption ?? "",
                        Order = d.DisplayOrder ?? 0
                    }
                  );
            }
        }

        private void InitializeCodex365UpdateAttribureItemViewModel(List<Codex365UpdateAttribureItemModel> Data)
        {

            _source = new List<CodexLimitedSelectorViewModel>();
            foreach (Codex365UpdateAttribureItemModel d in Data)
            {

                _source.Add(
                    new CodexLimitedSelectorViewModel()
                    {
                        Id = d.Id,
                        Caption = d.Caption ?? "",
                        Order = d.DisplayOrder ?? 0,
                        ToDo = d.TODO
                    }
                );
            }

            InternalRenderingMode = true;
        }

        /// <summary>
        /// Width is applied as given, while heights, margins and offsets are scaled through
        /// LogicalToDeviceUnits; the form height is then fitted to the bottom of the buttons.
        /// </summary>
        private void SellpickergInitializeUI(string HeaderStr, string NoSellectionString, int X, int Y, int Width, string R4Filtering)
        {
            SuspendLayout();


            CodexSelectionMenu.Renderer = new CodexContextMenuRenderer();

            FilterTextEdit.Margin = CodexDPIPading(8, 3, 8, 3);
            FilterTextEdit.Height = LogicalToDeviceUnits(22);
            SearchPanel.Height = LogicalToDeviceUnits(34);
            sellectionGrid.Height = LogicalToDeviceUnits(201);

            sellectionGrid.Font = new System.Drawing.Font("Segoe UI", 9f);
           
            // With an empty source the grid gets one row with Id 0 and an empty caption; ClickOK
            // treats that row as no selection.
            _gridCurrentView = _source.OrderBy(o => o.Order).ToList();

            if (_gridCurrentView == null || _gridCurrentView?.Count == 0)
            {
                _gridCurrentView = new List<CodexLimitedSelectorViewModel>();

                _gridCurrentView.Add(
                    new CodexLimitedSelectorViewModel()
                    {
                        Id = 0,
                        Caption = "",
                        Order = 0
                    }
                );
            }

            model = new SelectionPickerViewModel();
            _noSellectionString = NoSellectionString;

            this.Width = Width;
            Button_OK.Height = LogicalToDeviceUnits(27);
            Button_Cancel.Height = LogicalToDeviceUnits(27);
            DropDownMenuButton.Height = Button_OK.Height;

            Button_Cancel.Text = "უარი";
            Button_OK.Text = "მონიშვნა";
            model.IsInverseMode = false;


            sellectionGrid.AutoGenerateColumns = true;
            // Every binding (the filter's, and Mono's own when the form is shown) makes new columns,
            // so all but the caption are hidden again each time.
            sellectionGrid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in sellectionGrid.Columns) column.Visible = column.Name == "Caption";
                sellectionGrid.Columns["Caption"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            };
            // AutoGenerateColumns creates one column per property of
            // CodexLimitedSelectorViewModel, and the loop below hides every column except the
            // caption.
            sellectionGrid.DataSource = _gridCurrentView;
            // The form takes Enter's key-down from the grid, which would move to the next row
            // before sellectionGrid_KeyUp confirms the chosen one.
            KeyPreview = true;
            KeyDown += (s, e) => e.Handled = e.KeyCode == Keys.Enter && sellectionGrid.Focused;
            sellectionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            sellectionGrid.MultiSelect = true;

            if (_singleSelectionMode)
            {
                sellectionGrid.MultiSelect = false;
            }

            for (var f = 0; f < sellectionGrid.Columns.Count; f++)
            {

                if (sellectionGrid.Columns[f].Name.Trim().ToUpper() != "CAPTION")
                    sellectionGrid.Columns[f].Visible = false;
            }

            sellectionGrid.Columns["Caption"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            sellectionGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(253, 253, 253); ;

            sellectionGrid.GridColor = System.Drawing.Color.FromArgb(242, 242, 242);
            sellectionGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            sellectionGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            CaptionLabel.Text = HeaderStr;

            // Assigning the Text raises TextChanged, which binds the grid to the filtered copy of
            // _gridCurrentView and selects its first row.
            FilterTextEdit.Text = "";
            sellectionGrid.MultiSelect = true;

            if (_singleSelectionMode)
            {
                sellectionGrid.MultiSelect = false;
            }

            DropDownMenuButton.Enabled = true;

            if (_singleSelectionMode)
            {
                DropDownMenuButton.Enabled = false;
            }

            sellectionGrid.RowHeadersWidth = LogicalToDeviceUnits(16);
            sellectionGrid.RowTemplate.Height = LogicalToDeviceUnits(22);

            Button_OK.Left = LogicalToDeviceUnits(12);
            Button_OK.Top = sellectionGrid.Top + sellectionGrid.Height + LogicalToDeviceUnits(8);


            // Splits the client width in half, with the drop-down button between the two halves.
            // At 100% scaling with a client width of 420, a left margin of 12 and a 26-pixel
            // drop-down: OK is 210-26-24=160 wide, the drop-down starts at 172, Cancel starts at
            // 210 and is 198 wide, which leaves a 12-pixel right margin.
            Button_OK.Width = this.ClientSize.Width / 2 - DropDownMenuButton.Width - Button_OK.Left - Button_OK.Left;

            DropDownMenuButton.AutoSize = true;
            int DropDownMenuButtonPreferedWidth = DropDownMenuButton.Width;
            DropDownMenuButton.AutoSize = false;

            DropDownMenuButton.Top = Button_OK.Top;
            DropDownMenuButton.Height = Button_OK.Height;
            DropDownMenuButton.Left = Button_OK.Left + Button_OK.Width;


            Button_Cancel.Left = DropDownMenuButton.Left + DropDownMenuButton.Width + Button_OK.Left;
            Button_Cancel.Width = this.ClientSize.Width / 2 - Button_OK.Left;
            Button_Cancel.Top = Button_OK.Top;

            // The 8 here is not DPI-scaled, unlike the other offsets.
            int formHeight = Button_OK.Top + Button_OK.Height + 8;

            this.ClientSize = new Size(this.ClientSize.Width, formHeight);

            // In below mode Y is pushed down by the form height, so that after the Load handler
            // subtracts the height again the top edge lands on the original Y. With Y=500 and a
            // height of 300 the form's top is at 500; without below mode it is at 200.
            if (_bellowMode)
            {
                Y = Y + formHeight;
            }

            var p = new System.Drawing.Point(X, Y);
            InitialPopUpLocation = p;



            // A non-blank starting filter is placed in the box and applied at once. SelectionStart
            // 1 puts the caret after the first character.
            if (R4Filtering.Trim() != "")
            {
                FilterTextEdit.Text = R4Filtering;
                FilterTextEdit_TextChanged(null, null);
                FilterTextEdit.Focus();
                FilterTextEdit.SelectionStart = 1;

            }

            if (_singleSelectionMode)
            {
                sellectionGrid.MultiSelect = false;
                DropDownMenuButton.Enabled = false;
            }
            ResumeLayout();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // A cancel returns the no-selection string and leaves model.SelectedAttributeItems
            // unchanged.
            SelectionReturnForParentTextBox = _noSellectionString;
            this.canceled = true;
            Close();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            ClickOK();
        }

        private void FilterTextEdit_KeyPress(object? sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with the entry that the Layout.U table holds for it,
            // so the box receives the converted character rather than the raw key.
            e.KeyChar = VELROVIK.Codex.Codex365.KeyBoard.Layout.U[e.KeyChar];
        }

        private void FilterTextEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Clearing the text raises TextChanged, which brings back the full list.
            if (e.KeyCode == Keys.Escape)
            {
                FilterTextEdit.Text = "";
            }
        }

        private void FilterTextEdit_TextChanged(object? sender, EventArgs e)
        {
            try
            {
                // KeyPress is unhooked while the grid is rebound and hooked again in finally, so
                // it is restored even if filtering throws.
                FilterTextEdit.KeyPress -= FilterTextEdit_KeyPress;

                // String.Contains is an ordinal, case-sensitive match, and an empty filter matches
                // every row.
                var filteredList = from dt_filter in _gridCurrentView
                                   where dt_filter.Caption.Contains(FilterTextEdit.Text)
                                   select dt_filter;
                sellectionGrid.DataSource = filteredList.ToList();
                if (sellectionGrid.Rows.Count != 0)
                {
                    for (var f = 0; f < sellectionGrid.Rows.Count - 1; f++)
                    {

                        sellectionGrid.Rows[f].Selected = false;
                    }
                    // After rebinding, the first row is marked as the current choice, so OK or
                    // Enter right after typing picks the top match.
                    sellectionGrid.Rows[0].Selected = true;
                }

                // A grey search panel shows that a filter is active; white shows the full list.
                if (FilterTextEdit.Text.Trim() != "")
                {
                    SearchPanel.BackColor = System.Drawing.Color.FromArgb(206, 206, 206);
                }
                else
                {
                    SearchPanel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    SearchPanel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
            finally
            {
                FilterTextEdit.KeyPress += FilterTextEdit_KeyPress;
            }
        }

        /// <summary>
        /// Builds the result from the grid's selected rows. With none selected the text is the
        /// no-selection string and the map stays empty.
        /// </summary>
        void ClickOK()
        {

            model.SelectedAttributeItems = new Dictionary<int, string>();

            StringBuilder ReturnString = new StringBuilder("");

            if (sellectionGrid.SelectedRows.Count == 0)
            {

                ReturnString.Append(_noSellectionString);
            }

            if (sellectionGrid.SelectedRows.Count == 1)
            {
                int ID = (int)sellectionGrid.SelectedRows[0].Cells["Id"].Value;
                string Caption = sellectionGrid.SelectedRows[0].Cells["Caption"].Value.ToString();

                model.SelectedAttributeItems.Add(
                     (int)sellectionGrid.SelectedRows[0].Cells["Id"].Value,
                     sellectionGrid.SelectedRows[0].Cells["Caption"].Value.ToString()
                    );

                if (sellectionGrid.SelectedRows[0].Cells["Caption"].Value.ToString().Trim() != "")
                {
                    ReturnString.Append(sellectionGrid.SelectedRows[0].Cells["Caption"].Value.ToString().Trim());
                }
                else
                {
                    ReturnString.Append(_noSellectionString);
                }

                // A single selected row with Id 0 or a blank caption (such as the empty-source
                // placeholder) gives an empty string and an empty map, not the no-selection
                // string.
                if (ID == 0 || Caption.Trim() == "")
                {
                    ReturnString = new StringBuilder("");
                    model.SelectedAttributeItems.Clear();
                }
            }

            // Several selected rows: rows with Id 0 or an empty caption are skipped, and the
            // others are joined with ", ". Dictionary.Add throws if two selected rows share an Id.
            if (sellectionGrid.SelectedRows.Count > 1)
            {
                model.SelectedAttributeItems = new Dictionary<int, string>();

                for (var f = 0; f < sellectionGrid.SelectedRows.Count; f++)
                {


                    if ((int)sellectionGrid.SelectedRows[f].Cells["Id"].Value != 0 && sellectionGrid.SelectedRows[f].Cells["Caption"].Value.ToString() != "")
                    {
                        model.SelectedAttributeItems.Add(
                            (int)sellectionGrid.SelectedRows[f].Cells["Id"].Value,
                            sellectionGrid.SelectedRows[f].Cells["Caption"].Value.ToString()
                        );

                        if (sellectionGrid.SelectedRows[f].Cells["Caption"].Value.ToString().Trim() != "")
                        {
                            ReturnString.Append(sellectionGrid.SelectedRows[f].Cells["Caption"].Value.ToString().Trim());
                            if (f != sellectionGrid.SelectedRows.Count - 1)
                            {
                                ReturnString.Append(", ");
                            }
                        }
                    }
                }
            }


            // The result is stored before Close, so the caller can read it through ToString()
            // after the form closes.
            SelectionReturnForParentTextBox = ReturnString.ToString();

            canceled = false;
            Close();
        }

        /// <summary>
        /// Returns the text built by ClickOK or Button_Cancel_Click; before either has run it is
        /// null.
        /// </summary>
        public override string ToString()
        {
            return SelectionReturnForParentTextBox;
        }

        private void CodexSellectionPicker_Load(object sender, EventArgs e)
        {
            SuspendLayout();

            DropDownMenuButton.Text = "\uE019";

            // The final height is known only after SellpickergInitializeUI, so the position is set
            // here: the bottom edge goes to InitialPopUpLocation.Y.
            Point p = new Point(InitialPopUpLocation.X, InitialPopUpLocation.Y - this.ClientSize.Height);
            Location = p;


            // The grid takes focus by default; when a starting filter was given, focus moves to
            // the filter box so typing continues there.
            sellectionGrid.Focus();
            if (FilterTextEdit.Text.Length > 0)
            {
                FilterTextEdit.Focus();
            }
            ResumeLayout();
        }

        private void DropDownMenuButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The menu is offered only in multi-select mode, which matches the button being
            // disabled in single-select mode.
            if (!_singleSelectionMode)
            {
                CodexSelectionMenu.Show(DropDownMenuButton, e.Location);
            }
        }

        private void sellectionGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ClickOK();
        }

        private void sellectionGrid_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape cancels and Enter confirms whatever rows are currently selected.
            if (e.KeyCode == Keys.Escape)
            {
                Button_Cancel_Click(null, null);
            }

            if (e.KeyCode == Keys.Enter)
            {
                ClickOK();
            }
        }

        /// <summary>
        /// Sets the inverse flag before ClickOK, so the caller sees the same chosen rows marked as
        /// "all except these".
        /// </summary>
        private void InverserSelectionMenuItem_Click(object sender, EventArgs e)
        {
            model.IsInverseMode = true;
            ClickOK();
        }

        /// <summary>
        /// Resets the inverse flag, so a normal choice is reported even if it was set earlier on
        /// the same model.
        /// </summary>
        private void SelectionMenuItem_Click_1(object sender, EventArgs e)
        {
            model.IsInverseMode = false;
            ClickOK();
        }
    }
}
