using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace VELROVIK.Codex.Windows.Forms
{
    public partial class CodexWinUIEditBox : UserControl
    {
        private int _Frame_InactiveBorder_Width = 1;
        private int _Frame_ActiveBorder_Width = 2;

        public CodexWinUIEditBox()
        {
            InitializeComponent();

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            BTN_STYLE_Left1 = new CodexWinUITextBoxButtonStyle(this);
            BTN_STYLE_Right1 = new CodexWinUITextBoxButtonStyle(this);
            BTN_STYLE_Right2 = new CodexWinUITextBoxButtonStyle(this);

            _Frame_InactiveBorder_Width = LogicalToDeviceUnits(2);

            codexTextBox.Margin = new Padding(LogicalToDeviceUnits(2), LogicalToDeviceUnits(2), LogicalToDeviceUnits(2), LogicalToDeviceUnits(2));

            codexTextBox.GotFocus += new EventHandler(CodexTextBox_GotFocus);
            codexTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(CodexTextBox_MouseDown);

            codexTextBox.ContextMenuStrip = _EmptyContextMenu;
            codexTextBox.Multiline = false;
        }

        private void CodexTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            codexTextBox.Focus();
            if (e.Button == MouseButtons.Right && _ContextMenu != null)
            {
                Point pdclient = e.Location;
                Point pdscreen = (sender as Control).PointToScreen(pdclient);
                _ContextMenu.Show(pdscreen);
            }
        }

        private void CodexTextBox_GotFocus(object sender, System.EventArgs e)
        {
            SetactiveBorder();
        }

        private void SetInactiveBorder()
        {
            SuspendLayout();

            ControlContainerPanel.HasInnerBorder = true;

            ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveBorderHover;

            if (_darkBorder)
            {
                ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveDarkBorder;
                ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveDarkBorder;
                ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveDarkBorder;
                ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveDarkBorder;
            }

            ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;

            int _borderwidth = _Frame_InactiveBorder_Width;
            ControlContainerPanel.BorderVisualStyle.BorderWithBottom = _borderwidth;
            ControlContainerPanel.BorderVisualStyle.BorderWithLeft = _borderwidth;
            ControlContainerPanel.BorderVisualStyle.BorderWithRight = _borderwidth;
            ControlContainerPanel.BorderVisualStyle.BorderWithTop = _borderwidth;

            ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = Color.White;

            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;

            ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = _borderwidth;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = _borderwidth;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = _borderwidth;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = _borderwidth;

            Invalidate();
            Update();
            ResumeLayout();
        }

        private void SetactiveBorder()
        {
            SuspendLayout();

            ControlContainerPanel.HasInnerBorder = true;

            ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorder;

            ControlContainerPanel.BorderVisualStyle.BorderWithBottom = _Frame_ActiveBorder_Width;
            ControlContainerPanel.BorderVisualStyle.BorderWithLeft = _Frame_ActiveBorder_Width;
            ControlContainerPanel.BorderVisualStyle.BorderWithRight = _Frame_ActiveBorder_Width;
            ControlContainerPanel.BorderVisualStyle.BorderWithTop = _Frame_ActiveBorder_Width;

            ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorderInner;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorderInner;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorderInner;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorderInner;

            ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = _Frame_InactiveBorder_Width;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = _Frame_InactiveBorder_Width;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = _Frame_InactiveBorder_Width;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = _Frame_InactiveBorder_Width;

            Invalidate();
            Update();
            ResumeLayout();
        }

        private void AdjustAdressBarLayout()
        {
            int _margin = LogicalToDeviceUnits(1);
            int _padding = LogicalToDeviceUnits(2);
            int _extra = LogicalToDeviceUnits(4);

            ControlContainerPanel.Left = 0;
            ControlContainerPanel.Top = 0;
            ControlContainerPanel.Padding = new Padding(_padding, _padding, _padding, _padding);
            ControlContainerPanel.Margin = new Padding(_margin, _margin, _margin, _margin);
            ControlContainerPanel.Width = Width;

            CodexTextBoxBarLayout.Left = _padding;
            CodexTextBoxBarLayout.Top = _padding;
            // Mono keeps an auto-sized bar as wide as the text box already is, so a narrower box
            // cut off its right buttons: the text box is narrowed first, then fills the bar again.
            codexTextBox.Width = 0;
            CodexTextBoxBarLayout.Width = ControlContainerPanel.Width - _padding - _padding;

            ControlContainerPanel.Height = CodexTextBoxBarLayout.Height + _extra;
            Height = ControlContainerPanel.Height;

            MinimumSize = new System.Drawing.Size(LogicalToDeviceUnits(50), ControlContainerPanel.Height);

            Width = ControlContainerPanel.Width;
        }

        private void CodexAddressBar_Load(object sender, EventArgs e)
        {
            SuspendLayout();

            LeftButton1.FlatStyle = FlatStyle.Flat;
            LeftButton1.FlatAppearance.BorderSize = 0;

            RightButton1.FlatStyle = FlatStyle.Flat;
            RightButton1.FlatAppearance.BorderSize = 0;

            RightButton2.FlatStyle = FlatStyle.Flat;
            RightButton2.FlatAppearance.BorderSize = 0;

            SetInactiveBorder();
            AdjustAdressBarLayout();

            ResumeLayout();
        }

        private void CodexAddressBarTextBox_Enter(object sender, EventArgs e)
        {
            if (codexTextBox.Focused)
            {
                SetactiveBorder();
            }
        }

        private void CodexAddressBarTextBox_Leave(object sender, EventArgs e)
        {
            SetInactiveBorder();
        }

        private void CodexAddressBar_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            AdjustAdressBarLayout();
            ResumeLayout();
        }

        public void ButtonsPropertyManager()
        {
            SuspendLayout();

            LeftButton1.Enabled = BTN_STYLE_Left1.Enabled;
            LeftButton1.Visible = BTN_STYLE_Left1.Visible;
            LeftButton1.Text = BTN_STYLE_Left1.Text;
            LeftButton1.ForeColor = BTN_STYLE_Left1.TextColor;
            LeftButton1.BackColor = BTN_STYLE_Left1.BackgroundColor;
            LeftButton1.FlatAppearance.MouseOverBackColor = BTN_STYLE_Left1.BackgroundColorHover;
            LeftButton1.FlatAppearance.MouseDownBackColor = BTN_STYLE_Left1.BackgroundColorPressed;
            LeftButton1.Font = BTN_STYLE_Left1.Font;
            LeftButton1.Image = BTN_STYLE_Left1.Image;

            RightButton1.Enabled = BTN_STYLE_Right1.Enabled;
            RightButton1.Visible = BTN_STYLE_Right1.Visible;
            RightButton1.Text = BTN_STYLE_Right1.Text;
            RightButton1.ForeColor = BTN_STYLE_Right1.TextColor;
            RightButton1.BackColor = BTN_STYLE_Right1.BackgroundColor;
            RightButton1.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right1.BackgroundColorHover;
            RightButton1.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right1.BackgroundColorPressed;
            RightButton1.Font = BTN_STYLE_Right1.Font;
            RightButton1.Image = BTN_STYLE_Right1.Image;

            RightButton2.Enabled = BTN_STYLE_Right2.Enabled;
            RightButton2.Visible = BTN_STYLE_Right2.Visible;
            RightButton2.Text = BTN_STYLE_Right2.Text;
            RightButton2.ForeColor = BTN_STYLE_Right2.TextColor;
            RightButton2.BackColor = BTN_STYLE_Right2.BackgroundColor;
            RightButton2.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right2.BackgroundColorHover;
            RightButton2.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right2.BackgroundColorPressed;
            RightButton2.Font = BTN_STYLE_Right2.Font;
            RightButton2.Image = BTN_STYLE_Right2.Image;

            Invalidate(false);
            ResumeLayout();
        }

        #region control properties

        [Category("Text"), Description("Text of TextBox"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return codexTextBox.Text; }
            set { codexTextBox.Text = value; }
        }
        [Category("Text"), Description("Text of TextBox"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool Readonly
        {
            get { return codexTextBox.ReadOnly; }
            set { codexTextBox.ReadOnly = value; }
        }
        [Category("Text"), Description("Null Text of TextBox"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string NullText
        {
            get { return codexTextBox.NullText; }
            set { codexTextBox.NullText = value; }
        }

        [Category("Text"), Description("Password Char"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public char PasswordChar
        {
            get { return codexTextBox.PasswordChar; }
            set { codexTextBox.PasswordChar = value; }
        }

        [Category("Text"), Description("CodexWinUITextBox Bar Text Color"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color CodexAddressBarTextColor
        {
            get { return codexTextBox.ForeColor; }
            set { codexTextBox.ForeColor = value; }
        }

        [Category("Text"), Description("CodexWinUITextBox Bar Text Font"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Font CodexAddressBarFont
        {
            get { return codexTextBox.Font; }
            set { codexTextBox.Font = value; }
        }

        [Category("Left Buttons"), Description("Left Button 1"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexWinUITextBoxButtonStyle CodexTextBoxLeftButton1
        {
            get { return BTN_STYLE_Left1; }
            set { BTN_STYLE_Left1 = value; this.ButtonsPropertyManager(); }
        }
        

        [Category("Focus"), Description("Is TextBox Focused"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override bool Focused
        {
            get { return codexTextBox.Focused; }
        }

        [Category("Right Buttons"), Description("Right Button 1"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexWinUITextBoxButtonStyle CodexTextBoxRightButton1
        {
            get { return BTN_STYLE_Right1; }
            set { BTN_STYLE_Right1 = value; this.ButtonsPropertyManager(); }
        }

        [Category("Right Buttons"), Description("Right Button 2"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexWinUITextBoxButtonStyle CodexTextBoxRightButton2
        {
            get { return BTN_STYLE_Right2; }
            set { BTN_STYLE_Right2 = value; this.ButtonsPropertyManager(); }
        }

        private bool _darkBorder;
        [Category("Colors"), Description("Determince wheither Control have dark Inactive border"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), EditorBrowsable(EditorBrowsableState.Always)]
        public bool DarkBorder
        {
            get { return _darkBorder; }
            set { _darkBorder = value; if (!codexTextBox.Focused) SetInactiveBorder(); this.Invalidate(); }
        }

        [Browsable(true), Category("TextBox"), Description("ContextMenu"), EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip AddressBarContextMenu
        {
            get { return _ContextMenu; }
            set { _ContextMenu = value; }
        }

        [Category("Colors"), Description("Fore Color of TextBox"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override Color ForeColor
        {
            get { return codexTextBox.ForeColor; }
            set { codexTextBox.ForeColor = value; }
        }

        private ContextMenuStrip _ContextMenu;
        private ContextMenuStrip _EmptyContextMenu;

        [Browsable(true), Category("TextBox"), Description("ContextMenu"), EditorBrowsable(EditorBrowsableState.Always)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return _ContextMenu; }
            set { _ContextMenu = value; }
        }

        [Browsable(true), Category("TextBox"), Description("Multiline"), EditorBrowsable(EditorBrowsableState.Always)]
        public bool Multiline
        {
            get { return codexTextBox.Multiline; }
            set { codexTextBox.Multiline = value; }
        }

        [Browsable(true), Category("TextBox"), Description("TextBoxHeight"), EditorBrowsable(EditorBrowsableState.Always)]
        public int TextBoxHeight
        {
            get { return codexTextBox.Height; }
            set { codexTextBox.Height = value; }
        }

        public delegate void OnButtonClickedEventHandler(object sender, CodexAddressBarButtonEventArgs e);
        private OnButtonClickedEventHandler adressbarButtonClicked;

        public event OnButtonClickedEventHandler AdressBarButtonClicked
        {
            add
            {
                adressbarButtonClicked += value;
            }
            remove
            {
                adressbarButtonClicked -= value;
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (!((Button)sender).Enabled) return;
            if (adressbarButtonClicked != null)
            {
                adressbarButtonClicked(sender, new CodexAddressBarButtonEventArgs(((Button)sender).Tag.ToString().Trim().ToUpper()));
            }
        }

        public delegate void OnButtonMouseDownEventHandler(object sender, CodexAddressBarButtonEventArgs e);
        private OnButtonMouseDownEventHandler adressbarButtonMouseDown;
        public event OnButtonMouseDownEventHandler AdressbarButtonMouseDown
        {
            add
            {
                adressbarButtonMouseDown += value;
            }
            remove
            {
                adressbarButtonMouseDown -= value;
            }
        }

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (!((Button)sender).Enabled) return;
            if (adressbarButtonMouseDown != null)
            {
                adressbarButtonMouseDown(sender, new CodexAddressBarButtonEventArgs(((Button)sender).Tag.ToString().Trim().ToUpper()));
            }
        }

        public event KeyEventHandler CodexWinUITextBoxKeyDown
        {
            add { codexTextBox.KeyDown += value; }
            remove { codexTextBox.KeyDown -= value; }
        }

        public event KeyEventHandler CodexWinUITextBoxKeyUp
        {
            add { codexTextBox.KeyUp += value; }
            remove { codexTextBox.KeyUp -= value; }
        }

        public event KeyPressEventHandler CodexWinUITextBoxKeyPress
        {
            add { codexTextBox.KeyPress += value; }
            remove { codexTextBox.KeyPress -= value; }
        }

        private void CodexWinUIEditBox_Enter(object sender, EventArgs e)
        {
            codexTextBox.Focus();
        }

        private void CodexWinUIEditBox_Leave(object sender, EventArgs e)
        {

        }

        private void CodexWinUIEditBox_MouseDown(object sender, MouseEventArgs e)
        {

        }

        public void CodexTextBox_PasteFromClipboard()
        {
            codexTextBox.SelectionStart = 0;
            codexTextBox.SelectionLength = 0;
            codexTextBox.Paste();
        }
        public void CodexTextBox_PasteFromClipboardV2()
        {
            codexTextBox.Paste();
        }
        public void CodexTextBox_CopyToClipboard()
        {
            codexTextBox.Copy();
        }
        public void CodexTextBox_SelectAll()
        {
            if (codexTextBox.CanSelect)
            {
                codexTextBox.SelectAll();
            }
        }
        public void CodexTextBox_Undo()
        {
            if (codexTextBox.CanUndo)
            {
                codexTextBox.Undo();
            }
        }

        private bool CheckNumStr(string Str) => VELROVIK.CodexR4.Strings.CodexString.CheckNumStr(Str);

        bool _is_codex_number_mode = false;
        public void Set_CodexNumberEditBehavioir() { _is_codex_number_mode = true; }

        bool is_codex_id_mode = false;
        public void Set_CodexIdEditBehavioir() { is_codex_id_mode = true; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Copy
            if (keyData == (Keys.Control | Keys.C))
            {
                var current_text_box = base.ActiveControl as TextBoxBase;
                if (current_text_box != null)
                {
                    current_text_box.Copy();
                    return true;
                }
            }

            //Select All
            if (keyData == (Keys.Control | Keys.A))
            {
                var current_text_box = base.ActiveControl as TextBoxBase;
                if (current_text_box != null)
                {
                    if (current_text_box.CanSelect)
                    {
                        current_text_box.SelectAll();
                    }
                    return true;
                }
            }

            //Paste
            if (keyData == (Keys.Control | Keys.V))
            {
                var current_text_box = base.ActiveControl as TextBoxBase;
                if (current_text_box != null)
                {
                    if (!_is_codex_number_mode && !is_codex_id_mode)
                    {
                        current_text_box.Paste();
                    }
                    else
                    {
                        if (is_codex_id_mode)
                        {
                            int TestId;
                            if (int.TryParse(Clipboard.GetText(), out TestId))
                            {
                                current_text_box.Paste();
                            }
                        }

                        if (_is_codex_number_mode && CheckNumStr(Clipboard.GetText()))
                        {
                            current_text_box.Paste();
                        }
                    }
                    return true;
                }
            }

            //Undo
            if (keyData == (Keys.Control | Keys.Z))
            {
                var current_text_box = base.ActiveControl as TextBoxBase;
                if (current_text_box != null)
                {
                    if (current_text_box.CanUndo)
                    {
                        current_text_box.Undo();
                    }
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
