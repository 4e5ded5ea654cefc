/*
 * Lets the user pick two versions of the active document, the current text or history entries, and
 * builds a tracked-changes comparison of them in Word. InitialiseCombos fills both pickers with
 * the same entries. It keeps Original_List and Revised_List, which map each picker index to a
 * history id. The search click turns the two picks into ids and hands them to DocumentComparation
 * to prepare the files. It then runs the Word comparison off the UI thread with the five option
 * indices and opens the result. Layout values are rescaled from logical units whenever the DPI
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Codex.Codex365.IDocComparation;
using StandardLibrary.CodexWord;
using static System.Windows.Forms.ListView;

namespace VELROVIK.Codex.Codex365.Pages
{
    public partial class CodexComparePage : Form
    {
        public Form1 MainForm;
        /// <summary>
        /// Set once in the constructor; when true, history entries are listed whatever their Access
        /// value.
        /// </summary>
        private bool _internalMode;

        public string OriginalDocStr;
        public string RevisedDocStr;
        public string Tilte;
        public int Original_SelectedIndex;
        public int Revised_SelectedIndex;
        /// <summary>
        /// Picker index to history id; index 0 is the current text and maps to -1. Keys match combo
        /// item positions because both are filled in the same loop.
        /// </summary>
        public Dictionary<int, int> Original_List;
        public Dictionary<int, int> Revised_List;

        public const bool MSWordMode = true;

        #region DPI

        int _Codex_Top_Panel_Height = 96;
        Padding _CopyrightLabel_Margin;
        Size _codexPanelWithBorders1_Size;

        /// <summary>
        /// Builds the caption for a history entry as year, a literal suffix, day, then the genitive
        /// month name from the switch, then a closing word. A month outside 1 to 12 is impossible
        /// for DateTime, so monthName is never left empty.
        /// </summary>
        private string HistoryListDateTimetoGString_2(DateTime dt)
        {
            string monthName = "";
            switch (dt.Month)
            {
                case 1:
                    monthName = "იანვრის";
                    break;
                case 2:
                    monthName = "თებერვლის";
                    break;
                case 3:
                    monthName = "მარტის";
                    break;
                case 4:
                    monthName = "აპრილის";
                    break;
                case 5:
                    monthName = "მაისის";
                    break;
                case 6:
                    monthName = "ივნისის";
                    break;
                case 7:
                    monthName = "ივლისის";
                    break;
                case 8:
                    monthName = "აგვისტოს";
                    break;
                case 9:
                    monthName = "სექტემბრის";
                    break;
                case 10:
                    monthName = "ოქტომბრის";
                    break;
                case 11:
                    monthName = "ნოემბრის";
                    break;
                case 12:
                    monthName = "დეკემბრის";
                    break;
            }

            return dt.Year.ToString() + " წ. " + dt.Day.ToString() + " " + monthName + " მდგომარეობით";
        }

        public CodexComparePage(Form1 MainFormRef, bool internalmode = false)
        {
            InitializeComponent();
            DefineDesignTimeControlSize();
            AdjustDPI();

            MainForm = MainFormRef;
            _internalMode = internalmode;
        }
        /// <summary>
        /// Converts each side from 96-DPI logical units to this form's current device units.
        /// </summary>
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(
                LogicalToDeviceUnits(left),
                LogicalToDeviceUnits(top),
                LogicalToDeviceUnits(right),
                LogicalToDeviceUnits(bottom)
                );
        }
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(
                LogicalToDeviceUnits(padding.Left),
                LogicalToDeviceUnits(padding.Top),
                LogicalToDeviceUnits(padding.Right),
                LogicalToDeviceUnits(padding.Bottom)
                );
        }

        private Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }
        /// <summary>
        /// Snapshots design-time values so later DPI passes always scale from the same base rather
        /// than compounding.
        /// </summary>
        public void DefineDesignTimeControlSize()
        {
            _Codex_Top_Panel_Height = 96;
            _CopyrightLabel_Margin = CopyrightLabel.Margin;
            _codexPanelWithBorders1_Size = codexPanelWithBorders1.Size;
        }
        /// <summary>
        /// Chooses the Word icon bitmap from the form's own DeviceDpi. For example, 96 to 125 gives
        /// the 32 image, above 125 up to 150 gives 48, and above 150 up to 200 gives 64.
        /// Anything else falls through to the 96 image.
        /// </summary>
        public Bitmap GetIcon_Word(int dpi = 96)
        {

            int currentDPI = this.DeviceDpi;

            if (currentDPI >= 96 && currentDPI <= 125)
            {
                return Properties.Resources.Word_32;
            }
            else if (currentDPI > 125 && currentDPI <= 150)
            {
                return Properties.Resources.word_48;
            }
            else if (currentDPI > 150 && currentDPI <= 200)
            {
                return Properties.Resources.word_64;
            }
            else
            {
                return Properties.Resources.word_96;
            }
        }

        /// <summary>
        /// Reapplies every hard-coded logical size and margin in device units. Layout is suspended
        /// so the controls are laid out once at the end instead of after each assignment.
        /// </summary>
        public void AdjustDPI()
        {
            this.SuspendLayout();

            // --- Core Heights and Paddings ---
            Codex_Top_Panel.Height = LogicalToDeviceUnits(_Codex_Top_Panel_Height);

            Codex_Info_ICON1.Margin = CodexDPIPading(19, 5, 3, 0);
            CompareTopLabel.Margin = CodexDPIPading(12, 6, 0, 6);
            CopyrightLabel.Margin = CodexDPIPading(_CopyrightLabel_Margin);

            CloseButton.Margin = CodexDPIPading(12, 12, 12, 12);
            CloseButton.Size = CodexDPISize(209, 31);

            CloseButton2.Margin = CodexDPIPading(12, 12, 12, 12);
            CloseButton2.Size = CodexDPISize(31, 31);

            pictureBox2.Image = GetIcon_Word(this.DeviceDpi);
            pictureBox2.Size = CodexDPISize(32, 32);
            pictureBox2.Margin = CodexDPIPading(12, 3, 12, 3);

            TopLabel.Size = CodexDPISize(569, 50);
            TopLabel.Padding = CodexDPIPading(2, 2, 2, 2);

            ComparePanel.Size = CodexDPISize(777, 300);
            // Places ComparePanel 132 logical units below the bottom of the button row, so it must
            // run after that row has its final height.
            ComparePanel.Top = CodexTableLayutPanel1.Top + CodexTableLayutPanel1.Height + LogicalToDeviceUnits(132);

            OriginalComboBox.Size = CodexDPISize(357, 28);
            OriginalComboBox.Margin = CodexDPIPading(0, 6, 0, 6);

            RevicedComboBox.Size = CodexDPISize(357, 28);
            RevicedComboBox.Margin = CodexDPIPading(0, 6, 0, 6);

            CGL_Search_Button.Margin = CodexDPIPading(9, 4, 0, 4);
            CGL_Search_Button.Size = CodexDPISize(112, 28);

            MainComparationLayoutPanel.Height = LogicalToDeviceUnits(66);
            ComparationTopTableLayout.Height = LogicalToDeviceUnits(66);
            Seperatorpanel1.Height = LogicalToDeviceUnits(40);
            Seperatorpanel1.Height = LogicalToDeviceUnits(40);

            ComparationCaptTableLayout.Height = LogicalToDeviceUnits(33);
            ShowChangesIn.Size = CodexDPISize(416, 24);
            ShowChangesIn.Margin = CodexDPIPading(8, 4, 8, 4);

            Seperatorpanel2.Height = LogicalToDeviceUnits(6);
            Seperatorpanel3.Height = LogicalToDeviceUnits(6);

            Granularity.Size = CodexDPISize(230, 23);
            Granularity.Margin = CodexDPIPading(8, 4, 8, 4);

            SourceDocuments.Size = CodexDPISize(427, 23);
            SourceDocuments.Margin = CodexDPIPading(6, 4, 6, 4);

            pictureBox1.Margin = CodexDPIPading(9, 3, 9, 3);
            pictureBox1.Size = CodexDPISize(32, 32);

            RevisionPanel.Size = CodexDPISize(330, 23);
            RevisionPanel.Margin = CodexDPIPading(6, 4, 6, 4);

            ChangeMode.Size = CodexDPISize(418, 23);
            // Sizes the drop-down list to the box width minus its height.
            ChangeMode.DropDownWidth = ChangeMode.Width - ChangeMode.Height;
            ChangeMode.Margin = CodexDPIPading(6, 4, 6, 4);


            Codex_Top_Panel.Width = LogicalToDeviceUnits(746);

            this.ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Rebuilds both pickers and both maps from scratch, so calling it again drops the old
        /// entries. Entries are sorted newest first. Those without a HistoryId are skipped. The
        /// rest are kept only in internal mode or when Access is 0.
        /// </summary>
        public void InitialiseCombos(List<DalroZa.Codex365DataAccessClient.Models.HistoryItemViewModel> ds)
        {
            Original_List = new Dictionary<int, int>();
            Revised_List = new Dictionary<int, int>();

            Original_List.Add(0, -1);
            Revised_List.Add(0, -1);

            OriginalComboBox.Items.Clear();
            RevicedComboBox.Items.Clear();

            OriginalComboBox.Items.Add("მიმდინარე");
            RevicedComboBox.Items.Add("მიმდინარე");
            int I = 1;

            foreach (var item1 in ds.OrderByDescending((o) => o.DateTimeCaption).ToList())
            {
                if (item1.HistoryId != null)
                {
                    string gDateTime = "";
                    gDateTime = HistoryListDateTimetoGString_2(item1.DateTimeCaption);


                    if (_internalMode || item1.Access == 0)
                    {
                        Revised_List.Add(I, item1.HistoryId.Value);
                        Original_List.Add(I, item1.HistoryId.Value);

                        I++;

                        OriginalComboBox.Items.Add(gDateTime);
                        RevicedComboBox.Items.Add(gDateTime);
                    }
                }

            }

            // Both pickers start on the current text, so an immediate compare hits the
            // identical-selection check.
            OriginalComboBox.SelectedIndex = 0;
            RevicedComboBox.SelectedIndex = 0;

            Original_SelectedIndex = 0;
            Revised_SelectedIndex = 0;
        }

        /// <summary>
        /// Picks the history list of whichever program is active; any other program type leaves it
        /// null.
        /// </summary>
        public List<DalroZa.Codex365DataAccessClient.Models.HistoryItemViewModel> GetCurrentHistory()
        {
            List<DalroZa.Codex365DataAccessClient.Models.HistoryItemViewModel> history = null;
            switch (app.state.ActiveProgram)
            {
                case global::Codex.Global.Enumerations.CodexApplicationEnum.APP_CODEX:
                    history = app.state.Codex.CurrentDocument.DocumentHistory;                 
                    break;

                case global::Codex.Global.Enumerations.CodexApplicationEnum.APP_CGL:
                    history = app.state.CGL.CurrentDocument.DocumentHistory;                 
                    break;

                case global::Codex.Global.Enumerations.CodexApplicationEnum.APP_ICG:
                    history = app.state.ICG.CurrentDocument.DocumentHistory;                 
                    break;
            }

            return history;
        }

        /// <summary>
        /// Centres ComparePanel horizontally in its parent. A parent width of 952 and a panel width
        /// of 746 give Left = 103.
        /// </summary>
        private void CodexFindPage_Resize(object sender, EventArgs e)
        {
            //after dpi changes we have centering issue     
            ComparePanel.Left = (ComparePanel.Parent.ClientSize.Width - ComparePanel.Width) / 2;
        }
        private void CodexFindPage_ResizeBegin(object sender, EventArgs e)
        {
            this.SuspendLayout();
        }
        private void CodexFindPage_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// These indices are passed unchanged to the Word comparison as granularity, where changes
        /// appear, source document display, revision panel and change mode.
        /// </summary>
        private void CodexComparePage_Load(object sender, EventArgs e)
        {
            Granularity.SelectedIndex = 0;
            ShowChangesIn.SelectedIndex = 2;
            SourceDocuments.SelectedIndex = 0;
            RevisionPanel.SelectedIndex = 1;
            ChangeMode.SelectedIndex = 1;
        }
       
        private async void Codex_Search_Button_Click(object sender, EventArgs e)
        {

            // Equal indices cover both the current text against itself and a history entry against
            // itself.
            if (OriginalComboBox.SelectedIndex == RevicedComboBox.SelectedIndex)
            {
                VELROVIKMessageBox.Show(this, "შესადარებელი დოკუმენტები იდენტურია");
                return;
            }

            int OriginalSelectedIndex = OriginalComboBox.SelectedIndex;
            int RevicedSelectedIndex = RevicedComboBox.SelectedIndex;

            bool RequareFetchFile = false;
            int originalDocID = 0;
            int revisedHistoryID = 0;


            // Only one side is the current text here. originalDocID holds the current document id,
            // revisedHistoryID holds the other side's history id, and the file must be fetched.
            // For example, Original 0 and Revised 2 use Revised_List[2].
            if (OriginalSelectedIndex == 0 && RevicedSelectedIndex != 0)
            {
                originalDocID = CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).DocumentId;
                revisedHistoryID = Revised_List[RevicedSelectedIndex];
                RequareFetchFile = true;
            }
            // The mirrored case sends the same id pair; the two prepared files change places below,
            // so the history entry stays the original.
            if (OriginalSelectedIndex != 0 && RevicedSelectedIndex == 0)
            {
                originalDocID = CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).DocumentId;
                revisedHistoryID = Original_List[OriginalSelectedIndex];
                RequareFetchFile = true;
            }
            // Both sides are history entries, so both ids come from the maps and no fetch is
            // requested.
            if (OriginalSelectedIndex != 0 && RevicedSelectedIndex != 0)
            {
                originalDocID = Original_List[OriginalSelectedIndex];
                revisedHistoryID = Revised_List[RevicedSelectedIndex];
                RequareFetchFile = false;
            }

            DocumentComparation m  = new DocumentComparation(app.state.ActiveProgram, RequareFetchFile, originalDocID, revisedHistoryID);
            // Shows page 2 first, then the progress page (-1) with its message, for the whole time
            // the files are prepared and compared.
            MainForm.Show_Page(app.state.ActiveProgram, 2, ""); // 2-Compare Page

            try
            {
                MainForm.Show_Page(app.state.ActiveProgram, -1, "მიმდინარეობს დოკუმეტების შედარება");

                DocumentComparationStructure data_cds;
                // A runtime policy flag chooses between the two preparation routines; both return
                // the same structure and status code.
                if (Codex365ClientRunTimePolicy.Instance.content.UseCDSComparationMode)
                {
                    data_cds = await m.ExtreactAndPrepareFiles();
                }
                else
                {
                    data_cds = await m.ExtreactAndPrepareDocxFiles();
                }
                

                // Any nonzero preparation or comparison status is turned into an exception so the
                // single catch handles every failure.
                if (data_cds.StatusCode != 0) { throw new Exception("არ ხერხდება ფაილების მომზადება Error code (" + data_cds.StatusCode.ToString() + ")"); }
                if (OriginalSelectedIndex != 0 && RevicedSelectedIndex == 0)
                    (data_cds.FirstDocumentFileName, data_cds.NewDocumentFileName) = (data_cds.NewDocumentFileName, data_cds.FirstDocumentFileName);

                int statusResult = await CompareDocumentProcess(data_cds, Granularity.SelectedIndex, ShowChangesIn.SelectedIndex,
                    SourceDocuments.SelectedIndex, RevisionPanel.SelectedIndex, ChangeMode.SelectedIndex);

                if (statusResult != 0) { throw new Exception("არ ხერხდება ფაილების შედარება Error code (" + statusResult + ")"); }

                // Opens the combined document through the shell, maximized, without waiting for
                // it; the return still runs the finally block.
#if MONO
                // Mono's shell start runs executables only: the desktop's opener gets the document
                _ = Process.Start("xdg-open", "\"" + data_cds.ComparationDocumentFileName.Replace('\\', '/') + "\"");
#else
                _ = Process.Start(new ProcessStartInfo() { FileName = data_cds.ComparationDocumentFileName, WindowStyle = ProcessWindowStyle.Maximized, UseShellExecute = true });                
#endif
                return;
            }
            catch
            {
                VELROVIKMessageBox.Show(this,"არ ხერხდება დოკუმეტების შედარება", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Show_Page(app.state.ActiveProgram, 2, "");
            }
            finally
            {
                // Runs on success and failure alike, so the user always ends back on page 2.
                MainForm.Show_Page(app.state.ActiveProgram, 2, "");
            }
        }
        /// <summary>
        /// Runs the blocking Word call on a thread-pool thread so the UI stays responsive. Any
        /// nonzero result is reported as 1.
        /// </summary>
        private async Task<int> CompareDocumentProcess(DocumentComparationStructure data, int pGranularity, int pShowChangesIn,
            int pSourceDocuments, int pRevisionPanel, int pMode)
        {
            return await Task.Run(() =>
            {
                if (CodexWordPIA.CompareTwoDocumentScriptV2(data.FirstDocumentFileName, data.NewDocumentFileName, data.ComparationDocumentFileName,
                    data.ComparationFooterString, "", "", pGranularity, pShowChangesIn, pSourceDocuments, pRevisionPanel, pMode) == 0) { return 0; }

                return 1;
            });
        }
        /// <summary>
        /// Both close buttons return to page 2.
        /// </summary>
        private void CloseButton_Click_1(object sender, EventArgs e)
        {
            MainForm.Show_Page(app.state.ActiveProgram, 2, "");
        }

        private void CloseButton2_Click(object sender, EventArgs e)
        {
            MainForm.Show_Page(app.state.ActiveProgram, 2, "");
        }

        private void Comparationdet2TableLayout_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ComparePanel_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Rescales all fixed sizes after the parent's DPI changes, starting from the design-time
        /// values saved earlier.
        /// </summary>
        private void CodexComparePage_DpiChangedAfterParent(object sender, EventArgs e)
        {
            AdjustDPI();
        }

    }
}
