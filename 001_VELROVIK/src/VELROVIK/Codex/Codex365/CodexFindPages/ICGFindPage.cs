/*
 * Builds the opening search page, keeps its controls in step with the shared `app.state.ICG`
 * settings, and scales its layout to the monitor DPI. The constructor runs three steps in a fixed
 * order. `InitializeComponent` builds the designer layout, `DefineDesignTimeControlSize` captures
 * unscaled sizes from it, and `AdjustDPI` converts those to device pixels. On load, the page is
 * positioned, reset through `DefaultSearchParameters`, and the licence panel is shown if needed.
 * The public display methods, date-range menu handlers and keyboard-layout handlers read or write
 * `app.state` and push the results into labels and edit boxes. Keyboard changes are handed to
 * `MainForm`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexFindPages;
using VELROVIK.Codex.Codex365.CodexLicense;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.DataServiceLayer;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using CodexDateTime = VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime;

namespace VELROVIK.Codex.Codex365.CodexFindPages;

public partial class ICGFindPage : Form, IFindPage
{
    /// <summary>
    /// Holds 0 or 1. It is set to 0 by the constructor and by `DefaultSearchParameters`, and to 1
    /// by `DisplayParameters` only when full-text search is selected in state.
    /// </summary>
    private int SearchMode;

    /// <summary>
    /// Owner form that receives keyboard-layout changes from the layout menu handlers.
    /// </summary>
    public Form1 MainForm;

    private bool _internalMode;
    /// <summary>
    /// Both pickers are created in the constructor, seeded from the selected dates in
    /// `app.state.ICG` at that moment.
    /// </summary>
    private CodexDateTimePicker dateTimePicker1;
    private CodexDateTimePicker dateTimePicker2;

    #region * * * * * * * * DPI Constant  * * * * * * * *

    /// <summary>
    /// These hold logical (96-DPI) values, recorded once before scaling. `AdjustDPI` always scales
    /// from them, never from current control sizes, so running it again does not compound the
    /// scaling.
    /// </summary>
    private int _Icg_Top_Panel_Height;
    private int _Line_Panel_Height;

    private Padding _CodexLink_Margin;
    private Size _CodexLogoImage_Size;

    private Padding _CopyrightLabel_Margin;
    private Size _codexPanelWithBorders1_Size;

    #endregion * * * * * * * * DPI Constant  * * * * * * * *

    #region * * * * * * * * Controls  * * * * * * * *

    private System.ComponentModel.IContainer components;
    private Panel ICG_Top_Panel;
    private CodexTableLayutPanel tableLayoutPanel15;
    private Label ICG_info_Label1;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label ICG_info_Date;
    private Label ICG_info_Label2;
    private PictureBox ICGLogoImage;
    private CodexTableLayutPanel CGL_Image_Panel;
    private Panel ICG_Search_Panel;
    private CodexTableLayutPanel tableLayoutPanel7;
    private Panel ultraPanel7;
    private CodexTableLayutPanel AuthorAndTypePannel;
    private CodexTableLayutPanel tableLayoutPanel6;
    private CodexTableLayutPanel tableLayoutPanel5;
    private ContextMenuStrip CodexDateRange;
    private ToolStripMenuItem MenuLastMonth;
    private ToolStripMenuItem MenuLastTwoMonth;
    private ToolStripMenuItem MenuLastYear;
    private ToolStripMenuItem MenuLastTwoYear;
    private ToolStripMenuItem MenuFrom1995;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem MenuEqualDate;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem MenuEqualFullDate;
    private ContextMenuStrip NumberMenu;
    private ContextMenuStrip FormContext;
    private ToolStripMenuItem MenuDefaultParameters;
    private ToolStripMenuItem toolStripMenuItem1;
    private Label Codex_ServerInfo;
    private Label label3;
    private Label CGL_Date_Label;
    private Label ICG_Filer_Label;
    private Label label1;
    private Panel panel3;
    private TableLayoutPanel WarningPanel;
    public Label WarningLabel2;
    private LinkLabel CodexLink;
    private Panel Line_Panel;
    private CodexWinUIDrowDown ICG_Language_Filer_Combo;
    private CodexWinUIEditBox ICG_Date_EditBox1;
    private CodexWinUIEditBox ICG_Date_EditBox2;
    private CodexWinUIEditBox ICG_Autor_EditBox;
    private CodexWinUIEditBox ICG_Type_EditBox;
    private CodexWinUIDrowDown ICG_SortComboBox1;
    private CodexWinUIDrowDown ICG_SortComboBox2;
    private CodexWinUIEditBox ICG_Search_EditBox;
    private WindowsFormsApp2.CodexWinUICheckBox ICG_WithUnknowDate_Check3;
    private CodexPanelWithBorders codexPanelWithBorders1;
    private Panel panel1;
    private WindowsFormsApp2.CodexWinUICheckBox ICG_WithDateRange_Check;
    private CodexWinUIEditBox ICG_ID_Edit;
    private Panel panel2;
    private CodexTableLayutPanel CodexTableLayutPanel5;
    private Label CopyrightLabel;
    private CodexUIButton ICG_Search_Button;
    public Label WarningLabel1;
    public Label WarningLabel3;
    private Label WarningIconLabel;
    private TableLayoutPanel ValidationPanel;
    public Label ValidationLabel3;
    private Label ValidationIcon1;
    public Label ValidationLabelDay;
    public Label ValidationLabel2;
    public Label ValidationLabel1;
    private LinkLabel ValidationLink;
    private Label label2;
    private Label BuldLabel;
    private TableLayoutPanel ResetParameters;
    private LinkLabel DefaultParametersLabel;
    private ContextMenuStrip CodexSearchMenu;
    private ToolStripMenuItem copyToolStripMenuItem;
    private ToolStripMenuItem pasteToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem clearToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem MenuWindowsKeyboard;
    private ToolStripMenuItem GeorgianKeyboardEng;
    private ToolStripMenuItem GeorgianKeyboardRus;
    private ToolStripMenuItem EnglishKeyboard;
    private ToolStripMenuItem russianLayoutToolStripMenuItem;

    #endregion * * * * * * * * Controls  * * * * * * * *

    /// <summary>
    /// Constructs the page and applies DPI scaling before any state is shown; `internalMode` is
    /// only stored here.
    /// </summary>
    public ICGFindPage(Form1 MainFormRef, bool internalMode = false)
    {
        InitializeComponent();
        DefineDesignTimeControlSize();
        AdjustDPI();
        ICG_Search_Button.IconTextCharacter = "\uE1A3";
        MainForm = MainFormRef;

        _internalMode = internalMode;

        SearchMode = 0;

        // Each context menu gets its own renderer instance, so all four menus draw with the same
        // custom look.
        CodexDateRange.Renderer = new CodexContextMenuRenderer();
        CodexSearchMenu.Renderer = new CodexContextMenuRenderer();
        NumberMenu.Renderer = new CodexContextMenuRenderer();
        FormContext.Renderer = new CodexContextMenuRenderer();

        ICG_Search_EditBox.DarkBorder = true;

        dateTimePicker1 = new CodexDateTimePicker(app.state.ICG.Selected_Date1, CodexDateTimeLanaguage.Georgian, true);
        dateTimePicker2 = new CodexDateTimePicker(app.state.ICG.Selected_Date2, CodexDateTimeLanaguage.Georgian, true);

        ICG_ID_Edit.Set_CodexIdEditBehavioir();

        // Shows the running assembly's four-part version number.
        BuldLabel.Text = "Build: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    /// <summary>
    /// Scales each side of a logical padding to device pixels. For example, at 144 DPI the padding
    /// (8, 2, 8, 2) becomes (12, 3, 12, 3).
    /// </summary>
    private Padding CodexDPIPading(int left, int top, int right, int bottom)
    {
        return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
    }

    private Padding CodexDPIPading(Padding padding)
    {
        return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
    }

    /// <summary>
    /// Scales a logical size to device pixels. For example, at 144 DPI the size (96, 25) becomes
    /// (144, 38) after rounding 37.5 up.
    /// </summary>
    private Size CodexDPISize(int width, int height)
    {
        return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
    }

    private Size CodexDPISize(Size size)
    {
        return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
    }

    /// <summary>
    /// Records the unscaled layout values that `AdjustDPI` starts from. The top panel height is
    /// fixed at 69 rather than read from the control.
    /// </summary>
    public void DefineDesignTimeControlSize()
    {
        _Icg_Top_Panel_Height = 69;
        _Line_Panel_Height = Line_Panel.Height;

        _CodexLink_Margin = _CodexLink_Margin = new Padding(14, 7, 14, 7);
        _CodexLogoImage_Size = ICGLogoImage.Size;

        _CopyrightLabel_Margin = CopyrightLabel.Margin;
        _codexPanelWithBorders1_Size = codexPanelWithBorders1.Size;
    }

    /// <summary>
    /// Applies 2 logical pixels of top and bottom padding to every menu item, so the item rows grow
    /// with DPI.
    /// </summary>
    private void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
    {
        Padding padding = CodexDPIPading(0, 2, 0, 2);

        foreach (ToolStripItem item in contextMenuStrip.Items)
        {
            // Separators are skipped and keep their own height; only an exact `ToolStripSeparator`
            // type matches this test.
            if (item.GetType() == typeof(ToolStripSeparator))
            {
                continue;
            }

            item.Padding = padding;
        }
    }

    /// <summary>
    /// Picks a pre-rendered logo bitmap by the form's `DeviceDpi`. The bands are 96–125, 126–150,
    /// 151–200 and above 200. For example, 144 DPI falls in the second band and returns `ICG_144`.
    /// </summary>
    public System.Drawing.Bitmap GetCodexTopLogo_ICG(int dpi = 96)
    {
        if (DeviceDpi >= 96 && DeviceDpi <= 125)
        {
            return Resources.ICG_96;
        }
        else if (DeviceDpi > 125 && DeviceDpi <= 150)
        {
            return Resources.ICG_144;
        }
        else if (DeviceDpi > 150 && DeviceDpi <= 200)
        {
            return Resources.ICG_192;
        }
        else if (DeviceDpi > 200)
        {
            return Resources.ICG_240;
        }

        // Reached only when `DeviceDpi` is below 96, which falls back to the smallest logo.
        return Resources.ICG_96;
    }

    /// <summary>
    /// Sets sizes, margins and heights from logical values through `LogicalToDeviceUnits`. Fixed
    /// numbers are used where no design-time value was captured. For example, at 144 DPI the search
    /// panel becomes 1166 by 462 pixels.
    /// </summary>
    public void AdjustDPI()
    {
        // Layout is suspended so that the many size and margin changes cause a single layout pass
        // at `ResumeLayout`.
        SuspendLayout();
        // Top Panel ----------------------------------------
        ICG_Top_Panel.Height = LogicalToDeviceUnits(_Icg_Top_Panel_Height);

        Line_Panel.Height = LogicalToDeviceUnits(_Line_Panel_Height);
        CodexLink.Margin = CodexDPIPading(_CodexLink_Margin);
        Codex_ServerInfo.Margin = CodexDPIPading(_CodexLink_Margin);

        ICGLogoImage.Image = GetCodexTopLogo_ICG(DeviceDpi);
        // The logo box is set to a fixed logical size of 347 by 96, independent of the bitmap
        // chosen above.
        ICGLogoImage.Size = CodexDPISize(347, 96);

        CopyrightLabel.Margin = CodexDPIPading(_CopyrightLabel_Margin);

        // --------------- Panel ---------------------------------

        // .......................................................
        ICG_Search_Panel.Width = LogicalToDeviceUnits(777);
        ICG_Search_Panel.Height = LogicalToDeviceUnits(308);
        // .......................................................

        // ---------------  Warning Message ---------------------

        // .......................................................
        WarningIconLabel.Margin = CodexDPIPading(8, 3, 8, 3);

        WarningLabel1.Margin = CodexDPIPading(16, 3, 16, 3);

        WarningLabel2.Margin = CodexDPIPading(16, 3, 16, 3);

        WarningLabel3.Margin = CodexDPIPading(16, 3, 16, 3);
        // .......................................................

        // --------------- codex area ---------------------------
        codexPanelWithBorders1.Size = CodexDPISize(_codexPanelWithBorders1_Size);

        // .................. EditBox .............................
        // searchButton and Edit
        // serchButton
        ICG_Search_Button.Size = CodexDPISize(96, 25);

        ICG_Search_Button.Margin = CodexDPIPading(10, 3, 0, 3);

        // edit box
        ICG_Search_EditBox.Size = new System.Drawing.Size(LogicalToDeviceUnits(657), LogicalToDeviceUnits(31));
        ICG_Search_EditBox.MinimumSize = new System.Drawing.Size(LogicalToDeviceUnits(50), LogicalToDeviceUnits(31));

        ICG_Search_EditBox.Margin = new Padding(LogicalToDeviceUnits(0),
                                                LogicalToDeviceUnits(4),
                                                LogicalToDeviceUnits(0),
                                                LogicalToDeviceUnits(4));

        // ComboLanguages
        ICG_Language_Filer_Combo.Size = CodexDPISize(232, 28);

        ICG_Language_Filer_Combo.Margin = CodexDPIPading(10, 6, 16, 6);

        ICG_Date_EditBox1.Margin = CodexDPIPading(0, 3, 9, 3); // padding between date item

        ICG_Date_EditBox1.Size = CodexDPISize(206, 28);

        ICG_Date_EditBox2.Margin = CodexDPIPading(0, 3, 9, 3);

        ICG_Date_EditBox2.Size = CodexDPISize(206, 28);

        ICG_Type_EditBox.Size = CodexDPISize(362, 28);

        ICG_Type_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);

        ICG_Autor_EditBox.Size = CodexDPISize(362, 28);

        ICG_Autor_EditBox.Margin = CodexDPIPading(16, 8, 12, 8);

        // language panel

        panel3.Height = LogicalToDeviceUnits(6);

        panel2.Height = LogicalToDeviceUnits(6);

        tableLayoutPanel7.Height = LogicalToDeviceUnits(44);

        // second line --------------------------------------
        Line_Panel.Height = LogicalToDeviceUnits(3);

        ICG_SortComboBox1.Margin = CodexDPIPading(12, 7, 19, 7);

        ICG_SortComboBox1.Size = CodexDPISize(331, 28);



        BuldLabel.Margin = CodexDPIPading(0, 0, 12, 0);

        DefaultParametersLabel.Margin = CodexDPIPading(14, 7, 0, 7);

        // `NumberMenu` is given a renderer in the constructor, but is not passed through this
        // padding step.
        AdjustContextMenuStrip(CodexSearchMenu);
        AdjustContextMenuStrip(CodexDateRange);
        AdjustContextMenuStrip(FormContext);

        ResumeLayout();
    }

    #region * * * * * * * * Public Metods - Interface Implementation  * * * * * * * *

    /// <summary>
    /// Runs once the form loads, after the constructor has already scaled the controls.
    /// </summary>
    private void ICGFindPages_Load(object sender, EventArgs e)
    {
        SuspendLayout();
        // Places the search panel 24 logical pixels below the logo panel. This uses the
        // already-scaled logo panel height, so it must run after `AdjustDPI`.
        ICG_Search_Panel.Top = CGL_Image_Panel.Top + CGL_Image_Panel.Height + LogicalToDeviceUnits(24); // row

        // Resets the shared search state and the controls before the licence check and before
        // focus is set.
        DefaultSearchParameters();
        DisplayLicenseWarrning();

        ICG_Search_EditBox.Focus();

        ResumeLayout();
    }

    /// <summary>
    /// Fills the count and last-update labels from `app.state`. It also resets the server label to
    /// a grey connecting message, so any later `DisplayServerInfo` call replaces that text.
    /// </summary>
    public void DisplayCountersData()
    {
        string temp0 = $" ბაზაში {app.state.ICG.Document_Count_MainDB} დოკუმენტი";
        string temp1 = $" ისტორიაში {app.state.ICG.Document_Count_HistoryDB} დოკუმენტი";

        ICG_info_Label1.Text = temp0;
        ICG_info_Label2.Text = temp1;
        ICG_info_Date.Text = $" ბოლო განახლება ({CodexDateTime.DateToString(app.state.Codex.DataBaseState)})";

        Codex_ServerInfo.Text = "Connecting to Codex Server ...";
        Codex_ServerInfo.ForeColor = System.Drawing.Color.DarkGray;
    }

    /// <summary>
    /// Shows the same placeholder text in all three counter labels while the counts are
    /// unavailable.
    /// </summary>
    public void DisplayCountersWaiting(string LoadingStr)
    {
        ICG_info_Label1.Text = LoadingStr;
        ICG_info_Label2.Text = LoadingStr;
        ICG_info_Date.Text = LoadingStr;
    }

    public void DisplayServerInfo(string message)
    {
        Codex_ServerInfo.Text = message;
        Codex_ServerInfo.ForeColor = System.Drawing.Color.DarkGray;
    }

    /// <summary>
    /// Copies the current `app.state.ICG` selections into the controls, the reverse direction of
    /// `DefaultSearchParameters`.
    /// </summary>
    public void DisplayParameters()
    {
        ICG_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date1);
        ICG_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date2);
        // A missing language value falls back to 0, which selects the first combo entry.
        ICG_Language_Filer_Combo.SelectedIndex = app.state.ICG.Languages.GetValueOrDefault();

        // The explicit `== true` comparison means a false value, or a null one if the property is
        // nullable, leaves `SearchMode` at 0.
        if (app.state.ICG.SelectedFullTextSerach == true)
        {
            SearchMode = 1;
        }
        else
        {
            SearchMode = 0;
        }

        // The check box shows the opposite of `IgnoreDateRange`, so a checked box means the date
        // range is applied.
        ICG_WithDateRange_Check.Checked = !app.state.ICG.IgnoreDateRange;
        ICG_WithUnknowDate_Check3.Checked = app.state.ICG.WithUnknowDate;
    }

    /// <summary>
    /// Writes default values into `app.state.ICG` first, then updates the controls from them. The
    /// check boxes below therefore read the values just set here.
    /// </summary>
    public void DefaultSearchParameters()
    {
        app.state.ICG.Languages = 0; // all language
        app.state.ICG.SelectedFullTextSerach = true;
        app.state.ICG.IgnoreDateRange = false;
        app.state.ICG.WithUnknowDate = true;
        ICG_Search_EditBox.Text = "";
        ICG_Autor_EditBox.Text = "";
        ICG_Autor_EditBox.NullText = "სახელმწიფო/ორგანიზაცია";
        ICG_Type_EditBox.Text = "";
        ICG_Type_EditBox.NullText = "დოკუმენტის სახე";

        // Fresh empty selections clear any author and type choices left over from an earlier
        // search.
        app.state.ICG.Authors.SelectedAttributeItems = new();
        app.state.ICG.Types.SelectedAttributeItems = new();

        app.state.ICG.SearchParameters = new Codex365DocumentSearchModel();

        // Uses the same range routine as the menu items, which pass codes 0 to 5; the default uses
        // code 6.
        ICG_Do_DateRanges(6);

        ICG_Language_Filer_Combo.SelectedIndex = 0;
        SearchMode = 0;

        UpdateSearchMode(null);

        // Read back from state rather than set directly, so the check boxes always match the
        // defaults stored above.
        ICG_WithDateRange_Check.Checked = !app.state.ICG.IgnoreDateRange;
        ICG_WithUnknowDate_Check3.Checked = app.state.ICG.WithUnknowDate;
        // Grey text colour for the empty author and type boxes that show the placeholder text set
        // above.
        ICG_Type_EditBox.ForeColor = System.Drawing.Color.Gray;
        ICG_Autor_EditBox.ForeColor = System.Drawing.Color.Gray;
        ICG_SortComboBox1.SelectedIndex = 0;
        ICG_SortComboBox2.SelectedIndex = 0;
    }

    /// <summary>
    /// Hides the validation panel first, so it stays hidden unless the licence check below returns
    /// a value that qualifies.
    /// </summary>
    public void DisplayLicenseWarrning()
    {
        ValidationPanel.Enabled = false;
        ValidationPanel.Visible = false;

        int days_left = Codex365ActivationLicenseState.state.Should_Warn();

        // The panel is shown only for a value of zero or more that is not 4095. For example, 12
        // shows the panel with "12" as the day count, while -1 keeps it hidden.
        if (days_left != 4095 && days_left >= 0)
        {
            ValidationPanel.Enabled = true;
            ValidationPanel.Visible = true;
            ValidationLabelDay.Text = days_left.ToString();
        }
    }

    #endregion * * * * * * * * Public Metods - Interface Implementation  * * * * * * * *

    /// <summary>
    /// The menu handlers pass layout codes 255, 1, 2, 0 and 3 to `MainForm`.
    /// `SetKeyboardLayoutOnCodexMenu` maps the same codes back to check marks.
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

    private void RussianKeyboard_Click(object sender, EventArgs e)
    {
        MainForm.SetGlobalKeyboardLayout(3);
    }

    /// <summary>
    /// Clears every layout check mark, then checks exactly one item based on
    /// `app.state.Current_Keyboard_Layout`.
    /// </summary>
    public void SetKeyboardLayoutOnCodexMenu()
    {
        MenuWindowsKeyboard.Checked = false;
        GeorgianKeyboardEng.Checked = false;

        EnglishKeyboard.Checked = false;

        GeorgianKeyboardRus.Checked = false;
        russianLayoutToolStripMenuItem.Checked = false;

        switch (app.state.Current_Keyboard_Layout)
        {
            case 1:
            GeorgianKeyboardEng.Checked = true;
            break;

            case 2:
            GeorgianKeyboardRus.Checked = true;
            break;

            case 3:
            russianLayoutToolStripMenuItem.Checked = true;
            break;

            case 0:
            EnglishKeyboard.Checked = true;
            break;

            // Any code outside 0 to 3, such as 255, checks the Windows keyboard item.
            default:
            MenuWindowsKeyboard.Checked = true;
            break;
        }
    }

    /// <summary>
    /// Refreshes the check marks each time the menu opens, so they reflect a layout that may have
    /// been changed elsewhere.
    /// </summary>
    private void CodexSearchMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        SetKeyboardLayoutOnCodexMenu();
    }

    /// <summary>
    /// The date-range menu items pass codes 0 to 5 to `ICG_Do_DateRanges`; the equal-date item uses
    /// `ICG_Do_DateEqual` instead.
    /// </summary>
    private void MenuLastMonth_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(0);
    }

    private void MenuLastTwoMonth_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(1);
    }

    private void MenuLastYear_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(2);
    }

    private void MenuLastTwoYear_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(3);
    }

    private void MenuFrom1995_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(4);
    }

    private void MenuEqualDate_Click(object sender, EventArgs e)
    {
        ICG_Do_DateEqual();
    }

    private void MenuEqualFullDate_Click(object sender, EventArgs e)
    {
        ICG_Do_DateRanges(5);
    }

    /// <summary>
    /// Makes both dates equal by copying the date from the focused edit box into the other one,
    /// then redisplays both boxes.
    /// </summary>
    public void ICG_Do_DateEqual()
    {
        // With neither date box focused there is no source date, so a message is shown and the
        // state is left unchanged.
        if (ICG_Date_EditBox1.Focused == false && ICG_Date_EditBox2.Focused == false)
        {
            VELROVIKMessageBox.Show(this, "მიუთითეთ, რომელიმე თარიღი");
            return;
        }

        if (ICG_Date_EditBox1.Focused)
        {
            // The date is rebuilt from its year, month and day, which drops any time of day. For
            // example, 2020-03-05 14:30 is copied as 2020-03-05 00:00.
            app.state.ICG.Selected_Date2 = new DateTime(app.state.ICG.Selected_Date1.Year, app.state.ICG.Selected_Date1.Month, app.state.ICG.Selected_Date1.Day);
        }

        if (ICG_Date_EditBox2.Focused)
        {
            app.state.ICG.Selected_Date1 = new DateTime(app.state.ICG.Selected_Date2.Year, app.state.ICG.Selected_Date2.Month, app.state.ICG.Selected_Date2.Day);
        }

        // Both boxes are rewritten from state, so the box that was not edited also shows the
        // copied date.
        ICG_Date_EditBox1.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date1);
        ICG_Date_EditBox2.Text = CodexDateTime.DateToString(app.state.ICG.Selected_Date2);
    }
}
