/*
 * Builds and manages the search page of the legal-document library. The constructor creates the
 * designer controls, records their 96-DPI sizes, scales them to the current DPI, and then sets up
 * the date pickers and menu renderers. On load the page centres its search panel, resets every
 * search parameter and checks the licence warning. Other parts of the program push values in
 * through the public Display methods and the keyboard-menu sync method. All search choices live in
 * AppStateManagement.app.state.Codex, so this page and the rest of the program share them. The
 * controls only mirror that state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
	public partial class CodexFindPage : Form, IFindPage
	{
		#region Countructor
		/// <summary>
		/// Set from the constructor argument. The keyboard-menu handlers call into it, so it must
		/// be non-null before any of those menu items is clicked.
		/// </summary>
		public Form1 MainForm;
		private bool _internalMode;
		/// <summary>
		/// In the code shown it only takes 0 or 1. It is 1 when full-text search is selected in the
		/// shared state and 0 otherwise.
		/// </summary>
		private int SearchMode;
		private VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker dateTimePicker1;
		private VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker dateTimePicker2;
		private VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker dateTimePicker3;
        // Design Time Dependent
        private DateTime CodexNewsToday = DateTime.Now;
        /// <summary>
        /// These underscore fields hold logical sizes at 96 DPI. DefineDesignTimeControlSize fills
        /// them before any scaling, and AdjustDPI turns them into device pixels.
        /// </summary>
        private int _Codex_Top_Panel_Height;
        private int _Line_Panel_Height;
        private Padding _CodexLink_Margin;
        private Size _CodexLogoImage_Size;
        private Padding _CopyrightLabel_Margin;
        private Size _codexPanelWithBorders1_Size;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Codex_Top_Panel;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel13;
        private System.Windows.Forms.Label Codex_Info_Label1;
        private System.Windows.Forms.Label Codex_Info_Label2;
        private System.Windows.Forms.Label Codex_info_Date_ICON;
        private System.Windows.Forms.Label Codex_Info_ICON1;
        private System.Windows.Forms.Label Codex_Info_ICON2;
        private System.Windows.Forms.Label Codex_info_Date;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel1;
        private System.Windows.Forms.PictureBox CodexLogoImage;
        private System.Windows.Forms.Panel Codex_Search_Panel;
        private System.Windows.Forms.Panel SeparatorPanel2;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel4;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel3;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel Layout_Codex_Find4;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel Layout_Codex_Find3;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel Layout_Codex_Find2;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel2;
        private System.Windows.Forms.ContextMenuStrip CodexDateRange;
        private System.Windows.Forms.ToolStripMenuItem MenuLastMonth;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoMonth;
        private System.Windows.Forms.ToolStripMenuItem MenuLastYear;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoYear;
        private System.Windows.Forms.ToolStripMenuItem MenuFrom1995;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualFullDate;
        private System.Windows.Forms.ContextMenuStrip NumberMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip FormContext;
        private System.Windows.Forms.ToolStripMenuItem MenuDefaultParameters;
        private System.Windows.Forms.ContextMenuStrip NewsMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuToday;
        private System.Windows.Forms.Label Codex_ServerInfo;
        private System.Windows.Forms.Label Codex_Date_Label;
        private System.Windows.Forms.Label Codex_News_label;
        private System.Windows.Forms.Label Codex_Number_Label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.LinkLabel CodexLink;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Date_EditBox1;
        private System.Windows.Forms.Panel Line_Panel;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown Codex_Filer_DropDown;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Date_EditBox2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Number_Edit;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Autor_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Type_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Subject_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Word_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_NewsDate_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown Codex_News_Combo;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown Codex_SortComboDropDown1;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown Codex_SortComboDropDown2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_Search_EditBox;
        private System.Windows.Forms.Panel panel2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUINumberEditBox Codex_News_Edit;
        private WindowsFormsApp2.CodexWinUICheckBox Codex_NewsDate_label;
        private WindowsFormsApp2.CodexWinUICheckBox Codex_News_Check;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders2;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Codex_ID_Edit;
        private System.Windows.Forms.Panel panel4;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton Codex_News_Button;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton Codex_Search_Button;
        private System.Windows.Forms.TableLayoutPanel WarningPanel;
        public System.Windows.Forms.Label WarningLabel1;
        public System.Windows.Forms.Label WarningLabel2;
        public System.Windows.Forms.Label WarningLabel3;
        private System.Windows.Forms.Label WarningIconLabel;
        private System.Windows.Forms.TableLayoutPanel ValidationPanel;
        public System.Windows.Forms.Label ValidationLabel3;
        private System.Windows.Forms.Label ValidationIcon1;
        public System.Windows.Forms.Label ValidationLabelDay;
        public System.Windows.Forms.Label ValidationLabel2;
        public System.Windows.Forms.Label ValidationLabel1;
        private System.Windows.Forms.LinkLabel ValidationLink;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label BuldLabel;
        private System.Windows.Forms.TableLayoutPanel ResetParameters;
        private System.Windows.Forms.LinkLabel DefaultParametersLabel;
        private System.Windows.Forms.ContextMenuStrip CodexSearchMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuWindowsKeyboard;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardEng;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardRus;
        private System.Windows.Forms.ToolStripMenuItem EnglishKeyboard;

        /// <summary>
        /// The order of steps matters. InitializeComponent must create the controls first.
        /// DefineDesignTimeControlSize must then read their unscaled sizes before AdjustDPI scales
        /// them, or AdjustDPI would scale fields that are still zero or default.
        /// </summary>
        public CodexFindPage(Form1 MainFormRef, Boolean internalmode = false) : base()
		{
			InitializeComponent();

            // Application is set to know their design DPI
            DefineDesignTimeControlSize();

            // Controls are adjust to current DPI
            AdjustDPI();
      
            // Icon and Symbol
            Codex_Search_Button.IconTextCharacter = "\uE1A3";
            // Set after AdjustDPI, so the minimum size is also in device pixels. At 192 DPI it
            // becomes 1554 by 1176.
            Codex_Search_Panel.MinimumSize = new Size(LogicalToDeviceUnits(777), LogicalToDeviceUnits(588));
            Codex_News_Button.IconTextCharacter = "\uE24A";

            // Shows the version number of the running assembly, so the label always matches the
            // build being run.
            BuldLabel.Text = "Build: "+ System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
           

            // Set Text Box how to behave for numbers, ID, etc 
            Codex_Number_Edit.Set_CodexNumberEditBehavioir();
            // Each edit box gets its own input behaviour from the custom control: one for document
            // numbers and one for IDs.
            Codex_ID_Edit.Set_CodexIdEditBehavioir();

            MainForm = MainFormRef;
			// The remaining state is set after scaling, because it does not depend on DPI.
			_internalMode = internalmode;
			SearchMode = 0;
			Codex_Search_EditBox.DarkBorder = true;

			// Each picker starts from a date held in the shared Codex state, with the Georgian
			// language option.
			dateTimePicker1 = new VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker(AppStateManagement.app.state.Codex.Selected_Date1, VELROVIK.Codex.Windows.Forms.CodexDateTimeLanaguage.Georgian, false);
			dateTimePicker2 = new VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker(AppStateManagement.app.state.Codex.Selected_Date2, VELROVIK.Codex.Windows.Forms.CodexDateTimeLanaguage.Georgian, false);
			dateTimePicker3 = new VELROVIK.Codex.Codex365.CommonDialogs.CodexDateTimePicker(AppStateManagement.app.state.Codex.Selected_Date2, VELROVIK.Codex.Windows.Forms.CodexDateTimeLanaguage.Georgian, false);

            // Assigen Codex Custom MEnu Color which looks better
            // http://www.vbforums.com/showthread.php?597071-How-do-I-change-the-color-of-the-dropdown-background-of-a-ContextMenuStrip 
            CodexDateRange.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            // Every context menu on the page gets its own renderer instance, so all of them draw
            // in the same custom colours.
            CodexSearchMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            NumberMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            FormContext.Renderer = new Windows.Forms.CodexContextMenuRenderer();
            NewsMenu.Renderer = new Windows.Forms.CodexContextMenuRenderer();

        }
        #endregion Countructor & CodexTop


        #region Adjust DPI High PIXELS
        /// <summary>
        /// Converts four logical values at 96 DPI to device pixels with
        /// Control.LogicalToDeviceUnits. At 144 DPI, (0, 2, 0, 2) becomes (0, 3, 0, 3).
        /// </summary>
        private Padding CodexDPIPading(int left,int top,int right,int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left),LogicalToDeviceUnits(top),
                LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }

        /// <summary>
        /// Same scaling as the four-value overload. It takes a stored Padding so the recorded
        /// design margins can be scaled in one call.
        /// </summary>
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top),
                LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }

        // https://stackoverflow.com/questions/28607458/what-sizes-do-winforms-logtopixels-and-logtopointsizeuse-at-high-dpi
        private Size CodexDPISize(int width, int height)
        {
            // Scales width and height separately. At 192 DPI, 96 by 25 becomes 192 by 50.
            return new Size(LogicalToDeviceUnits(width),LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            // Overload for stored sizes, such as the recorded size of codexPanelWithBorders1.
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }


        // This is height , size . etc at 96 Pixel Design Time Height
        public void DefineDesignTimeControlSize()
        {
            // Hard-coded at 96-DPI units. The other fields copy values from the controls as the
            // designer created them. Calling this again after AdjustDPI would record sizes that
            // are already scaled, and the next AdjustDPI would scale them a second time.
            _Codex_Top_Panel_Height = 69;
            _Line_Panel_Height = Line_Panel.Height;
            _CodexLink_Margin = new Padding(14, 7, 14, 7);
            _CodexLogoImage_Size = new Size(348, 104);
            _CopyrightLabel_Margin = CopyrightLabel.Margin;
            _codexPanelWithBorders1_Size = codexPanelWithBorders1.Size;
        }

        /// <summary>
        /// Gives every real menu item 2 logical pixels of padding above and below. Separators are
        /// skipped so their thin lines do not grow.
        /// </summary>
        private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            Padding PaddingValues = CodexDPIPading(0, 2, 0, 2);

            foreach (ToolStripItem item in contextMenuStrip.Items)
            {
                // This is an exact type comparison, so only items whose runtime type is
                // ToolStripSeparator are left alone.
                if (item.GetType() != typeof(ToolStripSeparator))
                {
                    item.Padding = PaddingValues;
                }
            }
        }

        /// <summary>
        /// Picks the logo bitmap from the control's current DeviceDpi. Examples: 120 gives
        /// Codex_96, 144 gives Codex_144, 192 gives Codex_192 and 288 gives Codex_240. Any value
        /// below 96 falls through to Codex_96.
        /// </summary>
        public Bitmap GetCodexTopLogo_Codex(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
                return Properties.Resources.Codex_96;
            if (DeviceDpi > 125 && DeviceDpi <= 150)
                return Properties.Resources.Codex_144;
            if (DeviceDpi > 150 && DeviceDpi <= 200)
                return Properties.Resources.Codex_192;
            if (DeviceDpi > 200)
                return Properties.Resources.Codex_240;
            return Properties.Resources.Codex_96;
        }

        /// <summary>
        /// Applies fixed logical sizes and margins to the form's controls for the current DPI.
        /// Layout is suspended on both the form and the search panel, so the many size changes
        /// cause a single layout pass at the end. The method either uses constants or the values
        /// recorded by DefineDesignTimeControlSize, so repeating it at the same DPI gives the same
        /// result.
        /// </summary>
        public void AdjustDPI()
        {
            #region This control YET
            SuspendLayout();
            Codex_Search_Panel.SuspendLayout();

            // Menus
            CodexDateRange.Padding = CodexDPIPading(33, 2, 1, 2);
            // The warning row's icon and its three labels get margins scaled the same way as every
            // other control.
            WarningIconLabel.Margin = CodexDPIPading(8, 3, 8, 3);
            WarningLabel1.Margin = CodexDPIPading(16, 3, 16, 3);
            WarningLabel2.Margin = CodexDPIPading(16, 3, 16, 3);
            WarningLabel3.Margin = CodexDPIPading(16, 3, 16, 3);


            ////// Codex_Top_Panel
            Codex_Top_Panel.Height = LogicalToDeviceUnits(_Codex_Top_Panel_Height);
            Line_Panel.Height = LogicalToDeviceUnits(3);
            CodexLink.Margin = CodexDPIPading(_CodexLink_Margin);
            Codex_ServerInfo.Margin = CodexDPIPading(_CodexLink_Margin);
            // The bitmap is chosen by resolution, and the box size is scaled right after it. A
            // sharper bitmap fills the larger box at high DPI.
            CodexLogoImage.Image = GetCodexTopLogo_Codex(DeviceDpi);
            CodexLogoImage.Size = CodexDPISize(347,96);
            CopyrightLabel.Margin = CodexDPIPading(_CopyrightLabel_Margin);
            codexPanelWithBorders1.Size = CodexDPISize(_codexPanelWithBorders1_Size);

            // Apperance
            Codex_Search_Button.Size = CodexDPISize(96, 25);
            Codex_Search_Button.Margin = CodexDPIPading(10, 3, 0, 3);

            // The row height of 37 leaves room for the 31-pixel search box plus its 4-pixel top
            // and bottom margins.
            CodexTableLayutPanel2.Height = LogicalToDeviceUnits(37);
            Codex_Search_EditBox.Size = new Size(LogicalToDeviceUnits(657), LogicalToDeviceUnits(31));
            // The minimum size lets the search box shrink to 50 logical pixels wide but never
            // lower than its full height.
            Codex_Search_EditBox.MinimumSize = new Size(LogicalToDeviceUnits(50), LogicalToDeviceUnits(31));
            Codex_Search_EditBox.Margin = new Padding(LogicalToDeviceUnits(0), LogicalToDeviceUnits(4), LogicalToDeviceUnits(0), LogicalToDeviceUnits(4));

            Codex_Number_Edit.Size = CodexDPISize(220, 24);
            Codex_Number_Edit.Margin = CodexDPIPading(3, 3, 16, 3);

            Codex_Date_EditBox1.Margin = CodexDPIPading(0, 3, 9, 3);
            Codex_Date_EditBox2.Margin = CodexDPIPading(0, 3, 9, 3);
            // The filter dropdown and the four attribute boxes share almost the same width, 360
            // and 362, which keeps their column aligned.
            Codex_Filer_DropDown.Size = CodexDPISize(360, 28);
            Codex_Filer_DropDown.Margin = CodexDPIPading(10, 6, 16, 6);
            Codex_Type_EditBox.Size = CodexDPISize(362, 28);
            Codex_Type_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);
            Codex_Autor_EditBox.Size = CodexDPISize(362, 28);
            Codex_Autor_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);
            Codex_Subject_EditBox.Size = CodexDPISize(362, 28);
            Codex_Subject_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);
            Codex_Word_EditBox.Size = CodexDPISize(362, 28);
            Codex_Word_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);

            // News Layout
            Layout_Codex_Find3.Height = LogicalToDeviceUnits(48);
            Layout_Codex_Find4.Height = LogicalToDeviceUnits(48);
            SeparatorPanel2.Height = LogicalToDeviceUnits(6);
            Codex_News_Edit.Size = CodexDPISize(147, 29);
            Codex_News_Edit.Margin = CodexDPIPading(0, 6, 0, 6);
            Codex_News_Combo.Size = CodexDPISize(100, 28);
            Codex_News_Combo.Margin = CodexDPIPading(12, 3, 12, 3);
            Codex_News_Check.Margin = CodexDPIPading(2, 1, 12, 1);
            Codex_NewsDate_EditBox.Size = CodexDPISize(224, 28);
            Codex_NewsDate_EditBox.Margin = CodexDPIPading(12, 3, 12, 3);
            Codex_News_Button.Size = CodexDPISize(96, 25);
            Codex_News_Button.Margin = CodexDPIPading(10, 3, 0, 3);
            CodexTableLayutPanel3.Height = LogicalToDeviceUnits(86);
            codexPanelWithBorders3.Height = LogicalToDeviceUnits(86);
            panel3.Height = LogicalToDeviceUnits(6);

            // Sort
            CodexTableLayutPanel4.Height = LogicalToDeviceUnits(44);
            panel4.Height = LogicalToDeviceUnits(6);
            Codex_SortComboDropDown1.Margin = CodexDPIPading(12, 7, 19, 7);
            Codex_SortComboDropDown1.Size = CodexDPISize(331, 28);
            #endregion This control YET

            // The menus are padded after the controls, while layout is still suspended. NumberMenu
            // is the only menu here that does not get the item padding.
            AdjustContextMenuStrip(CodexSearchMenu);
            AdjustContextMenuStrip(CodexDateRange);
            AdjustContextMenuStrip(FormContext);
            AdjustContextMenuStrip(NewsMenu);

            BuldLabel.Margin = CodexDPIPading(0, 0, 12, 0);
            DefaultParametersLabel.Margin = CodexDPIPading(14, 7, 0, 7);

            // The panel is resumed before the form. ResumeLayout(false) followed by PerformLayout
            // then runs the form's layout once with all new sizes.
            Codex_Search_Panel.ResumeLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Adjust DPI High PIXELS

        #region Display Things
        /// <summary>
        /// Runs when the form loads. It positions the search panel, resets all search inputs to
        /// their defaults and refreshes the licence warning.
        /// </summary>
        private void CodexFindPage_Load(object sender, EventArgs e)
		{
            SuspendLayout();

            // Centres the panel horizontally in its parent's client area using integer division.
            // With a 1000-pixel client width and a 777-pixel panel, Left becomes 111.
            Codex_Search_Panel.Left = (Codex_Search_Panel.Parent.ClientSize.Width - Codex_Search_Panel.Width) / 2;
            // Places the panel 20 logical pixels below the bottom of CodexTableLayutPanel1, so the
            // gap scales with DPI.
            Codex_Search_Panel.Top = CodexTableLayutPanel1.Top + CodexTableLayutPanel1.Height + LogicalToDeviceUnits(20);
            Codex_Search_EditBox.Focus();

            DefaultSearchParameters();
            DisplayLicenseWarrning();


            ResumeLayout(false);
            PerformLayout();

            // Focus is requested again after layout has resumed, so the search box holds the focus
            // once the page is laid out.
            Codex_Search_EditBox.Focus();

        }

        // Database Parameters count and others
        public void DisplayCountersData()
		{
			// Builds the counter texts from the document counts in the shared state. Each number
			// is placed between fixed Georgian words.
			string lable1 = $" ბაზაში {AppStateManagement.app.state.Codex.Document_Count_MainDB} დოკუმენტი";
			string lable2 = $" ისტორიაში {AppStateManagement.app.state.Codex.Document_Count_HistoryDB} დოკუმენტი";
			Codex_Info_Label1.Text = lable1;
			Codex_Info_Label2.Text = lable2;
			// The last-update date comes from DataBaseState, formatted by the program's own date
			// formatter.
			Codex_info_Date.Text = " ბოლო განახლება (" + VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(AppStateManagement.app.state.Codex.DataBaseState) + ")";
			// This resets the server line to a gray placeholder every time the counters are shown.
			// DisplayServerInfo replaces it later with the real message.
			Codex_ServerInfo.Text = "Connecting to Codex Server ...";
			Codex_ServerInfo.ForeColor = System.Drawing.Color.DarkGray;
		}

		/// <summary>
		/// Puts the same loading text into all three counter labels until DisplayCountersData fills
		/// in real values.
		/// </summary>
		public void DisplayCountersWaiting(string LoadingStr)
		{
			Codex_Info_Label1.Text = LoadingStr;
			Codex_Info_Label2.Text = LoadingStr;
			Codex_info_Date.Text = LoadingStr;
		}

		/// <summary>
		/// Replaces the server status text and always draws it in dark gray.
		/// </summary>
		public void DisplayServerInfo(string message)
		{
			Codex_ServerInfo.Text = message;
			Codex_ServerInfo.ForeColor = System.Drawing.Color.DarkGray;
		}

        /// <summary>
        /// Copies the stored search choices from the shared state back into the controls. The index
        /// values must fit the item lists of the dropdowns they are assigned to.
        /// </summary>
        public void DisplayParameters()
        {
            Codex_Date_EditBox1.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(AppStateManagement.app.state.Codex.Selected_Date1);
            Codex_Date_EditBox2.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(AppStateManagement.app.state.Codex.Selected_Date2);
            Codex_NewsDate_EditBox.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(CodexNewsToday);
            Codex_Filer_DropDown.SelectedIndex = AppStateManagement.app.state.Codex.SelectedStatus;

            Codex_NewsDate_EditBox.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(this.CodexNewsToday);
            Codex_Filer_DropDown.SelectedIndex = AppStateManagement.app.state.Codex.SelectedStatus;
            // Derives the page mode from the full-text flag: true gives 1, false gives 0.
            if (AppStateManagement.app.state.Codex.SelectedFullTextSerach)
            {
                SearchMode = 1;
            }
            else
            {
                SearchMode = 0;
            }
            Codex_News_Combo.SelectedIndex = AppStateManagement.app.state.Codex.SelectedNewVolumeSelection;
            Codex_News_Edit.Value = AppStateManagement.app.state.Codex.SelectedLastNews;
        }

        /// <summary>
        /// Hides the licence panel first, then shows it only for a qualifying status. A status of
        /// 12 shows the panel with "12" in the day label, while -1 or 4095 leave it hidden.
        /// </summary>
        public void DisplayLicenseWarrning()
        {
            ValidationPanel.Enabled = false;
            ValidationPanel.Visible = false;
            int Status = CodexLicense.Codex365ActivationLicenseState.state.Should_Warn();

            // The value 4095 is excluded before the sign check, so it never shows the panel even
            // though it is positive.
            if (Status != 4095)
            {
                if (Status >= 0)
                {
                    ValidationPanel.Enabled = true;
                    ValidationPanel.Visible = true;
                    ValidationLabelDay.Text = Status.ToString();
                }
            }
        }
        #endregion


        #region Codex Set Today


        /// <summary>
        /// Resets the news date to the current time and shows it in the news-date box in the
        /// program's date format.
        /// </summary>
        private void SetTodayForNewsSearch()
        {
            CodexNewsToday = DateTime.Now;
            Codex_NewsDate_EditBox.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(CodexNewsToday);
        }

        #endregion Codex Set Today


        #region Codex Set Special SearchParameters for Find


        /// <summary>
        /// Restores every search choice to its default in both the shared state and the controls.
        /// The state is written first, so the controls that read it back later in this method show
        /// the new values.
        /// </summary>
        public void DefaultSearchParameters()
        {
            // Defaults
            AppStateManagement.app.state.Codex.SelectedStatus = 0;
            AppStateManagement.app.state.Codex.SelectedFullTextSerach = true;
            AppStateManagement.app.state.Codex.SelectedLastNews = 2;
            AppStateManagement.app.state.Codex.SelectedNewVolumeSelection = 1;
            AppStateManagement.app.state.Codex.SelectedLastNews = 2;

            // Both news checkboxes start unchecked after a reset.
            Codex_NewsDate_label.Checked = false;

            CodexNewsToday = DateTime.Now;
            Codex_NewsDate_EditBox.Text = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime.DateToString(CodexNewsToday);


            Codex_Search_EditBox.Text = "";
            Codex_Autor_EditBox.Text = "";
            Codex_Autor_EditBox.NullText = "მიმღები ორგანო";
            // Each attribute filter gets a new empty selection dictionary, so no items chosen
            // earlier carry over. The box text is cleared and the NullText placeholder shows
            // instead.
            AppStateManagement.app.state.Codex.Authors.SelectedAttributeItems = new System.Collections.Generic.Dictionary<int, string>();

            Codex_Type_EditBox.Text = "";
            Codex_Type_EditBox.NullText = "დოკუმენტის სახე";
            AppStateManagement.app.state.Codex.Types.SelectedAttributeItems = new System.Collections.Generic.Dictionary<int, string>();

            Codex_Subject_EditBox.Text = "";
            Codex_Subject_EditBox.NullText = "თემატიკა";
            AppStateManagement.app.state.Codex.Subjects.SelectedAttributeItems = new System.Collections.Generic.Dictionary<int, string>();

            Codex_Word_EditBox.Text = "";
            Codex_Word_EditBox.NullText = "საკვანძო სიტყვები";
            AppStateManagement.app.state.Codex.Words.SelectedAttributeItems = new System.Collections.Generic.Dictionary<int, string>();

            // Defatult SearchParemeter
            AppStateManagement.app.state.Codex.SearchParameters = new VELROVIK.Codex.Codex365.DataServiceLayer.Models.Codex365DocumentSearchModel();

            Codex_Number_Edit.Text = "";
            // Applies date range option 6 through Codex_Do_DataRanges. The same value is applied
            // on every reset.
            Codex_Do_DataRanges(6);

            if (AppStateManagement.app.state.Codex.SelectedFullTextSerach)
            {
                SearchMode = 1;
            }
            else
            {
                SearchMode = 0;
            }

            // This assignment runs after the if/else, so UpdateSearchMode always gets the page in
            // mode 0 here, whatever the full-text setting is.
            SearchMode = 0 ;
            UpdateSearchMode(null);
            Codex_News_Edit.Value = AppStateManagement.app.state.Codex.SelectedLastNews;
            // Index 1 matches the SelectedNewVolumeSelection value stored above.
            Codex_News_Combo.SelectedIndex = 1;
            Codex_News_Check.Checked = false;
            Codex_Filer_DropDown.SelectedIndex = AppStateManagement.app.state.Codex.SelectedStatus;

            // The four attribute boxes are drawn in gray after a reset.
            Codex_Autor_EditBox.ForeColor = System.Drawing.Color.Gray;
            Codex_Type_EditBox.ForeColor = System.Drawing.Color.Gray;
            Codex_Subject_EditBox.ForeColor = System.Drawing.Color.Gray;
            Codex_Word_EditBox.ForeColor = System.Drawing.Color.Gray;

            // Both sort dropdowns return to their first entry.
            Codex_SortComboDropDown1.SelectedIndex = 0;
            Codex_SortComboDropDown2.SelectedIndex = 0;
        }

        #endregion  Codex Set Special SearchParameters for Find Values

        
        #region Codex Keyboard Setting

        /// <summary>
        /// Each keyboard menu item sends one fixed layout code to the main form: 255 here, then 1,
        /// 2 and 0 in the handlers below.
        /// </summary>
        private void MenuWindowsKeyboard_Click(object sender, EventArgs e)
		{
			MainForm.SetGlobalKeyboardLayout(255);
		}

		private void GeorgianKeyboardEng_Click(object sender, EventArgs e)
		{
			MainForm.SetGlobalKeyboardLayout(1);
		}

		private void GeorgianKeyboardRus_Click(object sender, EventArgs e)
		{
			MainForm.SetGlobalKeyboardLayout(2);
		}

		private void EnglishKeyboard_Click(object sender, EventArgs e)
		{
			MainForm.SetGlobalKeyboardLayout(0);
		}

		/// <summary>
		/// Syncs the menu checks with Current_Keyboard_Layout. It clears all four checks first, so
		/// exactly one item ends up checked.
		/// </summary>
		public void SetKeyboardLayoutOnCodexMenu()
		{
			MenuWindowsKeyboard.Checked = false;
			GeorgianKeyboardEng.Checked = false;
			EnglishKeyboard.Checked = false;
			GeorgianKeyboardRus.Checked = false;

			switch (AppStateManagement.app.state.Current_Keyboard_Layout)
			{
				case 1:
					GeorgianKeyboardEng.Checked = true;
					break;
				case 2:
					GeorgianKeyboardRus.Checked = true;
					break;
				case 0:
					EnglishKeyboard.Checked = true;
					break;
				// Any code other than 0, 1 or 2 checks the Windows item. This includes 255, the
				// code MenuWindowsKeyboard_Click sends.
				default:
					MenuWindowsKeyboard.Checked = true;
					break;
			}
		}


        #endregion Codex Keyboard Setting
        
    }
}
