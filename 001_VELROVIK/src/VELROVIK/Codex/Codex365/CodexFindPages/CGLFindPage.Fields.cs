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
using VELROVIK.Windows.Forms;
using System.ComponentModel;
using System.Text.Json;
using System.Windows.Forms;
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
    }
}
