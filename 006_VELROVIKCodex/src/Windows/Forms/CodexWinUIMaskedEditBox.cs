/*
 * Wraps a MaskedTextBox in a bordered panel whose one-row table layout puts one button left and
 * two right of the box, and passes the box's text, mask, colors, font, key events and focus off as
 * the control's own. Focus drives the frame: entering the control moves focus into the box, whose
 * Enter and GotFocus handlers draw the active border, and Leave restores the inactive one. Button
 * looks live in three style objects that ButtonsPropertyManager copies onto the buttons, and
 * presses come back through two events keyed by each button's Tag. Load and Resize fit the panel
 * and the control to the layout's height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms {
    /// <summary>
    /// Owns the panel, layout, three buttons and text box built by InitializeComponent; most public
    /// members pass straight through to codexTextBox.
    /// </summary>
    public class CodexWinUIMaskedEditBox : UserControl {
        /// <summary>
        /// Signature of AdressBarButtonClicked; its arguments come from the pressed button's Tag,
        /// trimmed and upper-cased, such as "R1".
        /// </summary>
        public delegate void OnButtonClickedEventHandler(object sender, CodexAddressBarButtonEventArgs e);

        /// <summary>
        /// Signature of AdressbarButtonMouseDown, with the same Tag-based arguments as a click.
        /// </summary>
        public delegate void OnButtonMouseDownEventHandler(object sender, CodexAddressBarButtonEventArgs e);

        /// <summary>
        /// Style for LeftButton1; ButtonsPropertyManager copies its values, Image included, onto
        /// the button.
        /// </summary>
        private CodexWinUIMaskedTextBoxButtonStyle BTN_STYLE_Left1;

        /// <summary>
        /// Style for RightButton1, the button in column 10 with Tag R1.
        /// </summary>
        private CodexWinUIMaskedTextBoxButtonStyle BTN_STYLE_Right1;

        /// <summary>
        /// Style for RightButton2, the button in column 9 with Tag R2.
        /// </summary>
        private CodexWinUIMaskedTextBoxButtonStyle BTN_STYLE_Right2;

        /// <summary>
        /// Menu shown by CodexTextBox_MouseDown on a right click; ContextMenuStrip and
        /// AddressBarContextMenu both read and write this one field.
        /// </summary>
        private ContextMenuStrip _ContextMenu;

        private ContextMenuStrip _EmptyContextMenu;

        /// <summary>
        /// When true, SetInactiveBorder replaces the hover color of the outer ring with the dark
        /// inactive color.
        /// </summary>
        private bool _darkBorder;

        /// <summary>
        /// Backing delegate for AdressBarButtonClicked; null while nobody subscribes, which
        /// Button_Click checks.
        /// </summary>
        private OnButtonClickedEventHandler adressbarButtonClicked;

        /// <summary>
        /// Backing delegate for AdressbarButtonMouseDown; null while nobody subscribes, which
        /// Button_MouseDown checks.
        /// </summary>
        private OnButtonMouseDownEventHandler adressbarButtonMouseDown;

        /// <summary>
        /// Container made by InitializeComponent; it owns EmptyMenu and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Panel drawn as a two-ring frame; both ring styles are rewritten on every focus change.
        /// </summary>
        private CodexPanelWithBorders ControlContainerPanel;

        /// <summary>
        /// One row of eleven columns: LeftButton1 in 0, the text box in the 100 percent column 5,
        /// RightButton2 in 9 and RightButton1 in 10, so only the text box stretches.
        /// </summary>
        private TableLayoutPanel CodexTextBoxBarLayout;

        private Button RightButton1;

        private Button RightButton2;

        private Button LeftButton1;

        /// <summary>
        /// Protected so derived controls can reach the inner box; every forwarding property and
        /// event targets it.
        /// </summary>
        protected MaskedTextBox codexTextBox;

        private ContextMenuStrip EmptyMenu;

        /// <summary>
        /// Starts at 1, but the constructor replaces it with the device-unit size of 2 logical
        /// pixels; at 96 DPI the scale is 1, so it becomes 2.
        /// </summary>
        private int _Frame_InactiveBorder_Width = 1;

        /// <summary>
        /// Outer ring width of the focused frame, which SetactiveBorder applies as a raw pixel
        /// count.
        /// </summary>
        private int _Frame_ActiveBorder_Width = 2;

        /// <summary>
        /// InitializeComponent has to run first because every later line uses the controls it
        /// creates.
        /// </summary>
        public CodexWinUIMaskedEditBox() {
            this.InitializeComponent();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Each style receives this control; the three button style properties call
            // ButtonsPropertyManager when a style object is replaced.
            this.BTN_STYLE_Left1 = new CodexWinUIMaskedTextBoxButtonStyle(this);
            this.BTN_STYLE_Right1 = new CodexWinUIMaskedTextBoxButtonStyle(this);
            this.BTN_STYLE_Right2 = new CodexWinUIMaskedTextBoxButtonStyle(this);
            this._Frame_InactiveBorder_Width = this.LogicalToDeviceUnits(2);
            // Replaces the 2,1,2,1 margin set in InitializeComponent with 2 logical pixels on
            // every side, scaled to the current DPI.
            this.codexTextBox.Margin = new System.Windows.Forms.Padding(this.LogicalToDeviceUnits(2));

            // GotFocus fires each time the box gains keyboard focus, including cases where Enter
            // does not, such as reactivating the window, so the active frame is redrawn then as
            // well.
            this.codexTextBox.GotFocus += CodexTextBox_GotFocus;
            this.codexTextBox.MouseDown += CodexTextBox_MouseDown;
            this.codexTextBox.ContextMenuStrip = this._EmptyContextMenu;
        }

        /// <summary>
        /// Focuses the box for any mouse button so a right click also activates the frame, then for
        /// the right button converts the point from the sender's client coordinates to screen
        /// coordinates, which ContextMenuStrip.Show expects.
        /// </summary>
        private void CodexTextBox_MouseDown(object sender, MouseEventArgs e) {
            this.codexTextBox.Focus();

            if (e.Button == MouseButtons.Right) {
                Point origPoint = e.Location;
                Point contextMenuPoint = (sender as Control).PointToScreen(origPoint);

                this._ContextMenu?.Show(contextMenuPoint);
            }
        }

        /// <summary>
        /// Collapses the selection to the start before pasting, so pasted text is placed from the
        /// first mask position instead of replacing a selection.
        /// </summary>
        public void CodexTextBox_PasteFromClipboard() {
            this.codexTextBox.SelectionStart = 0;
            this.codexTextBox.SelectionLength = 0;
            this.codexTextBox.Paste();
        }

        /// <summary>
        /// Selects everything so Copy takes the whole text, then collapses the selection back to
        /// position 0 so the box is not left highlighted.
        /// </summary>
        public void CodexTextBox_CopyToClipboard() {
            if (this.codexTextBox.Text != null || this.codexTextBox.Text != string.Empty) {
                this.codexTextBox.SelectAll();
                this.codexTextBox.Copy();
                this.codexTextBox.SelectionStart = 0;
                this.codexTextBox.SelectionLength = 0;
            }
        }

        public void CodexTextBox_SellectAll() {
            this.codexTextBox.SelectAll();
        }

        private void CodexTextBox_GotFocus(object sender, EventArgs e) {
            this.SetactiveBorder();
        }

        /// <summary>
        /// Draws the unfocused frame: an outer ring in the hover color, or the dark inactive color
        /// when DarkBorder is set, and an inner ring in white, which matches the panel's white
        /// background so only the outer ring shows. Layout is suspended while the many border
        /// properties change.
        /// </summary>
        private void SetInactiveBorder() {
            this.SuspendLayout();
            this.ControlContainerPanel.HasInnerBorder = true;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveBorderHover;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveBorderHover;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveBorderHover;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveBorderHover;

            // Overwrites the four colors set just above, so the dark setting wins.
            if (this._darkBorder) {
                this.ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveDarkBorder;
                this.ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveDarkBorder;
                this.ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveDarkBorder;
                this.ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveDarkBorder;
            }

            this.ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;

            // Both rings get the same width, the stored inactive width, which is already in
            // device units.
            Int32 borderSizeDeviceUnits = this._Frame_InactiveBorder_Width;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithBottom = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithLeft = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithRight = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithTop = borderSizeDeviceUnits;

            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = Color.White;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = Color.White;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = Color.White;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = Color.White;
  
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = borderSizeDeviceUnits;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = borderSizeDeviceUnits;

            // Update paints at once instead of waiting for the next paint message, so the frame
            // changes without lag when focus moves.
            this.Invalidate();
            this.Update();
            this.ResumeLayout();
        }

        /// <summary>
        /// Draws the focused frame: outer ring in the active color at _Frame_ActiveBorder_Width and
        /// inner ring in the active inner color at the stored inactive width, so the focus edge
        /// looks thicker than the inactive ring. Border styles are left as before, Solid from
        /// InitializeComponent and SetInactiveBorder.
        /// </summary>
        private void SetactiveBorder() {
            this.SuspendLayout();
            this.ControlContainerPanel.HasInnerBorder = true;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorder;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorder;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorder;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorder;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithBottom = this._Frame_ActiveBorder_Width;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithLeft = this._Frame_ActiveBorder_Width;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithRight = this._Frame_ActiveBorder_Width;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithTop = this._Frame_ActiveBorder_Width;

            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorderInner;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorderInner;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorderInner;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorderInner;

            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = this._Frame_InactiveBorder_Width;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = this._Frame_InactiveBorder_Width;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = this._Frame_InactiveBorder_Width;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = this._Frame_InactiveBorder_Width;

            this.Invalidate();
            this.Update();
            this.ResumeLayout();
        }

        /// <summary>
        /// Fits the frame to the control: the panel fills the width at 0,0, the layout sits 2
        /// logical pixels inside it and is 4 narrower, and panel and control take the layout's
        /// height plus 4. At 96 DPI a 229-wide control with a 27-high layout gives a 225-wide
        /// layout and a 31-high panel and control, so the layout fixes the height, not the caller.
        /// </summary>
        private void AdjustAdressBarLayout() {
            this.ControlContainerPanel.Left = 0;
            this.ControlContainerPanel.Top = 0;
            this.ControlContainerPanel.Width = this.Width;
            this.CodexTextBoxBarLayout.Left = LogicalToDeviceUnits(2);
            this.CodexTextBoxBarLayout.Top = LogicalToDeviceUnits(2);
            this.CodexTextBoxBarLayout.Width = this.ControlContainerPanel.Width - LogicalToDeviceUnits(4);
            this.ControlContainerPanel.Height = this.CodexTextBoxBarLayout.Height + LogicalToDeviceUnits(4);
            this.Height = this.ControlContainerPanel.Height;

            // Sets the minimum height to the current frame height and the minimum width to 50
            // logical pixels, so resizing cannot clip the frame vertically.
            this.MinimumSize = new Size(LogicalToDeviceUnits(50), this.ControlContainerPanel.Height);

            this.Width = this.ControlContainerPanel.Width;
        }

        /// <summary>
        /// Flattens the three buttons with no border, draws the inactive frame and sizes the
        /// control once when it loads.
        /// </summary>
        private void CodexAddressBar_Load(object sender, EventArgs e) {
            this.SuspendLayout();
            this.LeftButton1.FlatStyle = FlatStyle.Flat;
            this.LeftButton1.FlatAppearance.BorderSize = 0;

            this.RightButton1.FlatStyle = FlatStyle.Flat;
            this.RightButton1.FlatAppearance.BorderSize = 0;

            this.RightButton2.FlatStyle = FlatStyle.Flat;
            this.RightButton2.FlatAppearance.BorderSize = 0;

            this.SetInactiveBorder();
            this.AdjustAdressBarLayout();
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter can be raised while focus is still moving, so the active frame is drawn only when
        /// the box really holds focus; GotFocus covers the other case.
        /// </summary>
        private void CodexAddressBarTextBox_Enter(object sender, EventArgs e) {
            if (this.codexTextBox.Focused) {
                this.SetactiveBorder();
            }
        }

        /// <summary>
        /// Leaving the box restores the inactive frame, dark or light as DarkBorder says.
        /// </summary>
        private void CodexAddressBarTextBox_Leave(object sender, EventArgs e) {
            this.SetInactiveBorder();
        }

        /// <summary>
        /// Setting Height and MinimumSize inside this handler can raise Resize again; the second
        /// pass computes the same values, so it settles.
        /// </summary>
        private void CodexAddressBar_Resize(object sender, EventArgs e) {
            this.SuspendLayout();
            this.AdjustAdressBarLayout();
            this.ResumeLayout();
        }

        /// <summary>
        /// Copies each style object's state onto its button and repaints the control without its
        /// children. Each button also takes its style's Image.
        /// </summary>
        public void ButtonsPropertyManager() {
            this.SuspendLayout();

            this.LeftButton1.Enabled = this.BTN_STYLE_Left1.Enabled;
            this.LeftButton1.Visible = this.BTN_STYLE_Left1.Visible;
            this.LeftButton1.Text = this.BTN_STYLE_Left1.Text;
            this.LeftButton1.ForeColor = this.BTN_STYLE_Left1.TextColor;
            this.LeftButton1.BackColor = this.BTN_STYLE_Left1.BackgroundColor;
            this.LeftButton1.FlatAppearance.MouseOverBackColor = this.BTN_STYLE_Left1.BackgroundColorHover;
            this.LeftButton1.FlatAppearance.MouseDownBackColor = this.BTN_STYLE_Left1.BackgroundColorPressed;
            this.LeftButton1.Font = this.BTN_STYLE_Left1.Font;
            this.LeftButton1.Image = this.BTN_STYLE_Left1.Image;

            this.RightButton1.Enabled = this.BTN_STYLE_Right1.Enabled;
            this.RightButton1.Visible = this.BTN_STYLE_Right1.Visible;
            this.RightButton1.Text = this.BTN_STYLE_Right1.Text;
            this.RightButton1.ForeColor = this.BTN_STYLE_Right1.TextColor;
            this.RightButton1.BackColor = this.BTN_STYLE_Right1.BackgroundColor;
            this.RightButton1.FlatAppearance.MouseOverBackColor = this.BTN_STYLE_Right1.BackgroundColorHover;
            this.RightButton1.FlatAppearance.MouseDownBackColor = this.BTN_STYLE_Right1.BackgroundColorPressed;
            this.RightButton1.Font = this.BTN_STYLE_Right1.Font;
            this.RightButton1.Image = this.BTN_STYLE_Right1.Image;

            this.RightButton2.Enabled = this.BTN_STYLE_Right2.Enabled;
            this.RightButton2.Visible = this.BTN_STYLE_Right2.Visible;
            this.RightButton2.Text = this.BTN_STYLE_Right2.Text;
            this.RightButton2.ForeColor = this.BTN_STYLE_Right2.TextColor;
            this.RightButton2.BackColor = this.BTN_STYLE_Right2.BackgroundColor;
            this.RightButton2.FlatAppearance.MouseOverBackColor = this.BTN_STYLE_Right2.BackgroundColorHover;
            this.RightButton2.FlatAppearance.MouseDownBackColor = this.BTN_STYLE_Right2.BackgroundColorPressed;
            this.RightButton2.Font = this.BTN_STYLE_Right2.Font;
            this.RightButton2.Image = this.BTN_STYLE_Right2.Image;

            // Invalidate(false) repaints this control only; the buttons repaint themselves when
            // their own properties change.
            this.Invalidate(false);
            this.ResumeLayout();
        }

        /// <summary>
        /// The control's Text is the masked box's text; with MaskedTextBox's default TextMaskFormat
        /// the literal dashes are part of what is read back.
        /// </summary>
        [System.ComponentModel.Category("Text")]
        [System.ComponentModel.Description("Text of TextBox")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text {
            get => this.codexTextBox.Text;

            set => this.codexTextBox.Text = value;
        }

        /// <summary>
        /// Read-only flag of the inner box; the side buttons keep whatever Enabled state their
        /// styles set.
        /// </summary>
        [System.ComponentModel.Category("Text")]
        [System.ComponentModel.Description("Text of TextBox")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(false)]
        public bool Readonly {
            get => this.codexTextBox.ReadOnly;

            set => this.codexTextBox.ReadOnly = value;
        }

        /// <summary>
        /// Mask of the inner box; the default set in InitializeComponent uses A, which
        /// MaskedTextBox treats as a required alphanumeric character, between literal dashes.
        /// </summary>
        [System.ComponentModel.Category("Text")]
        [System.ComponentModel.Description("Mask")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Mask {
            get => this.codexTextBox.Mask;

            set => this.codexTextBox.Mask = value;
        }

        /// <summary>
        /// Same backing property as ForeColor; both read and write the inner box's ForeColor.
        /// </summary>
        [System.ComponentModel.Category("Text")]
        [System.ComponentModel.Description("CodexWinUITextBox Bar Text Color")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Color CodexAddressBarTextColor {
            get => this.codexTextBox.ForeColor;

            set => this.codexTextBox.ForeColor = value;
        }

        /// <summary>
        /// Font of the inner box only; the control's own Font and the buttons' fonts are kept
        /// apart.
        /// </summary>
        [System.ComponentModel.Category("Text")]
        [System.ComponentModel.Description("CodexWinUITextBox Bar Text Font")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Font CodexAddressBarFont {
            get => this.codexTextBox.Font;

            set => this.codexTextBox.Font = value;
        }

        /// <summary>
        /// Replacing the style object at once reapplies all three styles through
        /// ButtonsPropertyManager.
        /// </summary>
        [System.ComponentModel.Category("Left Buttons")]
        [System.ComponentModel.Description("Left Button 1")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CodexWinUIMaskedTextBoxButtonStyle CodexTextBoxLeftButton1 {
            get => this.BTN_STYLE_Left1;
            set {
                this.BTN_STYLE_Left1 = value;
                this.ButtonsPropertyManager();
            }
        }

        /// <summary>
        /// Reports the inner box's focus, not this control's, so it is false whenever another
        /// child, such as a clicked side button, holds focus.
        /// </summary>
        [System.ComponentModel.Category("Focus")]
        [System.ComponentModel.Description("Is TextBox Focused")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public override bool Focused => this.codexTextBox.Focused;

        [System.ComponentModel.Category("Right Buttons")]
        [System.ComponentModel.Description("Right Button 1")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CodexWinUIMaskedTextBoxButtonStyle CodexTextBoxRightButton1 {
            get => this.BTN_STYLE_Right1;
            set {
                this.BTN_STYLE_Right1 = value;
                this.ButtonsPropertyManager();
            }
        }

        [System.ComponentModel.Category("Right Buttons")]
        [System.ComponentModel.Description("Right Button 2")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CodexWinUIMaskedTextBoxButtonStyle CodexTextBoxRightButton2 {
            get => this.BTN_STYLE_Right2;
            set {
                this.BTN_STYLE_Right2 = value;
                this.ButtonsPropertyManager();
            }
        }

        /// <summary>
        /// Stores the flag and, while the box is not focused, redraws the inactive frame at once.
        /// </summary>
        [System.ComponentModel.Category("Colors")]
        [System.ComponentModel.Description("Determince wheither Control have dark Inactive border")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public bool DarkBorder {
            get => this._darkBorder;
            set {
                this._darkBorder = value;
                if (!this.codexTextBox.Focused) this.SetInactiveBorder();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Same field as ContextMenuStrip, listed under the TextBox category.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("TextBox")]
        [System.ComponentModel.Description("ContextMenu")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public ContextMenuStrip AddressBarContextMenu {
            get => this._ContextMenu;
            set => this._ContextMenu = value;
        }

        [System.ComponentModel.Category("Colors")]
        [System.ComponentModel.Description("Fore Color of TextBox")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public override Color ForeColor {
            get => this.codexTextBox.ForeColor;

            set => this.codexTextBox.ForeColor = value;
        }

        /// <summary>
        /// Redirects the standard property to _ContextMenu without calling the base, so the menu
        /// appears through CodexTextBox_MouseDown on right clicks in the box, not through the base
        /// control's handling.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("TextBox")]
        [System.ComponentModel.Description("ContextMenu")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public override ContextMenuStrip ContextMenuStrip {
            get => this._ContextMenu;
            set => this._ContextMenu = value;
        }

        /// <summary>
        /// Subscribers are kept in the private delegate and called by Button_Click.
        /// </summary>
        public event OnButtonClickedEventHandler AdressBarButtonClicked {
            add {
                this.adressbarButtonClicked += value;
            }
            remove {
                this.adressbarButtonClicked -= value;
            }
        }

        /// <summary>
        /// Ignores disabled buttons, then reports the button by its Tag: RightButton1 gives "R1",
        /// RightButton2 "R2", LeftButton1 "L1". The sender passed on is the Button itself, not this
        /// control.
        /// </summary>
        private void Button_Click(object sender, EventArgs e) {
            if (!((Button)sender).Enabled) {
                return;
            }

            if (this.adressbarButtonClicked != null) {
                this.adressbarButtonClicked(sender, new CodexAddressBarButtonEventArgs(((Button)sender).Tag.ToString().Trim().ToUpper()));
            };
        }

        /// <summary>
        /// Subscribers are kept in the private delegate and called by Button_MouseDown for any
        /// mouse button.
        /// </summary>
        public event OnButtonMouseDownEventHandler AdressbarButtonMouseDown {
            add {
                this.adressbarButtonMouseDown += value;
            }
            remove {
                this.adressbarButtonMouseDown -= value;
            }
        }

        /// <summary>
        /// Same Tag mapping as Button_Click, raised on the press, before the click, for every mouse
        /// button.
        /// </summary>
        private void Button_MouseDown(object sender, MouseEventArgs e) {
            if (!((Button)sender).Enabled) {
                return;
            }

            if (this.adressbarButtonMouseDown != null) {
                this.adressbarButtonMouseDown(sender, new CodexAddressBarButtonEventArgs(((Button)sender).Tag.ToString().Trim().ToUpper()));
            };
        }

        /// <summary>
        /// Handlers attach directly to the inner box, so they receive the MaskedTextBox as sender.
        /// </summary>
        public event KeyEventHandler CodexWinUITextBoxKeyDown {
            add {
                this.codexTextBox.KeyDown += value;
            }
            remove {
                this.codexTextBox.KeyDown -= value;
            }
        }

        public event KeyEventHandler CodexWinUITextBoxKeyUp {
            add {
                this.codexTextBox.KeyUp += value;
            }
            remove {
                this.codexTextBox.KeyUp -= value;
            }
        }

        public event KeyPressEventHandler CodexWinUITextBoxKeyPress {
            add {
                this.codexTextBox.KeyPress += value;
            }
            remove {
                this.codexTextBox.KeyPress -= value;
            }
        }

        /// <summary>
        /// Also attached straight to the inner box, so the sender is the MaskedTextBox.
        /// </summary>
        public event EventHandler CodexWinUIMaskedTextChanged {
            add {
                this.codexTextBox.TextChanged += value;
            }
            remove {
                this.codexTextBox.TextChanged -= value;
            }
        }

        /// <summary>
        /// Handles the four edit shortcuts itself because ShortcutsEnabled is off on the box. Each
        /// branch acts only when the active child is a TextBoxBase, which the MaskedTextBox is, and
        /// returns true so the key counts as handled; any other key or active control falls through
        /// to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.C)) {
                if (this.ActiveControl is TextBoxBase tb) {
                    tb.Copy();
                    return true;
                }
            }

            // Returns true even when the box cannot select, so Ctrl+A is consumed rather than
            // passed on.
            if (keyData == (Keys.Control | Keys.A)) {
                if (this.ActiveControl is TextBoxBase tb) {
                    if (tb.CanSelect) {
                        tb.SelectAll();
                    }
                    return true;
                }
            }

            if (keyData == (Keys.Control | Keys.V)) {
                if (this.ActiveControl is TextBoxBase tb) {
                    tb.Paste();
                    return true;
                }
            }

            // Same pattern: the key is consumed whether or not an undo step exists.
            if (keyData == (Keys.Control | Keys.Z)) {
                if (this.ActiveControl is TextBoxBase tb) {
                    if (tb.CanUndo) {
                        tb.Undo();
                    }

                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Focus entering the control is handed to the box, whose Enter handler then draws the
        /// active frame.
        /// </summary>
        private void CodexWinUIEditBox_Enter(object sender, EventArgs e) {
            this.codexTextBox.Focus();
        }

        private void CodexWinUIEditBox_Leave(object sender, EventArgs e) {
        }

        private void CodexWinUIEditBox_MouseDown(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// The components container releases EmptyMenu; the base disposes the child controls
        /// through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.EmptyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ControlContainerPanel = new CodexPanelWithBorders();
            this.CodexTextBoxBarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.RightButton1 = new System.Windows.Forms.Button();
            this.RightButton2 = new System.Windows.Forms.Button();
            this.LeftButton1 = new System.Windows.Forms.Button();
            this.codexTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ControlContainerPanel.SuspendLayout();
            this.CodexTextBoxBarLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // EmptyMenu
            // 
            this.EmptyMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.EmptyMenu.Name = "EmptyMenu";
            this.EmptyMenu.Size = new System.Drawing.Size(181, 26);
            // 
            // ControlContainerPanel
            // 
            this.ControlContainerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ControlContainerPanel.BackColor = System.Drawing.Color.White;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(153, 187, 239);
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = 1;
            this.ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(143, 177, 229);
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithBottom = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithLeft = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithRight = 1;
            this.ControlContainerPanel.BorderVisualStyle.BorderWithTop = 1;
            this.ControlContainerPanel.Controls.Add(this.CodexTextBoxBarLayout);
            this.ControlContainerPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ControlContainerPanel.HasInnerBorder = true;
            this.ControlContainerPanel.Location = new System.Drawing.Point(1, 1);
            this.ControlContainerPanel.Margin = new System.Windows.Forms.Padding(1);
            this.ControlContainerPanel.Name = "ControlContainerPanel";
            this.ControlContainerPanel.Padding = new System.Windows.Forms.Padding(2);
            this.ControlContainerPanel.Size = new System.Drawing.Size(223, 41);
            this.ControlContainerPanel.TabIndex = 13;
            // 
            // CodexTextBoxBarLayout
            // 
            this.CodexTextBoxBarLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CodexTextBoxBarLayout.AutoSize = true;
            this.CodexTextBoxBarLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodexTextBoxBarLayout.BackColor = System.Drawing.Color.White;
            this.CodexTextBoxBarLayout.ColumnCount = 11;
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CodexTextBoxBarLayout.Controls.Add(this.RightButton1, 10, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.RightButton2, 9, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.LeftButton1, 0, 0);
            this.CodexTextBoxBarLayout.Controls.Add(this.codexTextBox, 5, 0);
            this.CodexTextBoxBarLayout.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodexTextBoxBarLayout.Location = new System.Drawing.Point(4, 1);
            this.CodexTextBoxBarLayout.Margin = new System.Windows.Forms.Padding(0);
            this.CodexTextBoxBarLayout.Name = "CodexTextBoxBarLayout";
            this.CodexTextBoxBarLayout.RowCount = 1;
            this.CodexTextBoxBarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CodexTextBoxBarLayout.Size = new System.Drawing.Size(217, 27);
            this.CodexTextBoxBarLayout.TabIndex = 0;
            // 
            // RightButton1
            // 
            this.RightButton1.AutoSize = true;
            this.RightButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton1.BackColor = System.Drawing.Color.White;
            this.RightButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton1.FlatAppearance.BorderSize = 0;
            this.RightButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.RightButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton1.Location = new System.Drawing.Point(182, 1);
            this.RightButton1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton1.Name = "RightButton1";
            this.RightButton1.Size = new System.Drawing.Size(32, 25);
            this.RightButton1.TabIndex = 5;
            this.RightButton1.TabStop = false;
            this.RightButton1.Tag = "R1";
            this.RightButton1.Text = "\uE2FD";
            this.RightButton1.UseVisualStyleBackColor = false;
            this.RightButton1.Click += Button_Click;
            this.RightButton1.MouseDown += Button_MouseDown;
            // 
            // RightButton2
            // 
            this.RightButton2.AutoSize = true;
            this.RightButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton2.BackColor = System.Drawing.Color.White;
            this.RightButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton2.FlatAppearance.BorderSize = 0;
            this.RightButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.RightButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton2.Location = new System.Drawing.Point(144, 1);
            this.RightButton2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton2.Name = "RightButton2";
            this.RightButton2.Size = new System.Drawing.Size(32, 25);
            this.RightButton2.TabIndex = 4;
            this.RightButton2.TabStop = false;
            this.RightButton2.Tag = "R2";
            this.RightButton2.Text = "\uE2FD";
            this.RightButton2.UseVisualStyleBackColor = false;
            this.RightButton2.Click += Button_Click;
            this.RightButton2.MouseDown += Button_MouseDown;
            // 
            // LeftButton1
            // 
            this.LeftButton1.AutoSize = true;
            this.LeftButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton1.BackColor = System.Drawing.Color.White;
            this.LeftButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton1.FlatAppearance.BorderSize = 0;
            this.LeftButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.LeftButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton1.Location = new System.Drawing.Point(3, 1);
            this.LeftButton1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton1.Name = "LeftButton1";
            this.LeftButton1.Size = new System.Drawing.Size(33, 25);
            this.LeftButton1.TabIndex = 6;
            this.LeftButton1.TabStop = false;
            this.LeftButton1.Tag = "L1";
            this.LeftButton1.Text = "\uE1F8";
            this.LeftButton1.UseVisualStyleBackColor = false;
            this.LeftButton1.Click += Button_Click;
            this.LeftButton1.MouseDown += Button_MouseDown;
            // 
            // codexTextBox
            // 
            this.codexTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codexTextBox.BackColor = System.Drawing.Color.White;
            this.codexTextBox.ForeColor = System.Drawing.Color.Black;
            this.codexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.codexTextBox.ContextMenuStrip = this.EmptyMenu;
            this.codexTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codexTextBox.Location = new System.Drawing.Point(41, 5);
            this.codexTextBox.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.codexTextBox.Mask = "AAAAA-AAAAA-AAAAA-AAAAA-AAAAA";
            this.codexTextBox.Name = "codexTextBox";
            this.codexTextBox.ShortcutsEnabled = false;
            this.codexTextBox.Size = new System.Drawing.Size(98, 16);
            this.codexTextBox.TabIndex = 1;
            this.codexTextBox.Enter += CodexAddressBarTextBox_Enter;
            this.codexTextBox.Leave += CodexAddressBarTextBox_Leave;
            // 
            // CodexWinUIMaskedEditBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.ControlContainerPanel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CodexWinUIMaskedEditBox";
            this.Size = new System.Drawing.Size(229, 60);
            this.Load += CodexAddressBar_Load;
            this.Enter += CodexWinUIEditBox_Enter;
            this.Leave += CodexWinUIEditBox_Leave;
            this.MouseDown += CodexWinUIEditBox_MouseDown;
            this.Resize += CodexAddressBar_Resize;
            this.ControlContainerPanel.ResumeLayout(false);
            this.ControlContainerPanel.PerformLayout();
            this.CodexTextBoxBarLayout.ResumeLayout(false);
            this.CodexTextBoxBarLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
