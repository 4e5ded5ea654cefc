/*
 * A drop-down list in the look of CodexWinUIEditBox: a bordered panel holds the text box and one
 * right button (its look comes from the CodexTextBoxRightButton1 style). The button, a click on a
 * read-only text box, F4 or Alt+Down open a pop-up list of Items under the control (or above it:
 * DropDownPopUpPosition; Auto opens it above when it does not fit below on the screen), as high as
 * its rows but no higher than PopupMaxHeight (0 means no limit). Clicking a row or Enter picks it
 * and closes the pop-up, Escape closes it; Up and Down in the text box step through the items.
 * SelectedIndex (kept by the pop-up list, so Items.Clear resets it to -1) shows the item's text in
 * the text box; -1 clears it so NullText shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    public enum CodexDropDownPopUpPosition
    {
        Auto,
        Bottom,
        Top
    }

    public class CodexWinUIDrowDown : UserControl
    {
        private CodexPanelWithBorders ControlContainerPanel;
        private TableLayoutPanel CodexDropDownLayout;
        private CodexTextBoxWithWaterMark codexTextBox;
        private Button RightButton1;
        private ListBox PopupList;
        private ToolStripControlHost PopupHost;
        private ToolStripDropDown Popup;

        private CodexWinUIDropDownButtonStyle BTN_STYLE_Right1;
        private ContextMenuStrip _ContextMenu;
        /// <summary>
        /// The selection while the pop-up is open: Escape or a click elsewhere puts it back.
        /// </summary>
        private int _indexBeforePopup = -1;
        private bool _picked;

        public CodexWinUIDrowDown()
        {
            InitializeComponent();
            BTN_STYLE_Right1 = new CodexWinUIDropDownButtonStyle(this);
            BTN_STYLE_Right1.Text = "\uE70D";
            ButtonsPropertyManager();
        }

        private void InitializeComponent()
        {
            ControlContainerPanel = new CodexPanelWithBorders();
            CodexDropDownLayout = new TableLayoutPanel();
            codexTextBox = new CodexTextBoxWithWaterMark();
            RightButton1 = new Button();
            PopupList = new ListBox();
            SuspendLayout();

            codexTextBox.BorderStyle = BorderStyle.None;
            codexTextBox.BackColor = Color.White;
            codexTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            codexTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            codexTextBox.Margin = new Padding(2, 1, 2, 1);
            codexTextBox.ShortcutsEnabled = false;
            codexTextBox.WordWrap = false;
            codexTextBox.ReadOnly = true;
            codexTextBox.Cursor = Cursors.Default;
            codexTextBox.MouseDown += new MouseEventHandler(CodexTextBox_MouseDown);
            codexTextBox.KeyDown += new KeyEventHandler(CodexTextBox_KeyDown);
            codexTextBox.Enter += new EventHandler(CodexTextBox_Enter);
            codexTextBox.Leave += new EventHandler(CodexTextBox_Leave);

            RightButton1.AutoSize = true;
            RightButton1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            RightButton1.FlatStyle = FlatStyle.Flat;
            RightButton1.FlatAppearance.BorderSize = 0;
            RightButton1.Margin = new Padding(3, 1, 3, 1);
            RightButton1.TabStop = false;
            RightButton1.Tag = "R1";
            RightButton1.UseVisualStyleBackColor = false;
            RightButton1.Click += new EventHandler(RightButton1_Click);

            CodexDropDownLayout.AutoSize = true;
            CodexDropDownLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexDropDownLayout.BackColor = Color.White;
            CodexDropDownLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CodexDropDownLayout.ColumnCount = 2;
            CodexDropDownLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            CodexDropDownLayout.ColumnStyles.Add(new ColumnStyle());
            CodexDropDownLayout.RowCount = 1;
            CodexDropDownLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            CodexDropDownLayout.Margin = new Padding(0);
            CodexDropDownLayout.Controls.Add(codexTextBox, 0, 0);
            CodexDropDownLayout.Controls.Add(RightButton1, 1, 0);

            ControlContainerPanel.BackColor = Color.White;
            ControlContainerPanel.Controls.Add(CodexDropDownLayout);
            SetBorder(CodexWindows10Palette.CDX_InactiveBorderHover, 1);

            PopupList.BorderStyle = BorderStyle.None;
            PopupList.BackColor = Color.White;
            PopupList.IntegralHeight = false;
            PopupList.Font = codexTextBox.Font;
            PopupList.MouseClick += new MouseEventHandler(PopupList_MouseClick);
            PopupList.KeyDown += new KeyEventHandler(PopupList_KeyDown);

            PopupHost = new ToolStripControlHost(PopupList);
            PopupHost.Margin = Padding.Empty;
            PopupHost.Padding = Padding.Empty;
            PopupHost.AutoSize = false;

            Popup = new ToolStripDropDown();
            Popup.Padding = new Padding(1);
            Popup.AutoSize = false;
            Popup.Items.Add(PopupHost);
            Popup.Closed += new ToolStripDropDownClosedEventHandler(Popup_Closed);
            Popup.PreviewKeyDown += new PreviewKeyDownEventHandler(Popup_PreviewKeyDown);

            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(ControlContainerPanel);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Margin = new Padding(0);
            Name = "CodexWinUIDrowDown";
            Size = new Size(229, 28);
            Resize += new EventHandler(CodexWinUIDrowDown_Resize);
            ResumeLayout(false);
            AdjustLayout();
        }

        private void SetBorder(Color color, int width)
        {
            var style = ControlContainerPanel.BorderVisualStyle;
            style.BorderColorBottom = style.BorderColorLeft = style.BorderColorRight = style.BorderColorTop = color;
            style.BorderStyleBottom = style.BorderStyleLeft = style.BorderStyleRight = style.BorderStyleTop = ButtonBorderStyle.Solid;
            style.BorderWithBottom = style.BorderWithLeft = style.BorderWithRight = style.BorderWithTop = LogicalToDeviceUnits(width);
            ControlContainerPanel.Invalidate(false);
        }

        private int _askedHeight = -1;

        private void AdjustLayout()
        {
            int _padding = LogicalToDeviceUnits(2);

            ControlContainerPanel.Left = 0;
            ControlContainerPanel.Top = 0;
            ControlContainerPanel.Padding = new Padding(_padding);
            ControlContainerPanel.Width = Width;

            CodexDropDownLayout.Left = _padding;
            CodexDropDownLayout.Top = _padding;
            CodexDropDownLayout.Width = ControlContainerPanel.Width - _padding - _padding;

            ControlContainerPanel.Height = Math.Max(CodexDropDownLayout.Height + _padding + _padding, MinimumSize.Height);
            // asked once per height: a parent that keeps the control lower (a table cell) wins, else the
            // two resize each other without end
            if (Height != ControlContainerPanel.Height && _askedHeight != ControlContainerPanel.Height)
            {
                _askedHeight = ControlContainerPanel.Height;
                Height = ControlContainerPanel.Height;
            }
        }

        private void CodexWinUIDrowDown_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            AdjustLayout();
            ResumeLayout();
        }

        private void CodexTextBox_Enter(object sender, EventArgs e)
        {
            SetBorder(CodexWindows10Palette.CDX_ActiveBorder, 2);
        }

        private void CodexTextBox_Leave(object sender, EventArgs e)
        {
            SetBorder(CodexWindows10Palette.CDX_InactiveBorderHover, 1);
        }

        /// <summary>
        /// Copies the right button's style onto the button; the style calls it on every change.
        /// </summary>
        public void ButtonsPropertyManager()
        {
            if (BTN_STYLE_Right1 == null) return;
            SuspendLayout();

            RightButton1.Enabled = BTN_STYLE_Right1.Enabled;
            RightButton1.Visible = BTN_STYLE_Right1.Visible;
            RightButton1.Text = BTN_STYLE_Right1.Text;
            RightButton1.ForeColor = BTN_STYLE_Right1.TextColor;
            RightButton1.BackColor = BTN_STYLE_Right1.BackgroundColor;
            RightButton1.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right1.BackgroundColorHover;
            RightButton1.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right1.BackgroundColorPressed;
            RightButton1.Font = BTN_STYLE_Right1.Font;
            RightButton1.Image = BTN_STYLE_Right1.Image;
            RightButton1.ContextMenuStrip = BTN_STYLE_Right1.ContextMenu;

            Invalidate(false);
            ResumeLayout();
        }

        private void RightButton1_Click(object sender, EventArgs e)
        {
            ShowPopup();
        }

        private void CodexTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && _ContextMenu != null)
            {
                _ContextMenu.Show(codexTextBox.PointToScreen(e.Location));
                return;
            }
            if (e.Button == MouseButtons.Left && Readonly) ShowPopup();
        }

        private void CodexTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down && SelectedIndex < Items.Count - 1)
            {
                SelectedIndex++;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0)
            {
                SelectedIndex--;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the list at the control's width, below or above it as DropDownPopUpPosition says.
        /// </summary>
        public void ShowPopup()
        {
            if (Items.Count == 0 || !Enabled) return;

            PopupList.Font = codexTextBox.Font;
            int rows = PopupList.ItemHeight * Items.Count + LogicalToDeviceUnits(4);
            int height = (PopupMaxHeight > 0) ? Math.Min(rows, PopupMaxHeight) : rows;
            PopupList.Size = new Size(Width - 2, height);
            PopupHost.Size = PopupList.Size;
            Popup.Size = new Size(Width, height + 2);
            _indexBeforePopup = SelectedIndex;
            _picked = false;

            Rectangle screen = Screen.FromControl(this).WorkingArea;
            Point below = PointToScreen(new Point(0, Height));
            bool above = DropDownPopUpPosition == CodexDropDownPopUpPosition.Top ||
                (DropDownPopUpPosition == CodexDropDownPopUpPosition.Auto && below.Y + Popup.Height > screen.Bottom);

            if (above) Popup.Show(this, new Point(0, -Popup.Height));
            else Popup.Show(this, new Point(0, Height));
            PopupList.Focus();
        }

        private void PickFromPopup()
        {
            _picked = true;
            SelectedIndex = PopupList.SelectedIndex;
            Popup.Close();
        }

        private void Popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (!_picked && _indexBeforePopup < Items.Count) PopupList.SelectedIndex = _indexBeforePopup;
#if MONO
            // Mono's drop-down keeps the keyboard after Close() (only its own Escape lets it go)
            var escape = Message.Create(Popup.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
            Popup.PreProcessMessage(ref escape);
#endif
            codexTextBox.Focus();
        }

        /// <summary>
        /// Mono's open drop-down takes the keys before the list (to step through and close on its own
        /// items): these go on to the list.
        /// </summary>
        private void Popup_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
        }

        private void PopupList_MouseClick(object sender, MouseEventArgs e)
        {
            PickFromPopup();
        }

        private void PopupList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) PickFromPopup();
            if (e.KeyCode == Keys.Escape) Popup.Close();
        }

        #region control properties

        [Category("Items"), Description("Items of the drop-down list"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBox.ObjectCollection Items
        {
            get { return PopupList.Items; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return PopupList.SelectedIndex; }
            set
            {
                PopupList.SelectedIndex = value;
                codexTextBox.Text = (value < 0) ? "" : Items[value].ToString();
                codexTextBox.Invalidate();
            }
        }

        [Category("Text"), Description("Text of TextBox"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return codexTextBox.Text; }
            set { codexTextBox.Text = value; }
        }

        [Category("Text"), Description("Read only TextBox"), DefaultValue(true)]
        public bool Readonly
        {
            get { return codexTextBox.ReadOnly; }
            set
            {
                codexTextBox.ReadOnly = value;
                codexTextBox.Cursor = value ? Cursors.Default : Cursors.IBeam;
            }
        }

        [Category("Text"), Description("Null Text of TextBox")]
        public string NullText
        {
            get { return codexTextBox.NullText; }
            set { codexTextBox.NullText = value; }
        }

        [Category("Popup"), Description("Highest pop-up list in pixels, 0 for no limit"), DefaultValue(0)]
        public int PopupMaxHeight { get; set; }

        [Category("Popup"), Description("Where the pop-up list opens"), DefaultValue(CodexDropDownPopUpPosition.Auto)]
        public CodexDropDownPopUpPosition DropDownPopUpPosition { get; set; }

        [Category("Right Buttons"), Description("Right Button 1"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexWinUIDropDownButtonStyle CodexTextBoxRightButton1
        {
            get { return BTN_STYLE_Right1; }
            set { BTN_STYLE_Right1 = value; ButtonsPropertyManager(); }
        }

        [Browsable(true), Category("TextBox"), Description("ContextMenu"), EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip AddressBarContextMenu
        {
            get { return _ContextMenu; }
            set { _ContextMenu = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) Popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
