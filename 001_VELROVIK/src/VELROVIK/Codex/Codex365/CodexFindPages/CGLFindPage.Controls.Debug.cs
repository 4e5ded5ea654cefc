/*
 * Holds the form's own state and the controls that the other CGLFindPage parts work on. The
 * constructor assigns MainForm, _internalMode, SearchMode and the two date pickers. AdjustDPI then
 * rescales the controls, and the load, display and menu handlers move values between these
 * controls and app.state.CGL.
 */
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CommonDialogs;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.UI.Tools.Common;
using VELROVIK.Windows.Forms;
using Microsoft.AspNetCore.SignalR.Client;
using System.ComponentModel;
using System.Text.Json;
using System.Windows.Forms;
using TXDrawing.Windows.Forms;
using static VELROVIK.Codex.Codex365.CommondSourceCode.CodexDateTime;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    public partial class CGLFindPage : System.Windows.Forms.Form, IFindPage
    {
        /// <summary>
        /// Set from the constructor argument. The keyboard menu handlers call
        /// SetGlobalKeyboardLayout on it, so it must be non-null before any of those items is
        /// clicked.
        /// </summary>
        public Form1 MainForm;

        /// <summary>
        /// Taken from the constructor and handed to SwitchInternalMode when the form loads.
        /// </summary>
        bool _internalMode;
        /// <summary>
        /// Holds 0 or 1. DisplayParameters sets 1 when app.state.CGL.SelectedFullTextSerach is true
        /// and 0 otherwise, DefaultSearchParameters sets 0, and each write is followed by
        /// UpdateSearchMode.
        /// </summary>
        private int SearchMode;

        /// <summary>
        /// Both pickers are built in the constructor from app.state.CGL.Selected_Date1 and
        /// Selected_Date2 as they stand at that moment.
        /// </summary>
        CodexDateTimePicker dateTimePicker1;
        CodexDateTimePicker dateTimePicker2;

        private System.ComponentModel.IContainer components;
        private Panel CGL_Top_Panel;
        private CodexTableLayutPanel tableLayoutPanel14;
        private Label label1;
        private Label CGL_info_Label2;
        private Label CGL_info_Label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label CGL_info_Date;
        private Label CGL_Info_State;
        private CodexTableLayutPanel CGL_Image_Panel;
        private PictureBox CGLLogoImage;
        private Panel CGL_Search_Panel;
        private CodexTableLayutPanel tableLayoutPanel7;
        private CodexTableLayutPanel tableLayoutPanel8;
        private CodexTableLayutPanel AuthorAndTypePannel;
        private CodexTableLayutPanel FirstSearchGroup;
        private CodexTableLayutPanel tableLayoutPanel5;
        /// <summary>
        /// Each item here maps to a CGL_Do_DataRanges index from 0 to 5. The exception is
        /// MenuEqualDate, which copies the focused date onto the other one.
        /// </summary>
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
        private Label SearchIcom;
        private Label CGL_Date_Label;
        private Label CGL_Number_Label;
        private Label label6;
        private Panel panel1;
        private LinkLabel CodexLink;
        /// <summary>
        /// Given its number-entry behaviour in the constructor and emptied by
        /// DefaultSearchParameters.
        /// </summary>
        private CodexWinUIEditBox CGL_Number_Edit;
        /// <summary>
        /// Both date boxes are made read-only with a right-hand button in CodexInitializeComponent.
        /// Their text is written from app.state.CGL by DisplayParameters and CGL_Do_DateEqual.
        /// </summary>
        private CodexWinUIEditBox CGL_Date_EditBox1;
        private CodexWinUIEditBox CGL_Date_EditBox2;
        private CodexWinUIEditBox CGL_Autor_EditBox;
        private CodexWinUIEditBox CGL_Type_EditBox;
        private CodexWinUIEditBox CGL_Subject_EditBox;
        private Panel Line_Panel;
        /// <summary>
        /// Its SelectedIndex mirrors app.state.CGL.SelectedStatus: DisplayParameters copies the
        /// state value in, and DefaultSearchParameters sets both to 1.
        /// </summary>
        private CodexWinUIDrowDown CGL_Filer_DropDown;
        private CodexWinUIDrowDown CGL_SortComboDropDown1;
        private CodexWinUIDrowDown CGL_SortComboDropDown2;
        private CodexWinUIEditBox CGL_Search_EditBox;
        private CodexPanelWithBorders codexPanelWithBorders2;
        private Panel panel2;
        private CodexPanelWithBorders codexPanelWithBorders1;
        /// <summary>
        /// Given its ID-entry behaviour in the constructor.
        /// </summary>
        private CodexWinUIEditBox CGL_ID_Edit;
        private Panel panel3;
        private CodexTableLayutPanel CodexTableLayutPanel5;
        private Label CopyrightLabel;
        private CodexUIButton CGL_Search_Button;
        private TableLayoutPanel WarningPanel;
        public Label WarningLabel1;
        public Label WarningLabel2;
        public Label WarningLabel3;
        private Label WarningIconLabel;
        /// <summary>
        /// Hidden at the start of every DisplayLicenseWarrning call and shown again only when the
        /// license check returns a value it accepts. ValidationLabelDay then shows that value.
        /// </summary>
        private TableLayoutPanel ValidationPanel;
        public Label ValidationLabel3;
        private Label ValidationIcon1;
        public Label ValidationLabelDay;
        public Label ValidationLabel2;
        public Label ValidationLabel1;
        private LinkLabel ValidationLink;
        private Label label2;
        /// <summary>
        /// Shows the executing assembly's version, set once in the constructor.
        /// </summary>
        private Label BuldLabel;
        private TableLayoutPanel ResetParameters;
        private LinkLabel DefaultParametersLabel;
        private ContextMenuStrip CodexSearchMenu;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private NorvoZo.Drawing.MenuItem menuItem1;
        /// <summary>
        /// The four layout items act as a single choice: SetKeyboardLayoutOnCodexMenu clears all
        /// four checks and then sets exactly one from app.state.Current_Keyboard_Layout.
        /// </summary>
        private ToolStripMenuItem MenuWindowsKeyboard;
        private ToolStripMenuItem GeorgianKeyboardEng;
        private ToolStripMenuItem GeorgianKeyboardRus;
        private ToolStripMenuItem EnglishKeyboard;
    }
}
