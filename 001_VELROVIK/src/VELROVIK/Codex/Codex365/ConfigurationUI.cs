/*
 * Shows the shared user settings in a dialog and writes the user's changes back to them. The
 * constructor builds the controls, sets the icon glyphs and rescales the layout for the current
 * DPI. On Load, FillForm copies values from Codex365UIConfiguration.Instance.usercontent into the
 * controls. Each button calls configuration_Apply_Save with a flag that decides whether the values
 * are also written to disk. The reset link calls FirstConfiguration and then FillForm. Zoom is
 * held as an int in the settings and as text in the combo, and SetZoomValue and GetzoomInt convert
 * between the two, with -20 and -10 as special page-fit values.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.Configurations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public class ConfigurationUI : Form
    {
        /// <summary>
        /// Kept so Form2_Load can set ShowInTaskbar again from the constructor argument, because
        /// InitializeComponent first assigns false.
        /// </summary>
        private bool _ShowInTaskBar;
        /// <summary>
        /// Optional. When it is non-null, apply and save copy the chosen default zoom into its
        /// _DocumentDefaultZoom; when it is null, that step is skipped.
        /// </summary>
        public Form1 MainForm_Ref;

        private System.ComponentModel.IContainer components = null;

        TableLayoutPanel tableLayoutPanel16;
        TableLayoutPanel tableLayoutPanel13;
        public LinkLabel linkLabel1;
        TableLayoutPanel tableLayoutPanel5;
        TableLayoutPanel tableLayoutPanel12;
        TableLayoutPanel tableLayoutPanel11;
        TableLayoutPanel tableLayoutPanel10;
        TableLayoutPanel tableLayoutPanel7;
        TableLayoutPanel tableLayoutPanel6;
        TableLayoutPanel tableLayoutPanel1;
        TableLayoutPanel tableLayoutPanel4;
        TableLayoutPanel tableLayoutPanel2;
        TableLayoutPanel tableLayoutPanel3;

        Label TopICON;
        CheckBox IsKeybardCheck;
        Label KeyBoardICON;
        Label TopLabel;
        TabControl tabControl1;
        TabPage tabPage1;

        TabPage tabPage2;

        TabPage tabPage3;

        Label ZoomICON;
        Label FirstAppICON;

        Label CopyIcon;
        Label TransitionLinksICON;

        Button button1;
        TableLayoutPanel tableLayoutPanel14;
        Button button2;
        Button button3;
        Label label1;
        CheckBox ultraCheckEditor1;
        Label label5;
        Label label9;
        CheckBox Smart_Copy;
        CheckBox CheckBoxTransitionalLinks;
        Label label12;
        /// <summary>
        /// DefaultApplicationComboBox, KeyboardLayout and DocumentPreviewZoom are stored as item
        /// indexes, so the order of their items is part of the saved format. Zoom is stored through
        /// its text instead.
        /// </summary>
        VELROVIK.Codex.Windows.Forms.CodexComboBox3 DefaultApplicationComboBox;
        VELROVIK.Codex.Windows.Forms.CodexComboBox3 KeyboardLayout;
        VELROVIK.Codex.Windows.Forms.CodexComboBox3 DocumentPreviewZoom;
        VELROVIK.Codex.Windows.Forms.CodexComboBox3 Zoom;
        Label label7;
        Label PreviewZoomIcon;

        public ConfigurationUI(bool ShowInTaskBar = false)
        {
            this.InitializeComponent();
            this._ShowInTaskBar = ShowInTaskBar;
            this.ShowInTaskbar = ShowInTaskBar;
            
            // These code points are drawn with the icon fonts each label gets in
            // InitializeComponent, so changing a label's font changes the glyph that appears.
            this.TopICON.Text = '\uE0C1'.ToString();
            this.KeyBoardICON.Text = '\uE144'.ToString();
            this.PreviewZoomIcon.Text = '\uE145'.ToString();
            this.ZoomICON.Text = '\uE15A'.ToString();
            this.FirstAppICON.Text = '\uE728'.ToString();
            this.CopyIcon.Text = '\uE295'.ToString();
            this.TransitionLinksICON.Text = '\uE1F2'.ToString();
            
            // Runs after InitializeComponent because it rewrites the sizes and margins of controls
            // that must already exist.
            this.AdjustDPI();
        }

        /// <summary>
        /// Each helper scales every component through LogicalToDeviceUnits, which maps 96-DPI units
        /// to the form's current DPI. For example, at 144 DPI a margin of 12 becomes 18.
        /// </summary>
        private Padding CodexDPIPadding(int left, int top, int right, int bottom)
        {
            return new Padding(
                this.LogicalToDeviceUnits(left),
                this.LogicalToDeviceUnits(top),
                this.LogicalToDeviceUnits(right),
                this.LogicalToDeviceUnits(bottom));
        }
        
        private Padding CodexDPIPadding(Padding padding)
        {
            return new Padding(
                this.LogicalToDeviceUnits(padding.Left),
                this.LogicalToDeviceUnits(padding.Top),
                this.LogicalToDeviceUnits(padding.Right),
                this.LogicalToDeviceUnits(padding.Bottom));
        }
        
        private Size CodexDPISize(int width, int height)
        {
            return new Size(
                this.LogicalToDeviceUnits(width),
                this.LogicalToDeviceUnits(height));
        }
        
        private Size CodexDPISize(Size size)
        {
            return new Size(
                this.LogicalToDeviceUnits(size.Width),
                this.LogicalToDeviceUnits(size.Height));
        }
        
        private Point CodexDPIPoint(Point point)
        {
            return new Point(
                this.LogicalToDeviceUnits(point.X),
                this.LogicalToDeviceUnits(point.Y));
        }
        
        private Point CodexDPIPoint(int X, int Y)
        {
            return new Point(
                this.LogicalToDeviceUnits(X),
                this.LogicalToDeviceUnits(Y));
        }

        /// <summary>
        /// Layout is suspended so that the many size and margin writes cause a single layout pass
        /// at ResumeLayout. These values replace the designer's: button bottom margins become 12
        /// instead of 5, and each 140x28 button becomes 210x42 at 144 DPI.
        /// </summary>
        public void AdjustDPI()
        {
            this.SuspendLayout();
            // start apply dpi aware control size and spacing
            this.TopICON.Margin = this.CodexDPIPadding(12, 12, 12, 12);
            this.TopLabel.Margin = this.CodexDPIPadding(3, 0, 3, 12);
            this.KeyBoardICON.Margin = this.CodexDPIPadding(3, 16, 3, 0);
            this.ZoomICON.Margin = this.CodexDPIPadding(3, 16, 3, 0);
            this.FirstAppICON.Margin = this.CodexDPIPadding(20, 16, 3, 0);
            this.PreviewZoomIcon.Margin = this.CodexDPIPadding(20, 16, 3, 0);
            this.IsKeybardCheck.Margin = this.CodexDPIPadding(3, 16, 3, 3);
            this.label9.Margin = this.CodexDPIPadding(3, 16, 3, 3);
            this.label7.Margin = this.CodexDPIPadding(3, 16, 3, 3);
            this.label5.Margin = this.CodexDPIPadding(3, 16, 3, 3);
            this.ultraCheckEditor1.Margin = this.CodexDPIPadding(12, 3, 3, 3);
            this.linkLabel1.Margin = this.CodexDPIPadding(0, 0, 8, 0);
            this.button1.Size = this.CodexDPISize(140, 28);
            this.button2.Size = this.CodexDPISize(140, 28);
            this.button3.Size = this.CodexDPISize(140, 28);
            this.button1.Margin = this.CodexDPIPadding(9, 5, 9, 12);
            this.button2.Margin = this.CodexDPIPadding(9, 5, 9, 12);
            this.button3.Margin = this.CodexDPIPadding(9, 5, 9, 12);
            this.KeyboardLayout.Size = this.CodexDPISize(180, 23);
            this.Zoom.Size = this.CodexDPISize(146, 23);
            this.DefaultApplicationComboBox.Size = this.CodexDPISize(233, 23);
            this.DocumentPreviewZoom.Size = this.CodexDPISize(121, 23);
            this.Size = this.CodexDPISize(682, 483);
            // end apply dpi aware control size and spacing
            this.ResumeLayout();
        }

        /// <summary>
        /// Copies the shared settings into the controls; it runs on Load and after every reset. It
        /// also writes the transitional-links flag into Codex365ClientRunTimePolicy, so filling the
        /// form changes runtime policy as well as the display.
        /// </summary>
        void FillForm()
        {
            // The layout combo is set only when IsKeyboard is true; otherwise it keeps its current
            // selection.
            if (Codex365UIConfiguration.Instance.usercontent.IsKeyboard)
            {
                this.KeyboardLayout.SelectedIndex = Codex365UIConfiguration.Instance.usercontent.KeyboardLayout;
                this.IsKeybardCheck.Checked = true;
            }
            else
            {
                this.IsKeybardCheck.Checked = false;
            }

            // SelectedIndex throws for values below -1 or past the last item. A stored index
            // outside 0..2 therefore lands in the catch, which selects the first item; -1 is
            // accepted and clears the selection.
            try
            {
                this.DefaultApplicationComboBox.SelectedIndex = Codex365UIConfiguration.Instance.usercontent.DefaultApplication;
            }
            catch
            {
                this.DefaultApplicationComboBox.SelectedIndex = 0;
            }

            // Zoom is a drop-down list, so the text returned by SetZoomValue selects the item with
            // the same text.
            this.Zoom.Text = this.SetZoomValue(Codex365UIConfiguration.Instance.usercontent.DocumentDefaultZoom);


            // The -2 that FirstConfiguration writes here throws on assignment, so the catch
            // selects the first font size.
            try
            {
                this.DocumentPreviewZoom.SelectedIndex = Codex365UIConfiguration.Instance.usercontent.DocumentPreviewZoom;
            }
            catch
            {
                this.DocumentPreviewZoom.SelectedIndex = 0;
            }

            this.CheckBoxTransitionalLinks.Checked = Codex365UIConfiguration.Instance.usercontent.UseUseTranitionalLinks;
            Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks = Codex365UIConfiguration.Instance.usercontent.UseUseTranitionalLinks;

        }

        /// <summary>
        /// Turns a stored zoom into combo text. -20 and -10 become the two page-fit items, any
        /// value outside 10..400 is treated as -20, and every other value gets a percent sign.
        /// Examples: 150 gives "150%", while 5 and 500 both give the -20 item.
        /// </summary>
        string SetZoomValue(int Zoom)
        {
            if (Zoom == -20) return "გვ.სიგანე";
            if (Zoom == -10) return "გვ.სიმაღლე";
            if (Zoom < 10 | Zoom > 400) Zoom = -20;
            if (Zoom == -20) return "გვ.სიგანე";
            return Zoom.ToString() + "%";
        }

        /// <summary>
        /// Filling happens on Load, so the controls show the shared values as they stand when the
        /// form is first shown.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            this.ShowInTaskbar = this._ShowInTaskBar;
            this.FillForm();
        }

        /// <summary>
        /// Inverse of SetZoomValue; it returns -1 for any text it rejects. The two page-fit texts
        /// return -10 and -20 before the range check. Otherwise one trailing percent sign is
        /// stripped, and the rest must parse to a number in 25..400. Examples: " 125% " gives 125,
        /// "20%" gives -1, and the blank last item fails to parse, giving -1.
        /// </summary>
        public int GetzoomInt(string s)
        {
            s = s.Trim();
            if (s == "გვ.სიმაღლე") return -10;
            if (s == "გვ.სიგანე") return -20;
            if (s.EndsWith("%")) s = s.Remove(s.Length - 1, 1);
            s = s.Trim();
            int ReturnValue;
            try
            {
                ReturnValue = int.Parse(s);
            }
            catch
            {
                ReturnValue = -1;
            }

            if (ReturnValue < 25 | ReturnValue > 400) ReturnValue = -1;
            return ReturnValue;
        }

        /// <summary>
        /// Returns 0 on success, 21 when the zoom text is rejected and 3 when an exception is
        /// caught; callers only check for 0. Validation runs before any write, so a rejected zoom
        /// leaves the settings unchanged. An exception partway through, however, leaves the fields
        /// already assigned in place.
        /// </summary>
        int configuration_Apply_Save(bool save)

        {
            if (GetzoomInt(this.Zoom.Text) == -1)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "შეცდომაა დოკუმენტის მასშტაბში:\nდოკუმენტის მასშტაბი უნდა იყოს 25% დან 400%მდე");
                return 21;
            }

            try
            {
                Codex365UIConfiguration.Instance.usercontent.DefaultApplication = this.DefaultApplicationComboBox.SelectedIndex;
                Codex365UIConfiguration.Instance.usercontent.IsKeyboard = this.IsKeybardCheck.Checked;
                Codex365UIConfiguration.Instance.usercontent.KeyboardLayout = this.KeyboardLayout.SelectedIndex;
                Codex365UIConfiguration.Instance.usercontent.UseUseTranitionalLinks = this.CheckBoxTransitionalLinks.Checked;
                if (this.GetzoomInt(this.Zoom.Text) != -1) Codex365UIConfiguration.Instance.usercontent.DocumentDefaultZoom = this.GetzoomInt(this.Zoom.Text);
                Codex365UIConfiguration.Instance.usercontent.DocumentPreviewZoom = this.DocumentPreviewZoom.SelectedIndex;

                if (this.MainForm_Ref != null)
                {
                    this.MainForm_Ref._DocumentDefaultZoom = Codex365UIConfiguration.Instance.usercontent.DocumentDefaultZoom;
                }

                // Only the save path persists, writing Properties.Settings first and then the
                // configuration file. With save false, the values stay in memory only.
                if (save == true)
                {
                    Properties.Settings.Default.Save();
                    Codex365UIConfiguration.Instance.WriteConfiguration();

                }
            }
            catch (Exception ex)
            {
                if (save == true)
                    VELROVIK.Windows.Forms.VELROVIKMessageBox.ShowE(this, "არ ხერხდება ინფორმაციის ჩაწერა კონფიგურაციის ფაილში", ex.Message.ToString());
                else VELROVIK.Windows.Forms.VELROVIKMessageBox.ShowE(this, "არ ხერხდება ინფორმაციის მიღება კონფიგურაციის ფაილში", ex.Message.ToString());
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// Wired to button3. It passes true, so it both applies and writes to disk. Any answer
        /// other than Yes cancels, and the dialog's default button is No.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ახალი კონფიგურაციის ჩაწერა ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            if (this.configuration_Apply_Save(true) == 0)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ინფორმაცია ჩაწერილია");
            }
        }

        /// <summary>
        /// Wired to button2. It applies the values in memory without saving them.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ახალი კონფიგურაციის მიღება ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            if (this.configuration_Apply_Save(false) == 0)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ინფორმაცია მიღებულია");
            }
        }

        /// <summary>
        /// Uses the same two confirmations and the same reset as linkLabel1_LinkClicked.
        /// </summary>
        private void DetailLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "პირველადი პარამეტრების აღდგენა ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "პირველადი პარამეტრების აღდგენა ? \nდაადასტურეთ!", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            ConfigurationUI.FirstConfiguration();
            this.FillForm();
            VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "პირველადი პარამეტრები აღდგენილია");
        }


        /// <summary>
        /// Resets the shared values in memory only; nothing is written until a save. Because it is
        /// static, it needs no form instance.
        /// </summary>
        public static void FirstConfiguration()
        {
            Codex365UIConfiguration.Instance.usercontent.DefaultApplication = 2;
            Codex365UIConfiguration.Instance.usercontent.DocumentDefaultZoom = -20;
            Codex365UIConfiguration.Instance.usercontent.DocumentPreviewZoom = -2;
            Codex365UIConfiguration.Instance.usercontent.IsKeyboard = false;
            Codex365UIConfiguration.Instance.usercontent.KeyboardLayout = 1;


            Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks = true;

            // Internal runtime mode overrides the default above and turns transitional links off.
            if (CodexRuntimePolicy.isInternal == true) Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks = false;
            Codex365UIConfiguration.Instance.usercontent.UseUseTranitionalLinks = Codex365ClientRunTimePolicy.Instance.content.UseTranitionalLinks;


            Codex365UIConfiguration.Instance.usercontent.DocumentLinkPanelDockPosition = CodexDocumentLinkUIPanelDockPosition.Right;

            Codex365UIConfiguration.Instance.usercontent.DocumentSearchPanelDockPosition = CodexDocumentSearchUIPanelDockPosition.Right;

            Codex365UIConfiguration.Instance.usercontent.DocumentPreviewPanelDockPosition = CodexDocumentPreviewUIPanelDockPosition.Right;

            // With configuration mode 0, an error is shown and the method returns before
            // app.state.InternalMode is copied. The values above have already been reset by then.
            if (CodexRuntimePolicy.ConfigurationMode == 0)
            {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(null, "ERROR: კოდექს 365 ის ლიცენზიის ფაილი '365.CodexLicense' არ არის ვალიდური !", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.state.InternalMode = CodexRuntimePolicy.isInternal;
        }


        /// <summary>
        /// Copies the runtime internal flag into app.state.InternalMode, the same final step that
        /// FirstConfiguration performs.
        /// </summary>
        public static void load()
        {
            app.state.InternalMode = CodexRuntimePolicy.isInternal;
        }

        /// <summary>
        /// Wired to button1. It closes without applying, so changes made in the controls and not
        /// yet applied are dropped.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The reset link that InitializeComponent wires up. Each of the two confirmations aborts
        /// only on an explicit No. Defaults are then restored and shown by FillForm, but they stay
        /// unsaved until the save button is used.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ინტერფეისში პირველადი პარამეტრების აღდგენა ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ინტერფეისში პირველადი პარამეტრების აღდგენა ? \nდაადასტურეთ!", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            ConfigurationUI.FirstConfiguration();
            this.FillForm();
            VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this, "ინტერფეისში პირველადი პარამეტრები აღდგენილია");
        }

        /// <summary>
        /// Releases the designer components before the base form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs under a header panel with a button row at the bottom, and hooks Load
        /// to Form2_Load along with the three buttons and the reset link. The Zoom items match
        /// SetZoomValue's output, and GetzoomInt rejects the blank last item. Several sizes and
        /// margins set here are later overwritten by AdjustDPI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationUI));
            this.tableLayoutPanel16 = new TableLayoutPanel();
            this.TopICON = new Label();
            this.TopLabel = new Label();
            this.tableLayoutPanel13 = new TableLayoutPanel();
            this.linkLabel1 = new LinkLabel();
            this.ultraCheckEditor1 = new CheckBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.FirstAppICON = new Label();
            this.ZoomICON = new Label();
            this.tableLayoutPanel12 = new TableLayoutPanel();
            this.tableLayoutPanel11 = new TableLayoutPanel();
            this.label5 = new Label();
            this.DocumentPreviewZoom = new VELROVIK.Codex.Windows.Forms.CodexComboBox3();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.label9 = new Label();
            this.Zoom = new VELROVIK.Codex.Windows.Forms.CodexComboBox3();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.DefaultApplicationComboBox = new VELROVIK.Codex.Windows.Forms.CodexComboBox3();
            this.label7 = new Label();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.KeyboardLayout = new VELROVIK.Codex.Windows.Forms.CodexComboBox3();
            this.IsKeybardCheck = new CheckBox();
            this.KeyBoardICON = new Label();
            this.PreviewZoomIcon = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Smart_Copy = new CheckBox();
            this.label1 = new Label();
            this.CopyIcon = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.CheckBoxTransitionalLinks = new CheckBox();
            this.TransitionLinksICON = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label12 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.button1 = new Button();
            this.tableLayoutPanel14 = new TableLayoutPanel();
            this.button2 = new Button();
            this.button3 = new Button();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.TopICON, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.TopLabel, 1, 0);
            this.tableLayoutPanel16.Dock = DockStyle.Top;
            this.tableLayoutPanel16.Location = new Point(0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel16.Size = new Size(666, 69);
            this.tableLayoutPanel16.TabIndex = 24;
            // 
            // TopICON
            // 
            this.TopICON.AutoSize = true;
            this.TopICON.Font = new Font("Segoe UI Symbol", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TopICON.ForeColor = Color.FromArgb(0, 95, 184);
            this.TopICON.Location = new Point(12, 12);
            this.TopICON.Margin = new Padding(12);
            this.TopICON.Name = "TopICON";
            this.TopICON.Size = new Size(41, 45);
            this.TopICON.TabIndex = 23;
            this.TopICON.Text = "Á";
            // 
            // TopLabel
            // 
            this.TopLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TopLabel.AutoSize = true;
            this.TopLabel.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TopLabel.ForeColor = Color.FromArgb(0, 95, 184);
            this.TopLabel.Location = new Point(68, 27);
            this.TopLabel.Margin = new Padding(3, 0, 3, 12);
            this.TopLabel.Name = "TopLabel";
            this.TopLabel.Size = new Size(447, 30);
            this.TopLabel.TabIndex = 44;
            this.TopLabel.Text = "კოდექსი UI კონფიგურაციის სისტემა";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.linkLabel1, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.ultraCheckEditor1, 0, 0);
            this.tableLayoutPanel13.Dock = DockStyle.Bottom;
            this.tableLayoutPanel13.Location = new Point(3, 281);
            this.tableLayoutPanel13.Margin = new Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel13.Size = new Size(652, 25);
            this.tableLayoutPanel13.TabIndex = 43;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = Color.CornflowerBlue;
            this.linkLabel1.Anchor = AnchorStyles.Right;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.LinkColor = Color.FromArgb(30, 57, 91);
            this.linkLabel1.Location = new Point(406, 5);
            this.linkLabel1.Margin = new Padding(0, 0, 8, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(238, 15);
            this.linkLabel1.TabIndex = 29;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "პირველადი პარამეტრების დაბრუნება";
            this.linkLabel1.VisitedLinkColor = Color.CornflowerBlue;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.AutoSize = true;
            this.ultraCheckEditor1.Enabled = false;
            this.ultraCheckEditor1.Location = new Point(12, 3);
            this.ultraCheckEditor1.Margin = new Padding(12, 3, 3, 3);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new Size(83, 19);
            this.ultraCheckEditor1.TabIndex = 44;
            this.ultraCheckEditor1.Text = "checkBox1";
            this.ultraCheckEditor1.UseVisualStyleBackColor = true;
            this.ultraCheckEditor1.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.FirstAppICON, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.ZoomICON, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel12, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel11, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel10, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.KeyBoardICON, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.PreviewZoomIcon, 2, 1);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel5.Location = new Point(3, 3);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.Size = new Size(652, 278);
            this.tableLayoutPanel5.TabIndex = 42;
            // 
            // FirstAppICON
            // 
            this.FirstAppICON.AutoSize = true;
            this.FirstAppICON.Font = new Font("Segoe MDL2 Assets", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FirstAppICON.ForeColor = Color.FromArgb(0, 95, 184);
            this.FirstAppICON.Location = new Point(344, 16);
            this.FirstAppICON.Margin = new Padding(20, 16, 3, 0);
            this.FirstAppICON.Name = "FirstAppICON";
            this.FirstAppICON.Size = new Size(47, 32);
            this.FirstAppICON.TabIndex = 30;
            this.FirstAppICON.Text = "\uE728";
            // 
            // ZoomICON
            // 
            this.ZoomICON.AutoSize = true;
            this.ZoomICON.Font = new Font("Segoe MDL2 Assets", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ZoomICON.ForeColor = Color.FromArgb(0, 95, 184);
            this.ZoomICON.Location = new Point(16, 89);
            this.ZoomICON.Margin = new Padding(16, 16, 3, 0);
            this.ZoomICON.Name = "ZoomICON";
            this.ZoomICON.Size = new Size(46, 32);
            this.ZoomICON.TabIndex = 27;
            this.ZoomICON.Text = "\uE15A";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel12.Location = new Point(69, 145);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel12.Size = new Size(0, 0);
            this.tableLayoutPanel12.TabIndex = 43;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.DocumentPreviewZoom, 0, 1);
            this.tableLayoutPanel11.Location = new Point(397, 76);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel11.Size = new Size(127, 63);
            this.tableLayoutPanel11.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 16);
            this.label5.Margin = new Padding(3, 16, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(108, 15);
            this.label5.TabIndex = 44;
            this.label5.Text = "Preview მასშტაბი";
            // 
            // DocumentPreviewZoom
            // 
            this.DocumentPreviewZoom.BorderColor = Color.FromArgb(182, 182, 182);
            this.DocumentPreviewZoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DocumentPreviewZoom.FlatStyle = FlatStyle.Flat;
            this.DocumentPreviewZoom.FormattingEnabled = true;
            this.DocumentPreviewZoom.Items.AddRange(new object[] {
            "FontSize = 8 pt",
            "FontSize = 9 pt",
            "FontSize = 10 pt",
            "FontSize = 11 pt",
            "FontSize = 12 pt",
            "FontSize = 13 pt",
            "FontSize = 14 pt"});
            this.DocumentPreviewZoom.Location = new Point(3, 37);
            this.DocumentPreviewZoom.Name = "DocumentPreviewZoom";
            this.DocumentPreviewZoom.SelectetionColor = Color.Empty;
            this.DocumentPreviewZoom.Size = new Size(121, 23);
            this.DocumentPreviewZoom.TabIndex = 44;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.Zoom, 0, 1);
            this.tableLayoutPanel10.Location = new Point(69, 76);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel10.Size = new Size(152, 63);
            this.tableLayoutPanel10.TabIndex = 43;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(3, 16);
            this.label9.Margin = new Padding(3, 16, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new Size(146, 15);
            this.label9.TabIndex = 46;
            this.label9.Text = "დოკუმენტის მასშტაბი";
            // 
            // Zoom
            // 
            this.Zoom.BorderColor = Color.FromArgb(182, 182, 182);
            this.Zoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Zoom.FlatStyle = FlatStyle.Flat;
            this.Zoom.FormattingEnabled = true;
            this.Zoom.Items.AddRange(new object[] {
            "გვ.სიგანე",
            "გვ.სიმაღლე",
            "80%",
            "90%",
            "100%",
            "125%",
            "150%",
            "175%",
            ""});
            this.Zoom.Location = new Point(3, 37);
            this.Zoom.Name = "Zoom";
            this.Zoom.SelectetionColor = Color.Empty;
            this.Zoom.Size = new Size(146, 23);
            this.Zoom.TabIndex = 46;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.DefaultApplicationComboBox, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel7.Location = new Point(397, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.Size = new Size(239, 60);
            this.tableLayoutPanel7.TabIndex = 43;
            // 
            // DefaultApplicationComboBox
            // 
            this.DefaultApplicationComboBox.BorderColor = Color.FromArgb(182, 182, 182);
            this.DefaultApplicationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DefaultApplicationComboBox.FlatStyle = FlatStyle.Flat;
            this.DefaultApplicationComboBox.FormattingEnabled = true;
            this.DefaultApplicationComboBox.Items.AddRange(new object[] {
            "ხელშეკრულებები",
            "კოდიფიცირებული",
            "კოდექსი"});
            this.DefaultApplicationComboBox.Location = new Point(3, 34);
            this.DefaultApplicationComboBox.Name = "DefaultApplicationComboBox";
            this.DefaultApplicationComboBox.SelectetionColor = Color.Empty;
            this.DefaultApplicationComboBox.Size = new Size(233, 23);
            this.DefaultApplicationComboBox.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(3, 16);
            this.label7.Margin = new Padding(3, 16, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(142, 15);
            this.label7.TabIndex = 46;
            this.label7.Text = "პირველი ჩაიტვირთოს";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.KeyboardLayout, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.IsKeybardCheck, 0, 0);
            this.tableLayoutPanel6.Location = new Point(69, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.Size = new Size(186, 67);
            this.tableLayoutPanel6.TabIndex = 43;
            // 
            // KeyboardLayout
            // 
            this.KeyboardLayout.BorderColor = Color.FromArgb(182, 182, 182);
            this.KeyboardLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KeyboardLayout.FlatStyle = FlatStyle.Flat;
            this.KeyboardLayout.FormattingEnabled = true;
            this.KeyboardLayout.Items.AddRange(new object[] {
            "ინგლისური",
            "ქართული (lat)",
            "ქართული (rus)",
            "რუსული"});
            this.KeyboardLayout.Location = new Point(3, 41);
            this.KeyboardLayout.Name = "KeyboardLayout";
            this.KeyboardLayout.SelectetionColor = Color.Empty;
            this.KeyboardLayout.Size = new Size(180, 23);
            this.KeyboardLayout.TabIndex = 45;
            // 
            // IsKeybardCheck
            // 
            this.IsKeybardCheck.AutoSize = true;
            this.IsKeybardCheck.FlatStyle = FlatStyle.Flat;
            this.IsKeybardCheck.Location = new Point(3, 16);
            this.IsKeybardCheck.Margin = new Padding(3, 16, 3, 3);
            this.IsKeybardCheck.Name = "IsKeybardCheck";
            this.IsKeybardCheck.Size = new Size(180, 19);
            this.IsKeybardCheck.TabIndex = 5;
            this.IsKeybardCheck.Text = "კლავიატურის განლაგება ";
            this.IsKeybardCheck.UseVisualStyleBackColor = true;
            // 
            // KeyBoardICON
            // 
            this.KeyBoardICON.AutoSize = true;
            this.KeyBoardICON.Font = new Font("Segoe MDL2 Assets", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.KeyBoardICON.ForeColor = Color.FromArgb(0, 95, 184);
            this.KeyBoardICON.Location = new Point(16, 16);
            this.KeyBoardICON.Margin = new Padding(16, 16, 3, 0);
            this.KeyBoardICON.Name = "KeyBoardICON";
            this.KeyBoardICON.Size = new Size(47, 32);
            this.KeyBoardICON.TabIndex = 5;
            this.KeyBoardICON.Text = "\uE144";
            // 
            // PreviewZoomIcon
            // 
            this.PreviewZoomIcon.AutoSize = true;
            this.PreviewZoomIcon.Font = new Font("Segoe MDL2 Assets", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PreviewZoomIcon.ForeColor = Color.FromArgb(0, 95, 184);
            this.PreviewZoomIcon.Location = new Point(344, 89);
            this.PreviewZoomIcon.Margin = new Padding(20, 16, 3, 0);
            this.PreviewZoomIcon.Name = "PreviewZoomIcon";
            this.PreviewZoomIcon.Size = new Size(47, 32);
            this.PreviewZoomIcon.TabIndex = 46;
            this.PreviewZoomIcon.Text = "\uE145";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Controls.Add(this.Smart_Copy, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CopyIcon, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(652, 245);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // Smart_Copy
            // 
            this.Smart_Copy.AutoSize = true;
            this.Smart_Copy.Dock = DockStyle.Fill;
            this.Smart_Copy.Location = new Point(68, 22);
            this.Smart_Copy.Name = "Smart_Copy";
            this.Smart_Copy.Size = new Size(557, 39);
            this.Smart_Copy.TabIndex = 38;
            this.Smart_Copy.Text = "გამოიყენე ჭკვიანი კოპირება (CTRL-C) დროს";
            this.Smart_Copy.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = Color.White;
            this.label1.Dock = DockStyle.Fill;
            this.label1.FlatStyle = FlatStyle.System;
            this.label1.Location = new Point(68, 64);
            this.label1.Name = "label1";
            this.label1.Size = new Size(557, 161);
            this.label1.TabIndex = 38;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // CopyIcon
            // 
            this.CopyIcon.AutoSize = true;
            this.CopyIcon.Font = new Font("Segoe UI Symbol", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CopyIcon.ForeColor = Color.FromArgb(0, 95, 184);
            this.CopyIcon.Location = new Point(3, 19);
            this.CopyIcon.Name = "CopyIcon";
            this.CopyIcon.Size = new Size(59, 45);
            this.CopyIcon.TabIndex = 30;
            this.CopyIcon.Text = "\uE295";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.Location = new Point(68, 228);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.Size = new Size(0, 0);
            this.tableLayoutPanel4.TabIndex = 38;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxTransitionalLinks, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.TransitionLinksICON, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label12, 1, 4);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(652, 184);
            this.tableLayoutPanel2.TabIndex = 38;
            // 
            // CheckBoxTransitionalLinks
            // 
            this.CheckBoxTransitionalLinks.AutoSize = true;
            this.CheckBoxTransitionalLinks.Location = new Point(68, 22);
            this.CheckBoxTransitionalLinks.Name = "CheckBoxTransitionalLinks";
            this.CheckBoxTransitionalLinks.Size = new Size(241, 19);
            this.CheckBoxTransitionalLinks.TabIndex = 40;
            this.CheckBoxTransitionalLinks.Text = "გამოიყენე ტრანზიტული კავშირები";
            this.CheckBoxTransitionalLinks.UseVisualStyleBackColor = true;
            // 
            // TransitionLinksICON
            // 
            this.TransitionLinksICON.AutoSize = true;
            this.TransitionLinksICON.Font = new Font("Segoe UI Symbol", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TransitionLinksICON.ForeColor = Color.FromArgb(0, 95, 184);
            this.TransitionLinksICON.Location = new Point(3, 19);
            this.TransitionLinksICON.Name = "TransitionLinksICON";
            this.TransitionLinksICON.Size = new Size(59, 45);
            this.TransitionLinksICON.TabIndex = 35;
            this.TransitionLinksICON.Text = "\uE1F2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Location = new Point(3, 167);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(0, 0);
            this.tableLayoutPanel3.TabIndex = 38;
            // 
            // label12
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.label12, 2);
            this.label12.Dock = DockStyle.Fill;
            this.label12.Location = new Point(68, 64);
            this.label12.Name = "label12";
            this.label12.Padding = new Padding(0, 0, 24, 0);
            this.label12.Size = new Size(581, 100);
            this.label12.TabIndex = 39;
            this.label12.Text = "კოდიფიცირებული დოკუმენტის კავშირებში გამოჩნდეს, შესაბამისი ორიგინალი დოკუმენტის ცვილებების კავშირებიც";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(0, 69);
            this.tabControl1.Margin = new Padding(3, 12, 3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(666, 337);
            this.tabControl1.TabIndex = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel5);
            this.tabPage1.Controls.Add(this.tableLayoutPanel13);
            this.tabPage1.Location = new Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(658, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ინტერფეისი";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(658, 309);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "სპეციალური";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel2);
            this.tabPage3.Location = new Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(658, 309);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "კავშირები";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(204, 204, 204);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(517, 5);
            this.button1.Margin = new Padding(9, 5, 9, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(140, 28);
            this.button1.TabIndex = 26;
            this.button1.Text = "დახურვა";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.ultraButton3_Click);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.button2, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.button1, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.button3, 1, 0);
            this.tableLayoutPanel14.Dock = DockStyle.Bottom;
            this.tableLayoutPanel14.Location = new Point(0, 406);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new Size(666, 38);
            this.tableLayoutPanel14.TabIndex = 27;
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(204, 204, 204);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(359, 5);
            this.button2.Margin = new Padding(9, 5, 9, 5);
            this.button2.Name = "button2";
            this.button2.Size = new Size(140, 28);
            this.button2.TabIndex = 28;
            this.button2.Text = "მიღება";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.ultraButton2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(204, 204, 204);
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = Color.FromArgb(153, 153, 153);
            this.button3.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new Point(201, 5);
            this.button3.Margin = new Padding(9, 5, 9, 5);
            this.button3.Name = "button3";
            this.button3.Size = new Size(140, 28);
            this.button3.TabIndex = 29;
            this.button3.Text = "ჩაწერა";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.ApplyButton_Click);
            // 
            // ConfigurationUI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(666, 444);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableLayoutPanel16);
            this.Controls.Add(this.tableLayoutPanel14);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationUI";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "კონფიგურაცია";
            this.Load += new EventHandler(this.Form2_Load);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
