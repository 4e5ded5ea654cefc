/*
 * Builds the search page, scales it for the screen's DPI, and loads and resets the search values
 * it shows. The constructor records designer sizes and then calls AdjustDPI, which converts those
 * 96-DPI logical values to device pixels. It then calls CodexInitializeComponent, which sets
 * glyphs, placeholders and menu renderers. On load the page applies default parameters and the
 * license warning. DisplayParameters, DefaultSearchParameters and the counter methods move values
 * between app.state.CGL and the controls.
 */
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CGLFindPage : System.Windows.Forms.Form, IFindPage
    {
        /// <summary>
        /// Baseline sizes in logical 96-DPI units, captured by DefineDesignTimeControlSize before
        /// AdjustDPI overwrites the live controls. Scaling from these baselines, not from the
        /// controls' current values, keeps the result from being scaled twice.
        /// </summary>
        private int _Codex_Top_Panel_Height;
        private int _Line_Panel_Height;
        private Padding _CodexLink_Margin;
        private Size _CodexLogoImage_Size;
        private Padding _CopyrightLabel_Margin;
        private Size _codexPanelWithBorders1_Size;

        public CGLFindPage(Form1 MainFormRef, bool internalmode = false)
        {
            // Order matters: the controls must exist before their designer sizes are captured, and
            // the capture must come before AdjustDPI replaces those sizes with scaled ones.
            InitializeComponent();
            this.DoubleBuffered = true;
            DefineDesignTimeControlSize();
            AdjustDPI();
            CodexInitializeComponent();
            CGL_Search_Button.IconTextCharacter = "\uE1A3";
            MainForm = MainFormRef;

            _internalMode = internalmode;
            CGL_Filer_DropDown.SelectedIndex = 0;
            CGL_Number_Edit.Set_CodexNumberEditBehavioir();
            CGL_ID_Edit.Set_CodexIdEditBehavioir();
            // Starts in mode 0 until DisplayParameters or DefaultSearchParameters sets it again.
            SearchMode = 0;
            dateTimePicker1 = new CodexDateTimePicker(app.state.CGL.Selected_Date1, CodexDateTimeLanaguage.Georgian, false);
            dateTimePicker2 = new CodexDateTimePicker(app.state.CGL.Selected_Date2, CodexDateTimeLanaguage.Georgian, false);

            BuldLabel.Text = "Build: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Each side goes through LogicalToDeviceUnits, which scales a 96-DPI value to this form's
        /// DeviceDpi. For example, at 192 DPI, (0, 2, 0, 2) becomes (0, 4, 0, 4).
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(this.LogicalToDeviceUnits(left), this.LogicalToDeviceUnits(top), this.LogicalToDeviceUnits(right), this.LogicalToDeviceUnits(bottom));
        }

        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(this.LogicalToDeviceUnits(padding.Left), this.LogicalToDeviceUnits(padding.Top), this.LogicalToDeviceUnits(padding.Right), this.LogicalToDeviceUnits(padding.Bottom));
        }

        /// <summary>
        /// Same scaling for sizes: at 192 DPI the logo's 347 by 96 becomes 694 by 192.
        /// </summary>
        private Size CodexDPISize(int width, int height)
        {
            return new Size(this.LogicalToDeviceUnits(width), this.LogicalToDeviceUnits(height));
        }

        private Size CodexDPISize(Size size)
        {
            return new Size(this.LogicalToDeviceUnits(size.Width), this.LogicalToDeviceUnits(size.Height));
        }


        public void DefineDesignTimeControlSize()
        {
            // The top panel baseline is a fixed 69. The other baselines are read from the controls
            // as InitializeComponent left them.
            _Codex_Top_Panel_Height = 69;
            _Line_Panel_Height = Line_Panel.Height;

            _CodexLink_Margin = _CodexLink_Margin = new Padding(14, 7, 14, 7);
            _CodexLogoImage_Size = CGLLogoImage.Size;
            _CopyrightLabel_Margin = CopyrightLabel.Margin;

            _codexPanelWithBorders1_Size = codexPanelWithBorders1.Size;

        }

        /// <summary>
        /// Gives every item two logical units of top and bottom padding. The test compares the
        /// exact type, so only items whose type is ToolStripSeparator itself are skipped.
        /// </summary>
        private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            var tscodexpading = this.CodexDPIPading(0, 2, 0, 2);
            foreach (var item in contextMenuStrip.Items)
            {
                if (item.GetType() == typeof(ToolStripSeparator))
                {
                    continue;
                }
                else
                {
                    ((ToolStripItem)item).Padding = tscodexpading;
                }

            }
        }

        /// <summary>
        /// Picks a pre-rendered logo from the form's DeviceDpi: 96 to 125 gives CGL_96, 126 to 149
        /// gives CGL_144, 150 to 200 gives CGL_192 and above 200 gives CGL_240. Anything below 96
        /// falls back to CGL_96. For example, 144 DPI selects CGL_144 and 150 selects CGL_192.
        /// </summary>
        public Bitmap GetCodexTopLogo_CGL(int dpi = 96)
        {
            if (this.DeviceDpi >= 96 && this.DeviceDpi <= 125)
            {
                return Resources.CGL_96;
            }
            else if (this.DeviceDpi > 125 && this.DeviceDpi < 150)
            {
                return Resources.CGL_144;
            }
            else if (this.DeviceDpi > 125 && this.DeviceDpi <= 200)
            {
                return Resources.CGL_192;
            }
            else if (this.DeviceDpi > 200)
            {
                return Resources.CGL_240;
            }
            else
            {
                return Resources.CGL_96;
            }
        }

        public void AdjustDPI()
        {
            // Layout is suspended on the form and both panels so the many size and margin changes
            // below cause one layout pass per container instead of one per property.
            this.SuspendLayout();
            CGL_Search_Panel.SuspendLayout();
            CGL_Top_Panel.SuspendLayout();

            CGL_Top_Panel.Height = this.LogicalToDeviceUnits(_Codex_Top_Panel_Height);
            Line_Panel.Height = this.LogicalToDeviceUnits(3);
            CodexLink.Margin = this.CodexDPIPading(_CodexLink_Margin);
            Codex_ServerInfo.Margin = this.CodexDPIPading(_CodexLink_Margin);
            WarningIconLabel.Margin = this.CodexDPIPading(8, 3, 8, 3);
            WarningLabel1.Margin = this.CodexDPIPading(16, 3, 16, 3);
            WarningLabel2.Margin = this.CodexDPIPading(16, 3, 16, 3);
            WarningLabel3.Margin = this.CodexDPIPading(16, 3, 16, 3);
            CGLLogoImage.Image = GetCodexTopLogo_CGL(this.DeviceDpi);
            // The box gets a fixed logical size of 347 by 96, scaled, whichever bitmap was picked
            // above.
            CGLLogoImage.Size = this.CodexDPISize(347, 96);
            CopyrightLabel.Margin = this.CodexDPIPading(_CopyrightLabel_Margin);
            // At 144 DPI, the 328 logical units of height become 492 pixels.
            CGL_Search_Panel.Width = this.LogicalToDeviceUnits(777);
            CGL_Search_Panel.Height = this.LogicalToDeviceUnits(328);

            codexPanelWithBorders1.Size = this.CodexDPISize(_codexPanelWithBorders1_Size);

            CGL_Search_Button.Size = this.CodexDPISize(96, 25);
            CGL_Search_Button.Margin = this.CodexDPIPading(10, 3, 0, 3);

            // The top panel's layout is resumed and run here, before the search-panel controls
            // below are resized.
            CGL_Top_Panel.ResumeLayout(false);
            CGL_Top_Panel.PerformLayout();

            CGL_Search_EditBox.Size = new Size(this.LogicalToDeviceUnits(657), this.LogicalToDeviceUnits(31));
            CGL_Search_EditBox.MinimumSize = new Size(this.LogicalToDeviceUnits(50), this.LogicalToDeviceUnits(31));
            CGL_Search_EditBox.Margin = new Padding(this.LogicalToDeviceUnits(0), this.LogicalToDeviceUnits(4), this.LogicalToDeviceUnits(0), this.LogicalToDeviceUnits(4));


            CGL_Number_Edit.Size = this.CodexDPISize(220, 24);
            CGL_Number_Edit.Margin = this.CodexDPIPading(3, 3, 16, 3);

            CGL_Date_EditBox1.Margin = this.CodexDPIPading(0, 3, 9, 3);
            CGL_Date_EditBox2.Margin = this.CodexDPIPading(0, 3, 9, 3);
            CGL_Filer_DropDown.Size = this.CodexDPISize(360, 28);
            CGL_Filer_DropDown.Margin = this.CodexDPIPading(10, 6, 16, 6);

            CGL_Type_EditBox.Size = this.CodexDPISize(362, 28);
            CGL_Type_EditBox.Margin = this.CodexDPIPading(16, 8, 12, 8);

            CGL_Autor_EditBox.Size = this.CodexDPISize(362, 28);
            CGL_Autor_EditBox.Margin = this.CodexDPIPading(16, 8, 12, 8);

            CGL_Subject_EditBox.Size = this.CodexDPISize(362, 28);
            CGL_Subject_EditBox.Margin = this.CodexDPIPading(16, 8, 12, 8);

            AuthorAndTypePannel.Height = this.LogicalToDeviceUnits(48);
            tableLayoutPanel8.Height = this.LogicalToDeviceUnits(48);

            panel2.Height = this.LogicalToDeviceUnits(6);
            panel3.Height = this.LogicalToDeviceUnits(6);

            tableLayoutPanel7.Height = this.LogicalToDeviceUnits(44);

            Line_Panel.Height = this.LogicalToDeviceUnits(3);
            CGL_SortComboDropDown1.Margin = this.CodexDPIPading(12, 7, 19, 7);
            CGL_SortComboDropDown1.Size = this.CodexDPISize(331, 28);

            DefaultParametersLabel.Margin = this.CodexDPIPading(14, 7, 0, 7);

            // Menu item padding is scaled as well. NumberMenu gets only a renderer in
            // CodexInitializeComponent, not this padding.
            AdjustContextMenuStrip(CodexSearchMenu);
            AdjustContextMenuStrip(CodexDateRange);
            AdjustContextMenuStrip(FormContext);


            BuldLabel.Margin = this.CodexDPIPading(0, 0, 12, 0);

            CGL_Search_Panel.ResumeLayout(false);
            CGL_Search_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The date, author and type boxes become read-only with a glyph button on the right, so
        /// the user cannot type into them. Author and type start empty and gray, with a
        /// placeholder.
        /// </summary>
        void CodexInitializeComponent()
        {
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Text = "\uE163";
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Visible = true;
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Enabled = true;
            CGL_Date_EditBox1.Readonly = true;


            CGL_Date_EditBox2.CodexTextBoxRightButton1.Text = "\uE163";
            CGL_Date_EditBox2.CodexTextBoxRightButton1.Visible = true;
            CGL_Date_EditBox2.CodexTextBoxRightButton1.Enabled = true;
            CGL_Date_EditBox2.Readonly = true;

            CGL_Autor_EditBox.CodexTextBoxRightButton1.Text = "\uE1EC";
            CGL_Autor_EditBox.CodexTextBoxRightButton1.Visible = true;
            CGL_Autor_EditBox.CodexTextBoxRightButton1.Enabled = true;
            CGL_Autor_EditBox.Readonly = true;
            CGL_Autor_EditBox.Text = "";
            CGL_Autor_EditBox.NullText = "მიმღები ორგანო";
            CGL_Autor_EditBox.ForeColor = Color.Gray;


            CGL_Type_EditBox.CodexTextBoxRightButton1.Text = "\uE1EC";
            CGL_Type_EditBox.CodexTextBoxRightButton1.Visible = true;
            CGL_Type_EditBox.CodexTextBoxRightButton1.Enabled = true;
            CGL_Type_EditBox.Readonly = true;

            CGL_Type_EditBox.Text = "";
            CGL_Type_EditBox.NullText = "დოკუმენტის ტიპი";
            CGL_Type_EditBox.ForeColor = Color.Gray;

            SearchIcom.Text = "\uE16E";
            CGL_Search_EditBox.DarkBorder = true;

            CodexDateRange.Renderer = new CodexContextMenuRenderer();
            CodexSearchMenu.Renderer = new CodexContextMenuRenderer();
            NumberMenu.Renderer = new CodexContextMenuRenderer();
            FormContext.Renderer = new CodexContextMenuRenderer();

        }

        /// <summary>
        /// Places the search panel 20 logical units below the image panel. The placement reads
        /// CGL_Image_Panel's current Top and Height.
        /// </summary>
        private void CGLFindPage_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            CGL_Search_Panel.Top = (CGL_Image_Panel.Top + CGL_Image_Panel.Height) + this.LogicalToDeviceUnits(20);


            CGL_Autor_EditBox.Text = "";
            CGL_Autor_EditBox.NullText = "მიმღები ორგანო";
            CGL_Autor_EditBox.ForeColor = Color.Gray;

            CGL_Type_EditBox.Text = "";
            CGL_Type_EditBox.NullText = "დოკუმენტის ტიპი";
            CGL_Type_EditBox.ForeColor = Color.Gray;


            CGL_Subject_EditBox.Text = "";
            CGL_Subject_EditBox.NullText = "თემატიკა";
            CGL_Subject_EditBox.ForeColor = Color.Gray;
            // The subject box is hidden and disabled here, although DefaultSearchParameters still
            // resets its selected items in app.state.CGL.
            CGL_Subject_EditBox.Visible = false;
            CGL_Subject_EditBox.Enabled = false;

            CGL_Search_EditBox.Focus();

            // Defaults are applied on every load, before SwitchInternalMode and the license check,
            // so earlier app.state.CGL search values do not carry into the opened page.
            DefaultSearchParameters();

            SwitchInternalMode(_internalMode);

            DisplayLicenseWarrning();

            
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void DisplayCountersData()
        {
            // The counter texts are formatted from app.state.CGL on each call.
            // DisplayCountersWaiting fills the same four labels with one placeholder string
            // instead.
            var countersText1 = $" ბაზაში {app.state.CGL.Document_Count_MainDB} დოკუმენტი";
            var countersText2 = $" ისტორიაში {app.state.CGL.Document_Count_HistoryDB} დოკუმენტი";

            CGL_info_Label1.Text = countersText1;
            CGL_info_Label2.Text = countersText2;

            CGL_info_Date.Text = " ბოლო განახლება (" + CodexDateTime.DateToString(app.state.Codex.DataBaseState) + ")";
            CGL_Info_State.Text = " ბაზა არის (" + CodexDateTime.DateToString(app.state.CGL.DataBaseState) + ") მდგომარეობით";


            // The server label is reset to its connecting text in gray each time the counters are
            // redrawn.
            Codex_ServerInfo.Text = "Connecting to Codex Server ...";
            Codex_ServerInfo.ForeColor = Color.DarkGray;

        }

        public void DisplayCountersWaiting(string LoadingStr)
        {
            CGL_info_Label1.Text = LoadingStr;
            CGL_info_Label2.Text = LoadingStr;
            CGL_info_Date.Text = LoadingStr;
            CGL_Info_State.Text = LoadingStr;
        }

        public void DisplayServerInfo(string message)
        {
            Codex_ServerInfo.Text = message;
            Codex_ServerInfo.ForeColor = Color.DarkGray;
        }

        public void DisplayParameters()
        {
            // Copies stored state into the controls. SelectedStatus is used directly as the
            // dropdown index, so it must be a valid index for CGL_Filer_DropDown.
            CGL_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date1);
            CGL_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.CGL.Selected_Date2);
            CGL_Filer_DropDown.SelectedIndex = app.state.CGL.SelectedStatus;
            if (app.state.CGL.SelectedFullTextSerach == true)
            {
                SearchMode = 1;
            }
            else
            {
                SearchMode = 0;
            }
            UpdateSearchMode();
        }

        // ***************************
        // DefaultSearchParameters
        // ***************************
        public void DefaultSearchParameters()
        {
            // Resets both app.state.CGL and the controls. The selection dictionaries and the
            // search model are replaced with new instances, so code still holding the old ones
            // keeps the old contents.
            app.state.CGL.SelectedStatus = 1;
            app.state.CGL.SelectedFullTextSerach = true;

            CGL_Search_EditBox.Text = "";

            // Author
            CGL_Autor_EditBox.Text = "";
            CGL_Autor_EditBox.NullText = "მიმღები ორგანო";
            app.state.CGL.Authors.SelectedAttributeItems = new Dictionary<int, string>();

            // Type
            CGL_Type_EditBox.Text = "";
            CGL_Type_EditBox.NullText = "დოკუმენტის ტიპი";
            app.state.CGL.Types.SelectedAttributeItems = new Dictionary<int, string>();


            app.state.CGL.Subjects.SelectedAttributeItems = new Dictionary<int, string>();

            AuthorAndTypePannel.Text = "საკვანძო სიტყვები";

            // Document number           
            CGL_Number_Edit.Text = "";

            app.state.CGL.SearchParameters = new Codex365DocumentSearchModel();

            // Date Range
            CGL_Do_DataRanges(5);

            // Search Mode
            SearchMode = 0;
            UpdateSearchMode();

            // Index 1 matches the SelectedStatus of 1 written at the top, so control and state
            // agree after a reset.
            CGL_Filer_DropDown.SelectedIndex = 1;
            CGL_Autor_EditBox.ForeColor = Color.Gray;
            CGL_Type_EditBox.ForeColor = Color.Gray;
            CGL_Subject_EditBox.ForeColor = Color.Gray;

            CGL_SortComboDropDown1.SelectedIndex = 0;
            CGL_SortComboDropDown2.SelectedIndex = 0;
        }
        public void DisplayLicenseWarrning()
        {
            // The panel is hidden first so an earlier warning does not stay up. It is shown again
            // only for a non-negative result other than 4095: a result of 7 shows the panel with
            // "7" in ValidationLabelDay, while -1 or 4095 leaves it hidden.
            ValidationPanel.Enabled = false;
            ValidationPanel.Visible = false;

            int LicenseWarc = Codex365ActivationLicenseState.state.Should_Warn();
            if ((LicenseWarc != 4095) && (LicenseWarc >= 0))
            {
                ValidationPanel.Enabled = true;
                ValidationPanel.Visible = true;
                ValidationLabelDay.Text = LicenseWarc.ToString();
            }

        }
    }
}
