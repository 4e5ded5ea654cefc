/*
 * Wraps a numeric up-down box in a bordered panel and restyles the panel's outer and inner frames
 * as focus moves: Enter and GotFocus on the inner box apply the active frame, and Leave restores
 * the inactive one. Load and Resize both run the layout pass. That pass pins the panel to this
 * control's width and derives this control's height from the inner layout row, so the height
 * cannot be chosen freely. Most public properties pass straight through to the inner box, and a
 * command-key override copies its value to the clipboard. The button events raise their handlers
 * with a normalised tag string.
 */
using System.ComponentModel;
using static System.Windows.Forms.AxHost;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>Class CodexWinUINumberEditBox /// </summary>
    public partial class CodexWinUINumberEditBox : UserControl
    {
        /// <summary>
        /// Backing store for AddressBarContextMenu only; nothing in this class attaches it to the
        /// inner box or shows it.
        /// </summary>
        private ContextMenuStrip _ContextMenu;

        /// <summary>
        /// Replaced in the constructor by a DPI-scaled value. SetInactiveBorder uses it for both
        /// frames, and SetactiveBorder uses it for the inner frame width.
        /// </summary>
        private int _Frame_InactiveBorder_Width = 1;
        /// <summary>
        /// Used as it is for the outer frame while focused, with no DPI scaling.
        /// </summary>
        private int _Frame_ActiveBorder_Width = 2;
        private int _Frame_Left_Padding = 0;
        private int _Frame_Right_Padding = 0;
        private int _Frame_Bottom_Padding = 0;
        private int _Frame_Top_Padding = 0;

        /// <summary>Initializes a new instance of the <see cref="CodexWinUINumberEditBox" /> class.</summary>
        public CodexWinUINumberEditBox()
        {
            InitializeComponent();
            // Must be set before SetInactiveBorder runs below, because that method reads this
            // field.
            _Frame_InactiveBorder_Width = LogicalToDeviceUnits(2);
            codexUINumbericUpDown.Margin = new Padding(LogicalToDeviceUnits(3));

            // Wired here in addition to the designer's Enter handler, so the active frame is
            // applied whichever of the two events fires.
            codexUINumbericUpDown.GotFocus += CodexTextBox_GotFocus;

            // Gives the frame its inactive look at once, replacing the fixed colours from
            // InitializeComponent; Load applies the same look again later.
            SetInactiveBorder();
        }

        private void CodexTextBox_GotFocus(object sender, EventArgs e)
        {
            SetactiveBorder();
        }

        /// <summary>
        /// Inactive look: both frames are solid, the outer one in the palette's inactive-hover
        /// colour and the inner one white so it blends with the white background.
        /// </summary>
        private void SetInactiveBorder()
        {
            SuspendLayout();

            ControlContainerPanel.HasInnerBorder = true;
            //OuterFrame
            ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveBorderHover;
            ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveBorderHover;

            ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            //OuterFrame
            var inactiveBorderWith = _Frame_InactiveBorder_Width;
            ControlContainerPanel.BorderVisualStyle.BorderWithBottom = inactiveBorderWith;
            ControlContainerPanel.BorderVisualStyle.BorderWithLeft = inactiveBorderWith;
            ControlContainerPanel.BorderVisualStyle.BorderWithRight = inactiveBorderWith;
            ControlContainerPanel.BorderVisualStyle.BorderWithTop = inactiveBorderWith;



            ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = Color.White;

            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;

            ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = inactiveBorderWith;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = inactiveBorderWith;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = inactiveBorderWith;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = inactiveBorderWith;

            // Invalidate followed by Update repaints this control immediately rather than on the
            // next paint cycle, so the frame changes during the focus change itself.
            Invalidate();
            Update();
            ResumeLayout();
        }

        /// <summary>
        /// Active look: outer frame in CDX_ActiveBorder at the fixed width of 2, inner frame in
        /// CDX_ActiveBorderInner at the scaled width. Border styles are not set here, so they keep
        /// the solid styles applied earlier.
        /// </summary>
        private void SetactiveBorder()
        {
            SuspendLayout();

            ControlContainerPanel.HasInnerBorder = true;
            //OuterFrame
            ControlContainerPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorder;
            ControlContainerPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorder;
            //OuterFrame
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

        /// <summary>
        /// At 100% scaling, with this control 214 wide and a layout row 25 high, the panel becomes
        /// 214 by 29 and the layout sits at (2,2) with a width of 210. This control's height
        /// becomes 29, and its minimum size becomes 40 by 29, so any height set from outside is
        /// overwritten.
        /// </summary>
        private void AdjustAdressBarLayout()
        {
            int scaledMargin = (LogicalToDeviceUnits(1));
            int scaledPadding = (LogicalToDeviceUnits(2));
            int scaledBorder = (LogicalToDeviceUnits(4));
            ControlContainerPanel.Padding = new Padding(scaledPadding, scaledPadding, scaledPadding, scaledPadding);
            ControlContainerPanel.Margin = new Padding(scaledMargin, scaledMargin, scaledMargin, scaledMargin);
            ControlContainerPanel.Left = 0;
            ControlContainerPanel.Top = 0;
            ControlContainerPanel.Width = Width;

            CodexTextBoxBarLayout.Left = LogicalToDeviceUnits(2);
            CodexTextBoxBarLayout.Top = LogicalToDeviceUnits(2);
            CodexTextBoxBarLayout.Width = ControlContainerPanel.Width - LogicalToDeviceUnits(4);

            ControlContainerPanel.Height = CodexTextBoxBarLayout.Height + LogicalToDeviceUnits(4);
            // Changing Height raises Resize, which calls this method again; the second pass
            // computes the same height, so no further Resize follows.
            Height = ControlContainerPanel.Height;

            MinimumSize = new Size(LogicalToDeviceUnits(40), ControlContainerPanel.Height);
        }

        /// <summary>
        /// Repeats the inactive styling and the layout once the control is loaded. It also paints
        /// the inner box's own border white, so only the panel frame is visible.
        /// </summary>
        private void CodexAddressBar_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            SetInactiveBorder();
            AdjustAdressBarLayout();
            codexUINumbericUpDown.BorderColor = Color.FromArgb(255, 255, 255);
            codexUINumbericUpDown.BorderColorActive = Color.FromArgb(255, 255, 255);
            ResumeLayout();
        }

        private void CodexAddressBarTextBox_Enter(object sender, EventArgs e)
        {
            // Applies the active frame only when the inner box itself holds focus; otherwise the
            // frame is left as it is.
            if (codexUINumbericUpDown.Focused)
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

        /// <summary>Buttons the property manager.</summary>
        public void ButtonsPropertyManager()
        {
            SuspendLayout();
            // Passing false repaints this control but not its children, so the inner box is not
            // redrawn.
            Invalidate(false);
            ResumeLayout();
        }

        /// <summary>Gets or sets the text.</summary>
        /// <value>The text.</value>
        [Category("Text")]
        [Description("Text of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // The setter below takes no action, so the text always comes from the inner box.
            get { return codexUINumbericUpDown.Text; }
            set
            {  }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [Category("Value")]
        [Description("Value of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal Value
        {
            // Value, MinValue, MaxValue and Increment forward directly to the inner box with no
            // checks of their own, so the range rules and any exceptions are those of the inner
            // box.
            get { return codexUINumbericUpDown.Value; }
            set { codexUINumbericUpDown.Value = value; }
        }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        [Category("Value")]
        [Description("Value of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal MinValue
        {
            get { return codexUINumbericUpDown.Minimum; }
            set { codexUINumbericUpDown.Minimum = value; }
        }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        [Category("Value")]
        [Description("Value of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal MaxValue
        {
            get { return codexUINumbericUpDown.Maximum; }
            set { codexUINumbericUpDown.Maximum = value; }
        }

        /// <summary>
        /// Gets or sets the increment.
        /// </summary>
        /// <value>
        /// The increment.
        /// </value>
        [Category("Value")]
        [Description("Value of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal Increment
        {
            get { return codexUINumbericUpDown.Increment; }
            set { codexUINumbericUpDown.Increment = value; }
        }

        /// <summary>Gets or sets the color of the address bar text.</summary>
        /// <value>The color of the address bar text.</value>
        [Category("Text")]
        [Description("CodexWinUITextBox Bar Text Color")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color CodexAddressBarTextColor
        {
            // Shares the inner box's ForeColor with the ForeColor override below, so setting
            // either property changes both.
            get { return codexUINumbericUpDown.ForeColor; }
            set { codexUINumbericUpDown.ForeColor = value; }
        }

        /// <summary>Gets or sets the address bar font.</summary>
        /// <value>The address bar font.</value>
        [Category("Text")]
        [Description("CodexWinUITextBox Bar Text Font")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Font CodexAddressBarFont
        {
            get { return codexUINumbericUpDown.Font; }
            set { codexUINumbericUpDown.Font = value; }
        }

        /// <summary>
        /// ContextMenuStrip
        /// </summary>
        /// <value>
        /// ContextMenu
        /// </value>
        [Browsable(true)]
        [Category("TextBox")]
        [Description("ContextMenu")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip AddressBarContextMenu
        {
            get { return _ContextMenu; }
            set { _ContextMenu = value; }
        }

        /// <summary>Gets or sets the color of the fore.</summary>
        /// <value>The color of the fore.</value>
        [Category("Colors")]
        [Description("Fore Color of TextBox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override Color ForeColor { get { return codexUINumbericUpDown.ForeColor; } set { codexUINumbericUpDown.ForeColor = value; } }

        /// <summary>
        /// ContextMenuStrip
        /// </summary>
        /// <value>
        /// ContextMenu
        /// </value>
        [Browsable(true)]
        [Category("TextBox")]
        [Description("ContextMenu")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override ContextMenuStrip ContextMenuStrip
        {
            // Unlike AddressBarContextMenu, this menu is attached to the inner box itself, so it
            // opens on a right-click over the box.
            get { return codexUINumbericUpDown.ContextMenuStrip; }
            set { codexUINumbericUpDown.ContextMenuStrip = value; }
        }

        /// <summary>The <see cref="OnButtonClickedEventHandler" /> instance.</summary>
        public delegate void OnButtonClickedEventHandler(object sender, CodexAddressBarButtonEventArgs e);

        /// <summary>
        /// Delegate field behind the event; the explicit add and remove accessors combine handlers
        /// into it and remove them from it.
        /// </summary>
        private OnButtonClickedEventHandler adressbarButtonClicked;

        /// <summary>Occurs when button is pressed.</summary>
        public event OnButtonClickedEventHandler AdressBarButtonClicked
        {
            add { this.adressbarButtonClicked += value; }
            remove { this.adressbarButtonClicked -= value; }
        }

        /// <summary>
        /// Disabled buttons raise nothing. Handlers receive the Tag text trimmed and upper-cased,
        /// so a Tag of " save " arrives as "SAVE". The sender must be a Button, or the cast throws.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            if (!button.Enabled) return;

            if (this.adressbarButtonClicked != null)
            {
                //if this event has assigned handlers call them 
                this.adressbarButtonClicked(sender, new CodexAddressBarButtonEventArgs(button.Tag.ToString().Trim().ToUpper()));
            }
        }

        /// <summary>The <see cref="OnButtonMouseDownEventHandler" /> instance.</summary>
        public delegate void OnButtonMouseDownEventHandler(object sender, CodexAddressBarButtonEventArgs e);

        private OnButtonMouseDownEventHandler adressbarButtonMouseDown;

        /// <summary>Occurs when button is pressed.</summary>
        public event OnButtonMouseDownEventHandler AdressbarButtonMouseDown
        {
            add { this.adressbarButtonMouseDown += value; }
            remove { this.adressbarButtonMouseDown -= value; }
        }

        /// <summary>
        /// Applies the same Enabled check and tag normalisation as Button_Click, but is raised on
        /// mouse-down, before any click.
        /// </summary>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            var button = (Button)sender;
            if (!button.Enabled) return;

            if (this.adressbarButtonMouseDown != null)
            {
                //if this event has assigned handlers call them 
                this.adressbarButtonMouseDown(sender, new CodexAddressBarButtonEventArgs(button.Tag.ToString().Trim().ToUpper()));
            }
        }

        private void codexUINumbericUpDown_Leave(object sender, EventArgs e)
        {
            SetInactiveBorder();
        }

        private void codexUINumbericUpDown_Enter(object sender, EventArgs e)
        {
            SetactiveBorder();
        }

        private void codexUINumbericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // On release of Tab, focus moves forward among the parent's tab-stop controls,
            // including nested ones, and wraps from the last control back to the first.
            if (e.KeyCode == Keys.Tab)
            {
                Parent.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// For the single key value compared below, when the focused child is a NumericUpDown its
        /// Value is put on the clipboard. The value is formatted with the current culture's number
        /// format. Returning true stops any further processing of that key, and every other key
        /// goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = (int)keyData;
            if (i == 131139)
            {
                var control = ActiveControl;
                // ActiveControl is this control's focused child, normally the inner box; any other
                // child falls through to the base handling.
                if (control is NumericUpDown)
                {
                    var b = control as NumericUpDown;
                    System.Windows.Forms.Clipboard.SetText(b.Value.ToString());
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
