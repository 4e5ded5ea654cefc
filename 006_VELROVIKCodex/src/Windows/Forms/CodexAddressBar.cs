/*
 * Shows a read-only text field between two rows of five buttons, and lets a host restyle each
 * button and listen for its clicks. Ten style objects hold the per-button settings; each public
 * button property stores one and then calls ButtonsPropertyManager, which copies every style onto
 * its Button. Clicks and mouse presses from all ten buttons go through two shared handlers that
 * raise events carrying the button's Tag, trimmed and upper-cased. Load and Resize both run the
 * layout routine, and focus entering or leaving the text field swaps the border between two color
 * sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexAddressBar : UserControl
    {
        #region Properties

        #region Text
        /// <summary>
        /// Passes straight through to the inner text box, so reads always return what the box
        /// currently shows. The box is read-only, so only code can change the text.
        /// </summary>
        [Category("AddressBar")]
        [Description("Address Bar Text")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string CodexAddressBarText
        {
            get { return CodexAddressBarTextBox.Text; }
            set { CodexAddressBarTextBox.Text = value; }
        }

        [Category("AddressBar")]
        [Description("Address Bar Text Color")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color CodexAddressBarTextColor
        {
            get { return CodexAddressBarTextBox.ForeColor; }
            set { CodexAddressBarTextBox.ForeColor = value; }
        }
        [Category("AddressBar")]
        [Description("Address Bar Text Font")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Font CodexAddressBarFont
        {
            get { return CodexAddressBarTextBox.Font; }
            set { CodexAddressBarTextBox.Font = value; }
        }

        #endregion

        #region Buttons
        #region Left Buttons
        /// <summary>
        /// The setter stores the style and then restyles the buttons at once. The getter returns
        /// the same instance that was stored, so edits made to its members go to that shared
        /// object.
        /// </summary>
        [Category("Left Buttons")]
        [Description("Left Button 1")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarLeftButton1
        {
            get { return BTN_STYLE_Left1; }
            set { BTN_STYLE_Left1 = value; ButtonsPropertyManager(); }
        }

        [Category("Left Buttons")]
        [Description("Left Button 2")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarLeftButton2
        {
            get { return BTN_STYLE_Left2; }
            set { BTN_STYLE_Left2 = value; ButtonsPropertyManager(); }
        }

        [Category("Left Buttons")]
        [Description("Left Button 3")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarLeftButton3
        {
            get { return BTN_STYLE_Left3; }
            set { BTN_STYLE_Left3 = value; ButtonsPropertyManager(); }
        }

        [Category("Left Buttons")]
        [Description("Left Button 4")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarLeftButton4
        {
            get { return BTN_STYLE_Left4; }
            set { BTN_STYLE_Left4 = value; ButtonsPropertyManager(); }
        }

        [Category("Left Buttons")]
        [Description("Left Button 5")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarLeftButton5
        {
            get { return BTN_STYLE_Left5; }
            set { BTN_STYLE_Left5 = value; ButtonsPropertyManager(); }
        }
        #endregion

        #region Right Buttons
        [Category("Right Buttons")]
        [Description("Right Button 1")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarRightButton1
        {
            get { return BTN_STYLE_Right1; }
            set { BTN_STYLE_Right1 = value; ButtonsPropertyManager(); }
        }

        [Category("Right Buttons")]
        [Description("Right Button 2")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarRightButton2
        {
            get { return BTN_STYLE_Right2; }
            set { BTN_STYLE_Right2 = value; ButtonsPropertyManager(); }
        }

        [Category("Right Buttons")]
        [Description("Right Button 3")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarRightButton3
        {
            get { return BTN_STYLE_Right3; }
            set { BTN_STYLE_Right3 = value; ButtonsPropertyManager(); }
        }

        [Category("Right Buttons")]
        [Description("Right Button 4")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarRightButton4
        {
            get { return BTN_STYLE_Right4; }
            set { BTN_STYLE_Right4 = value; ButtonsPropertyManager(); }
        }

        [Category("Right Buttons")]
        [Description("Right Button 5")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CodexAddressBarButtonStyle AddressBarRightButton5
        {
            get { return BTN_STYLE_Right5; }
            set { BTN_STYLE_Right5 = value; ButtonsPropertyManager(); }
        }
        #endregion
        #endregion

        #region CONTEXT MENUS
        [Browsable(true)]
        [Category("TextBox")]
        [Description("ContextMenu")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ContextMenuStrip AddressBarContextMenu
        {
            get { return _ContextMenu; }
            set { _ContextMenu = value; }
        }
        #endregion
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates the Button fields that
        /// ButtonsPropertyManager writes to. The ten styles are created afterwards, but nothing
        /// copies them onto the buttons here, so each button keeps its designer look until one of
        /// the button properties is set.
        /// </summary>
        public CodexAddressBar()
        {
            InitializeComponent();
            BTN_STYLE_Left1 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Left2 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Left3 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Left4 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Left5 = new CodexAddressBarButtonStyle(this);

            BTN_STYLE_Right1 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Right2 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Right3 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Right4 = new CodexAddressBarButtonStyle(this);
            BTN_STYLE_Right5 = new CodexAddressBarButtonStyle(this);
        }

        #region METHODS

        /// <summary>
        /// One style holder per button, paired by name, so BTN_STYLE_Right3 drives RightButton3.
        /// ButtonsPropertyManager reads all ten, so every one must be non-null before it runs.
        /// </summary>
        CodexAddressBarButtonStyle BTN_STYLE_Left1;
        CodexAddressBarButtonStyle BTN_STYLE_Left2;
        CodexAddressBarButtonStyle BTN_STYLE_Left3;
        CodexAddressBarButtonStyle BTN_STYLE_Left4;
        CodexAddressBarButtonStyle BTN_STYLE_Left5;

        CodexAddressBarButtonStyle BTN_STYLE_Right1;
        CodexAddressBarButtonStyle BTN_STYLE_Right2;
        CodexAddressBarButtonStyle BTN_STYLE_Right3;
        CodexAddressBarButtonStyle BTN_STYLE_Right4;
        CodexAddressBarButtonStyle BTN_STYLE_Right5;

        private ContextMenuStrip _ContextMenu;

        /// <summary>
        /// Draws the unfocused look as two solid one-unit rings: an outer ring in the inactive
        /// palette color and a white inner ring. Because the panel's background is also white, the
        /// inner ring blends into it.
        /// </summary>
        void SetInactiveBorder()
        {
            SuspendLayout();

            AddressBarPanel.HasInnerBorder = true;
            AddressBarPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_InactiveBorderHover;
            AddressBarPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_InactiveBorderHover;
            AddressBarPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_InactiveBorderHover;
            AddressBarPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_InactiveBorderHover;
            AddressBarPanel.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;

            // The one-logical-pixel width is scaled to the current DPI. At 96 DPI it stays 1; at
            // 192 DPI it becomes 2. The same value is used for all eight sides of both rings.
            int size = LogicalToDeviceUnits(1);
            AddressBarPanel.BorderVisualStyle.BorderWithBottom = size;
            AddressBarPanel.BorderVisualStyle.BorderWithLeft = size;
            AddressBarPanel.BorderVisualStyle.BorderWithRight = size;
            AddressBarPanel.BorderVisualStyle.BorderWithTop = size;

            AddressBarPanel.BorderInnerVisualStyle.BorderColorBottom = Color.White;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorLeft = Color.White;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorRight = Color.White;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorTop = Color.White;
            AddressBarPanel.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            AddressBarPanel.BorderInnerVisualStyle.BorderWithBottom = size;
            AddressBarPanel.BorderInnerVisualStyle.BorderWithLeft = size;
            AddressBarPanel.BorderInnerVisualStyle.BorderWithRight = size;
            AddressBarPanel.BorderInnerVisualStyle.BorderWithTop = size;

            // Invalidate marks the control dirty and Update repaints it straight away, so the
            // border changes without waiting for the next paint cycle.
            Invalidate();
            Update();
            ResumeLayout();
        }

        /// <summary>
        /// Changes only the colors of the two rings and sets no widths or styles. It therefore
        /// relies on SetInactiveBorder having already made both rings solid and sized, which Load
        /// does before focus can arrive.
        /// </summary>
        void SetactiveBorder()
        {
            SuspendLayout();

            AddressBarPanel.HasInnerBorder = true;
            AddressBarPanel.BorderVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorder;
            AddressBarPanel.BorderVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorder;
            AddressBarPanel.BorderVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorder;
            AddressBarPanel.BorderVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorder;

            AddressBarPanel.BorderInnerVisualStyle.BorderColorBottom = CodexWindows10Palette.CDX_ActiveBorderInner;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorLeft = CodexWindows10Palette.CDX_ActiveBorderInner;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorRight = CodexWindows10Palette.CDX_ActiveBorderInner;
            AddressBarPanel.BorderInnerVisualStyle.BorderColorTop = CodexWindows10Palette.CDX_ActiveBorderInner;

            Invalidate();
            Update();
            ResumeLayout();
        }

        /// <summary>
        /// Fits the bordered panel to the full control width, with the button table inset by two
        /// scaled units on every side. The control height is then set from the table's auto-sized
        /// height. At 96 DPI with a width of 611 and a table height of 27, the table gets width 607
        /// and the panel and control get height 31. At 150 percent scaling, the insets become 3 and
        /// the total padding 6.
        /// </summary>
        void AdjustAdressBarLayout()
        {
            AddressBarPanel.Left = 0;
            AddressBarPanel.Top = 0;
            AddressBarPanel.Width = Width;

            AddressBarLayout.Left = LogicalToDeviceUnits(2);
            AddressBarLayout.Top = LogicalToDeviceUnits(2);
            AddressBarLayout.Width = AddressBarPanel.Width - LogicalToDeviceUnits(4);

            AddressBarPanel.Height = AddressBarLayout.Height + LogicalToDeviceUnits(4);

            // Changing Height raises Resize, which comes back into this method once. That second
            // pass computes the same height, so the resizing settles after one extra pass.
            Height = AddressBarPanel.Height;
            // The width of 100 is in raw pixels and is not scaled. The minimum height tracks the
            // panel, so the control cannot be made shorter than its contents.
            this.MinimumSize = new Size(100, AddressBarPanel.Height);
        }

        /// <summary>
        /// Runs once, when the control is first loaded. It gives the border its initial inactive
        /// look, sizes the layout, and makes the left buttons flat with no border. The designer
        /// already sets the right buttons that way.
        /// </summary>
        void CodexAddressBar_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            SetInactiveBorder();
            AdjustAdressBarLayout();

            LeftButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton1.FlatAppearance.BorderSize = 0;

            LeftButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton2.FlatAppearance.BorderSize = 0;

            LeftButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton3.FlatAppearance.BorderSize = 0;

            LeftButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton4.FlatAppearance.BorderSize = 0;

            LeftButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton5.FlatAppearance.BorderSize = 0;

            ResumeLayout();
        }

        /// <summary>
        /// Switches to the active border only if the text box really holds focus when Enter fires.
        /// </summary>
        private void CodexAddressBarTextBox_Enter(object sender, EventArgs e)
        {
            if (CodexAddressBarTextBox.Focused == true)
            {
                SetactiveBorder();
            }
        }

        /// <summary>
        /// Restores the full inactive style, including the widths and inner ring color, whenever
        /// focus leaves the text field.
        /// </summary>
        private void CodexAddressBarTextBox_Leave(object sender, EventArgs e)
        {
            SetInactiveBorder();
        }

        /// <summary>
        /// Keeps the panel width and the control height in step whenever the host resizes the
        /// control.
        /// </summary>
        private void CodexAddressBar_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            AdjustAdressBarLayout();
            ResumeLayout();
        }

        /// <summary>
        /// Copies all ten styles onto their buttons on every call, whichever property changed.
        /// Hiding a button drops it from its auto-sized table column, so the text column in the
        /// middle widens to fill the space.
        /// </summary>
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

            LeftButton2.Enabled = BTN_STYLE_Left2.Enabled;
            LeftButton2.Visible = BTN_STYLE_Left2.Visible;
            LeftButton2.Text = BTN_STYLE_Left2.Text;
            LeftButton2.ForeColor = BTN_STYLE_Left2.TextColor;
            LeftButton2.BackColor = BTN_STYLE_Left2.BackgroundColor;
            LeftButton2.FlatAppearance.MouseOverBackColor = BTN_STYLE_Left2.BackgroundColorHover;
            LeftButton2.FlatAppearance.MouseDownBackColor = BTN_STYLE_Left2.BackgroundColorPressed;
            LeftButton2.Font = BTN_STYLE_Left2.Font;
            LeftButton2.Image = BTN_STYLE_Left2.Image;

            LeftButton3.Enabled = BTN_STYLE_Left3.Enabled;
            LeftButton3.Visible = BTN_STYLE_Left3.Visible;
            LeftButton3.Text = BTN_STYLE_Left3.Text;
            LeftButton3.ForeColor = BTN_STYLE_Left3.TextColor;
            LeftButton3.BackColor = BTN_STYLE_Left3.BackgroundColor;
            LeftButton3.FlatAppearance.MouseOverBackColor = BTN_STYLE_Left3.BackgroundColorHover;
            LeftButton3.FlatAppearance.MouseDownBackColor = BTN_STYLE_Left3.BackgroundColorPressed;
            LeftButton3.Font = BTN_STYLE_Left3.Font;
            LeftButton3.Image = BTN_STYLE_Left3.Image;

            LeftButton4.Enabled = BTN_STYLE_Left4.Enabled;
            LeftButton4.Visible = BTN_STYLE_Left4.Visible;
            LeftButton4.Text = BTN_STYLE_Left4.Text;
            LeftButton4.ForeColor = BTN_STYLE_Left4.TextColor;
            LeftButton4.BackColor = BTN_STYLE_Left4.BackgroundColor;
            LeftButton4.FlatAppearance.MouseOverBackColor = BTN_STYLE_Left4.BackgroundColorHover;
            LeftButton4.FlatAppearance.MouseDownBackColor = BTN_STYLE_Left4.BackgroundColorPressed;
            LeftButton4.Font = BTN_STYLE_Left4.Font;
            LeftButton4.Image = BTN_STYLE_Left4.Image;

            LeftButton5.Enabled = BTN_STYLE_Left5.Enabled;
            LeftButton5.Visible = BTN_STYLE_Left5.Visible;
            LeftButton5.Text = BTN_STYLE_Left5.Text;
            LeftButton5.ForeColor = BTN_STYLE_Left5.TextColor;
            LeftButton5.BackColor = BTN_STYLE_Left5.BackgroundColor;
            LeftButton5.FlatAppearance.MouseOverBackColor = BTN_STYLE_Left5.BackgroundColorHover;
            LeftButton5.FlatAppearance.MouseDownBackColor = BTN_STYLE_Left5.BackgroundColorPressed;
            LeftButton5.Font = BTN_STYLE_Left5.Font;
            LeftButton5.Image = BTN_STYLE_Left5.Image;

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

            RightButton3.Enabled = BTN_STYLE_Right3.Enabled;
            RightButton3.Visible = BTN_STYLE_Right3.Visible;
            RightButton3.Text = BTN_STYLE_Right3.Text;
            RightButton3.ForeColor = BTN_STYLE_Right3.TextColor;
            RightButton3.BackColor = BTN_STYLE_Right3.BackgroundColor;
            RightButton3.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right3.BackgroundColorHover;
            RightButton3.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right3.BackgroundColorPressed;
            RightButton3.Font = BTN_STYLE_Right3.Font;
            RightButton3.Image = BTN_STYLE_Right3.Image;

            RightButton4.Enabled = BTN_STYLE_Right4.Enabled;
            RightButton4.Visible = BTN_STYLE_Right4.Visible;
            RightButton4.Text = BTN_STYLE_Right4.Text;
            RightButton4.ForeColor = BTN_STYLE_Right4.TextColor;
            RightButton4.BackColor = BTN_STYLE_Right4.BackgroundColor;
            RightButton4.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right4.BackgroundColorHover;
            RightButton4.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right4.BackgroundColorPressed;
            RightButton4.Font = BTN_STYLE_Right4.Font;
            RightButton4.Image = BTN_STYLE_Right4.Image;

            RightButton5.Enabled = BTN_STYLE_Right5.Enabled;
            RightButton5.Visible = BTN_STYLE_Right5.Visible;
            RightButton5.Text = BTN_STYLE_Right5.Text;
            RightButton5.ForeColor = BTN_STYLE_Right5.TextColor;
            RightButton5.BackColor = BTN_STYLE_Right5.BackgroundColor;
            RightButton5.FlatAppearance.MouseOverBackColor = BTN_STYLE_Right5.BackgroundColorHover;
            RightButton5.FlatAppearance.MouseDownBackColor = BTN_STYLE_Right5.BackgroundColorPressed;
            RightButton5.Font = BTN_STYLE_Right5.Font;
            RightButton5.Image = BTN_STYLE_Right5.Image;

            // Passing false repaints this control without also invalidating its children. The
            // buttons whose properties were just set repaint through those setters.
            this.Invalidate(false);
            ResumeLayout();
        }

        #region Buttons EventHandler
        /// <summary>
        /// The sender passed to handlers is the inner Button that was clicked, not this address
        /// bar.
        /// </summary>
        public delegate void OnButtonClickedEventHandler(object sender, CodexAddressBarButtonEventArgs e);
        public event OnButtonClickedEventHandler AdressBarButtonClicked;
        /// <summary>
        /// Every one of the ten buttons is wired to this handler. The Tag is trimmed and
        /// upper-cased before it is sent, so a tag of " r2 " would reach listeners as "R2". The
        /// designer tags the buttons L1 to L5 and R1 to R5.
        /// </summary>
        void Button_Click(object sender, EventArgs e)
        {
            // Returns early for a disabled button, so no event is raised for it.
            if ((sender as Button).Enabled == false)
            {
                return;
            }

            if (AdressBarButtonClicked != null)
            {
                AdressBarButtonClicked(sender, new CodexAddressBarButtonEventArgs((sender as Button).Tag.ToString().Trim().ToUpper()));
            }
        }

        /// <summary>
        /// Raised on every mouse button press, before Click, and it carries the same position code
        /// as the click event.
        /// </summary>
        public delegate void OnButtonMouseDownEventHandler(object sender, CodexAddressBarButtonEventArgs e);
        public event OnButtonMouseDownEventHandler AdressbarButtonMouseDown;
        /// <summary>
        /// Ignores which mouse button was pressed and reports any press the same way.
        /// </summary>
        void Button_MouseDown(object sender, MouseEventArgs e)
        {
            if ((sender as Button).Enabled == false)
            {
                return;
            }

            if (AdressbarButtonMouseDown != null)
            {
                AdressbarButtonMouseDown(sender, new CodexAddressBarButtonEventArgs((sender as Button).Tag.ToString().Trim().ToUpper()));
            }
        }
        #endregion

        #endregion

        #region DISPOSING

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls, which include the panel, the table and
            // all eleven controls inside it.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AddressBarPanel = new CodexPanelWithBorders();
            this.AddressBarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.RightButton1 = new System.Windows.Forms.Button();
            this.RightButton2 = new System.Windows.Forms.Button();
            this.LeftButton1 = new System.Windows.Forms.Button();
            this.LeftButton2 = new System.Windows.Forms.Button();
            this.RightButton3 = new System.Windows.Forms.Button();
            this.RightButton4 = new System.Windows.Forms.Button();
            this.RightButton5 = new System.Windows.Forms.Button();
            this.LeftButton5 = new System.Windows.Forms.Button();
            this.LeftButton4 = new System.Windows.Forms.Button();
            this.LeftButton3 = new System.Windows.Forms.Button();
            this.CodexAddressBarTextBox = new System.Windows.Forms.TextBox();
            this.AddressBarPanel.SuspendLayout();
            this.AddressBarLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddressBarPanel
            // 
            this.AddressBarPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddressBarPanel.BackColor = System.Drawing.Color.White;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(187)))), ((int)(((byte)(239)))));
            this.AddressBarPanel.BorderInnerVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(187)))), ((int)(((byte)(239)))));
            this.AddressBarPanel.BorderInnerVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(187)))), ((int)(((byte)(239)))));
            this.AddressBarPanel.BorderInnerVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(187)))), ((int)(((byte)(239)))));
            this.AddressBarPanel.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderWithBottom = 1;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderWithLeft = 1;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderWithRight = 1;
            this.AddressBarPanel.BorderInnerVisualStyle.BorderWithTop = 1;
            this.AddressBarPanel.BorderVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(177)))), ((int)(((byte)(229)))));
            this.AddressBarPanel.BorderVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(177)))), ((int)(((byte)(229)))));
            this.AddressBarPanel.BorderVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(177)))), ((int)(((byte)(229)))));
            this.AddressBarPanel.BorderVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(177)))), ((int)(((byte)(229)))));
            this.AddressBarPanel.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.AddressBarPanel.BorderVisualStyle.BorderWithBottom = 1;
            this.AddressBarPanel.BorderVisualStyle.BorderWithLeft = 1;
            this.AddressBarPanel.BorderVisualStyle.BorderWithRight = 1;
            this.AddressBarPanel.BorderVisualStyle.BorderWithTop = 1;
            this.AddressBarPanel.Controls.Add(this.AddressBarLayout);
            this.AddressBarPanel.HasInnerBorder = true;
            this.AddressBarPanel.Location = new System.Drawing.Point(1, 1);
            this.AddressBarPanel.Margin = new System.Windows.Forms.Padding(1);
            this.AddressBarPanel.Name = "AddressBarPanel";
            this.AddressBarPanel.Padding = new System.Windows.Forms.Padding(2);
            this.AddressBarPanel.Size = new System.Drawing.Size(586, 42);
            this.AddressBarPanel.TabIndex = 13;
            // 
            // AddressBarLayout
            // 
            this.AddressBarLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressBarLayout.AutoSize = true;
            this.AddressBarLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddressBarLayout.BackColor = System.Drawing.Color.White;
            this.AddressBarLayout.ColumnCount = 11;
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AddressBarLayout.Controls.Add(this.RightButton1, 10, 0);
            this.AddressBarLayout.Controls.Add(this.RightButton2, 9, 0);
            this.AddressBarLayout.Controls.Add(this.LeftButton1, 0, 0);
            this.AddressBarLayout.Controls.Add(this.LeftButton2, 1, 0);
            this.AddressBarLayout.Controls.Add(this.RightButton3, 8, 0);
            this.AddressBarLayout.Controls.Add(this.RightButton4, 7, 0);
            this.AddressBarLayout.Controls.Add(this.RightButton5, 6, 0);
            this.AddressBarLayout.Controls.Add(this.LeftButton5, 4, 0);
            this.AddressBarLayout.Controls.Add(this.LeftButton4, 3, 0);
            this.AddressBarLayout.Controls.Add(this.LeftButton3, 2, 0);
            this.AddressBarLayout.Controls.Add(this.CodexAddressBarTextBox, 5, 0);
            this.AddressBarLayout.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressBarLayout.Location = new System.Drawing.Point(4, 2);
            this.AddressBarLayout.Margin = new System.Windows.Forms.Padding(0);
            this.AddressBarLayout.Name = "AddressBarLayout";
            this.AddressBarLayout.RowCount = 1;
            this.AddressBarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AddressBarLayout.Size = new System.Drawing.Size(582, 27);
            this.AddressBarLayout.TabIndex = 0;
            // 
            // RightButton1
            // 
            this.RightButton1.AutoSize = true;
            this.RightButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton1.BackColor = System.Drawing.Color.White;
            this.RightButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton1.FlatAppearance.BorderSize = 0;
            this.RightButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.RightButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton1.Location = new System.Drawing.Point(547, 1);
            this.RightButton1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton1.Name = "RightButton1";
            this.RightButton1.Size = new System.Drawing.Size(32, 25);
            this.RightButton1.TabIndex = 5;
            this.RightButton1.Tag = "R1";
            this.RightButton1.Text = "\uE2FD";
            this.RightButton1.UseVisualStyleBackColor = false;
            this.RightButton1.Click += new System.EventHandler(this.Button_Click);
            this.RightButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // RightButton2
            // 
            this.RightButton2.AutoSize = true;
            this.RightButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton2.BackColor = System.Drawing.Color.White;
            this.RightButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton2.FlatAppearance.BorderSize = 0;
            this.RightButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.RightButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton2.Location = new System.Drawing.Point(509, 1);
            this.RightButton2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton2.Name = "RightButton2";
            this.RightButton2.Size = new System.Drawing.Size(32, 25);
            this.RightButton2.TabIndex = 4;
            this.RightButton2.Tag = "R2";
            this.RightButton2.Text = "\uE2FD";
            this.RightButton2.UseVisualStyleBackColor = false;
            this.RightButton2.Click += new System.EventHandler(this.Button_Click);
            this.RightButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton1
            // 
            this.LeftButton1.AutoSize = true;
            this.LeftButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton1.BackColor = System.Drawing.Color.White;
            this.LeftButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton1.FlatAppearance.BorderSize = 0;
            this.LeftButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.LeftButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton1.Location = new System.Drawing.Point(3, 1);
            this.LeftButton1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton1.Name = "LeftButton1";
            this.LeftButton1.Size = new System.Drawing.Size(33, 25);
            this.LeftButton1.TabIndex = 6;
            this.LeftButton1.Tag = "L1";
            this.LeftButton1.Text = "\uE1F8";
            this.LeftButton1.UseVisualStyleBackColor = false;
            this.LeftButton1.Click += new System.EventHandler(this.Button_Click);
            this.LeftButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton2
            // 
            this.LeftButton2.AutoSize = true;
            this.LeftButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton2.BackColor = System.Drawing.Color.White;
            this.LeftButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton2.FlatAppearance.BorderSize = 0;
            this.LeftButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.LeftButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton2.Location = new System.Drawing.Point(42, 1);
            this.LeftButton2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton2.Name = "LeftButton2";
            this.LeftButton2.Size = new System.Drawing.Size(33, 25);
            this.LeftButton2.TabIndex = 7;
            this.LeftButton2.Tag = "L2";
            this.LeftButton2.Text = "\uE1F8";
            this.LeftButton2.UseVisualStyleBackColor = false;
            this.LeftButton2.Click += new System.EventHandler(this.Button_Click);
            this.LeftButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // RightButton3
            // 
            this.RightButton3.AutoSize = true;
            this.RightButton3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton3.BackColor = System.Drawing.Color.White;
            this.RightButton3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton3.FlatAppearance.BorderSize = 0;
            this.RightButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.RightButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton3.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton3.Location = new System.Drawing.Point(471, 1);
            this.RightButton3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton3.Name = "RightButton3";
            this.RightButton3.Size = new System.Drawing.Size(32, 25);
            this.RightButton3.TabIndex = 6;
            this.RightButton3.Tag = "R3";
            this.RightButton3.Text = "\uE2FD";
            this.RightButton3.UseVisualStyleBackColor = false;
            this.RightButton3.Click += new System.EventHandler(this.Button_Click);
            this.RightButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // RightButton4
            // 
            this.RightButton4.AutoSize = true;
            this.RightButton4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton4.BackColor = System.Drawing.Color.White;
            this.RightButton4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton4.FlatAppearance.BorderSize = 0;
            this.RightButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.RightButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton4.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton4.Location = new System.Drawing.Point(433, 1);
            this.RightButton4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton4.Name = "RightButton4";
            this.RightButton4.Size = new System.Drawing.Size(32, 25);
            this.RightButton4.TabIndex = 3;
            this.RightButton4.Tag = "R4";
            this.RightButton4.Text = "\uE192";
            this.RightButton4.UseVisualStyleBackColor = false;
            this.RightButton4.Click += new System.EventHandler(this.Button_Click);
            this.RightButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // RightButton5
            // 
            this.RightButton5.AutoSize = true;
            this.RightButton5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightButton5.BackColor = System.Drawing.Color.White;
            this.RightButton5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RightButton5.FlatAppearance.BorderSize = 0;
            this.RightButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.RightButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton5.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightButton5.Location = new System.Drawing.Point(403, 1);
            this.RightButton5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RightButton5.Name = "RightButton5";
            this.RightButton5.Size = new System.Drawing.Size(24, 25);
            this.RightButton5.TabIndex = 2;
            this.RightButton5.Tag = "R5";
            this.RightButton5.Text = "\u0082X";
            this.RightButton5.UseVisualStyleBackColor = false;
            this.RightButton5.Click += new System.EventHandler(this.Button_Click);
            this.RightButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton5
            // 
            this.LeftButton5.AutoSize = true;
            this.LeftButton5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton5.BackColor = System.Drawing.Color.White;
            this.LeftButton5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton5.FlatAppearance.BorderSize = 0;
            this.LeftButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.LeftButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.LeftButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton5.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton5.ForeColor = System.Drawing.Color.Red;
            this.LeftButton5.Location = new System.Drawing.Point(158, 1);
            this.LeftButton5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton5.Name = "LeftButton5";
            this.LeftButton5.Size = new System.Drawing.Size(32, 25);
            this.LeftButton5.TabIndex = 10;
            this.LeftButton5.Tag = "L5";
            this.LeftButton5.Text = "\uE1F7";
            this.LeftButton5.UseVisualStyleBackColor = false;
            this.LeftButton5.Click += new System.EventHandler(this.Button_Click);
            this.LeftButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton4
            // 
            this.LeftButton4.AutoSize = true;
            this.LeftButton4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton4.BackColor = System.Drawing.Color.White;
            this.LeftButton4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton4.FlatAppearance.BorderSize = 0;
            this.LeftButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton4.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton4.Location = new System.Drawing.Point(120, 1);
            this.LeftButton4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton4.Name = "LeftButton4";
            this.LeftButton4.Size = new System.Drawing.Size(32, 25);
            this.LeftButton4.TabIndex = 9;
            this.LeftButton4.Tag = "L4";
            this.LeftButton4.Text = "\uE1F7";
            this.LeftButton4.UseVisualStyleBackColor = false;
            this.LeftButton4.Click += new System.EventHandler(this.Button_Click);
            this.LeftButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // LeftButton3
            // 
            this.LeftButton3.AutoSize = true;
            this.LeftButton3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LeftButton3.BackColor = System.Drawing.Color.White;
            this.LeftButton3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LeftButton3.FlatAppearance.BorderSize = 0;
            this.LeftButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.LeftButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton3.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftButton3.Location = new System.Drawing.Point(81, 1);
            this.LeftButton3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.LeftButton3.Name = "LeftButton3";
            this.LeftButton3.Size = new System.Drawing.Size(33, 25);
            this.LeftButton3.TabIndex = 8;
            this.LeftButton3.Tag = "L3";
            this.LeftButton3.Text = "\uE1F8";
            this.LeftButton3.UseVisualStyleBackColor = false;
            this.LeftButton3.Click += new System.EventHandler(this.Button_Click);
            this.LeftButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // CodexAddressBarTextBox
            // 
            this.CodexAddressBarTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CodexAddressBarTextBox.BackColor = System.Drawing.Color.White;
            this.CodexAddressBarTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CodexAddressBarTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodexAddressBarTextBox.Location = new System.Drawing.Point(195, 5);
            this.CodexAddressBarTextBox.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CodexAddressBarTextBox.Name = "CodexAddressBarTextBox";
            this.CodexAddressBarTextBox.ReadOnly = true;
            this.CodexAddressBarTextBox.Size = new System.Drawing.Size(203, 16);
            this.CodexAddressBarTextBox.TabIndex = 1;
            this.CodexAddressBarTextBox.WordWrap = false;
            this.CodexAddressBarTextBox.Enter += new System.EventHandler(this.CodexAddressBarTextBox_Enter);
            this.CodexAddressBarTextBox.Leave += new System.EventHandler(this.CodexAddressBarTextBox_Leave);
            // 
            // CodexAddressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(this.AddressBarPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CodexAddressBar";
            this.Size = new System.Drawing.Size(611, 96);
            this.Load += new System.EventHandler(this.CodexAddressBar_Load);
            this.Resize += new System.EventHandler(this.CodexAddressBar_Resize);
            this.AddressBarPanel.ResumeLayout(false);
            this.AddressBarPanel.PerformLayout();
            this.AddressBarLayout.ResumeLayout(false);
            this.AddressBarLayout.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Protected, so subclasses can reach the text field directly. Everything else inside the
        /// control is private.
        /// </summary>
        protected TextBox CodexAddressBarTextBox;
        /// <summary>
        /// Holds the table and draws the outer and inner border rings that the border methods
        /// restyle.
        /// </summary>
        private CodexPanelWithBorders AddressBarPanel;
        /// <summary>
        /// Has eleven columns in one row. Left buttons 1 to 5 sit in columns 0 to 4, and the text
        /// box sits in column 5, the only percentage column, so it takes whatever width is left.
        /// Right buttons 5 to 1 fill columns 6 to 10, so RightButton1 is at the far right edge.
        /// </summary>
        private TableLayoutPanel AddressBarLayout;
        private Button RightButton1;
        private Button RightButton2;
        private Button LeftButton1;
        private Button LeftButton2;
        private Button RightButton3;
        private Button RightButton4;
        private Button RightButton5;
        private Button LeftButton5;
        private Button LeftButton4;
        private Button LeftButton3;
    }
}
