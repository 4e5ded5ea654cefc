/*
 * Shows the documents opened over the last two months as a list grouped by day, with one header
 * row per date followed by that day's entries, newest day first. On load, records are fetched from
 * the history manager, turned into view-model rows in DataSet and passed to the list box. Every
 * deletion runs the same fetch-and-fill again. Clicking an entry starts the application executable
 * in single-document mode for that document. Sizes, margins and the header icon are scaled to the
 * device DPI from logical values captured once after InitializeComponent, so each DPI change
 * starts from the same base.
 */
using VELROVIK.Codex.Codex365.CodexTelemetry;
using VELROVIK.Codex.Codex365Controls;
using VELROVIK.Codex.Windows.Forms;
using VELROVIK.Windows.Forms;
using VELROVIK.Windows.Forms.LinkListItemViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.CodexHistory
{
    public partial class CodexHistoryPage : Form
    {
        /// <summary>
        /// Flat row list for the list box: header rows (item_type 1) interleaved with document rows
        /// (item_type 0), rebuilt in place by GetInitialData.
        /// </summary>
        private List<CodexVisitedHistoryListBoxItemViewModel> DataSet;
        /// <summary>
        /// Logical (96 DPI) height and margins are kept unscaled so AdjustDPI always rescales from
        /// them rather than from an already scaled value.
        /// </summary>
        int _Codex_Top_Panel_Height;
        Padding _CodexLink_Margin;
        Padding _CopyrightLabel_Margin;

        public CodexHistoryPage()
        {
            InitializeComponent();
            
            // Must run after InitializeComponent, which sets the margins it captures, and before
            // AdjustDPI, which reads them.
            DefineDesignTimeControlSize();
            AdjustDPI();
            
            DataSet = new List<CodexVisitedHistoryListBoxItemViewModel>();
            CodexHistoryMenu.Renderer = new CodexContextMenuRenderer();
        }

        /// <summary>
        /// Converts logical padding to device pixels for the form's current DPI, e.g. 16 becomes 24
        /// at 144 DPI.
        /// </summary>
        Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top),
                LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }

        Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top),
                LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }

        Size  CodexDPISize(int width,int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }

        Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }

        public void DefineDesignTimeControlSize()
        {
            _Codex_Top_Panel_Height = 96;
            _CodexLink_Margin = CodexLink.Margin;
            _CopyrightLabel_Margin = CopyrightLabel.Margin;
        }

        void AdjustContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            // Adds two logical pixels above and below each menu entry; separators are skipped and
            // keep their own padding.
            Padding padding = CodexDPIPading(0, 2, 0, 2);
            foreach (ToolStripItem item in contextMenuStrip.Items)
            {
                if(item.GetType() == typeof(ToolStripSeparator))
                {
                    continue;
                }
                item.Padding = padding;
            }
        }
        public System.Drawing.Bitmap GetCodexLeftIcon(int dpi = 96)
        {
            // Picks the bitmap by the form's DeviceDpi band: up to 125 gets the 48 px icon, up to
            // 150 the 64 px one, above 150 the 96 px one; below 96 falls through to the 48 px
            // icon.
            if (DeviceDpi >= 96 && DeviceDpi <= 125) return VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
            if (DeviceDpi > 125 && DeviceDpi <= 150) return VELROVIK.Codex.Codex365.Properties.Resources.CBlu64;
            if (DeviceDpi > 150 && DeviceDpi <= 200) return VELROVIK.Codex.Codex365.Properties.Resources.CBlu96;
            if (DeviceDpi > 200) return VELROVIK.Codex.Codex365.Properties.Resources.CBlu96;
            return VELROVIK.Codex.Codex365.Properties.Resources.CBlu48;
        }

        public void AdjustDPI()
        {
            // Layout is suspended so the size and margin changes below are applied in one pass.
            SuspendLayout();
            Codex_Top_Panel.Height = LogicalToDeviceUnits(_Codex_Top_Panel_Height);
            CodexLink.Margin = CodexDPIPading(_CodexLink_Margin);
            pictureBox1.Image = GetCodexLeftIcon(DeviceDpi);
            // The icon box is 48 logical pixels, so at 150 DPI it is 75 pixels square and shows
            // the 64 px bitmap.
            pictureBox1.Size = CodexDPISize(48,48); 
            pictureBox1.Margin = CodexDPIPading(16, 0, 16, 0);
            CopyrightLabel.Margin = CodexDPIPading(_CopyrightLabel_Margin);
            AdjustContextMenuStrip(CodexHistoryMenu);

            ResumeLayout();
        }

        void CodexHistoryPage_Load(object sender,EventArgs e)
        {
            GetInitialData();
        }

        public void GetInitialData()
        {
            DateTime endDate = DateTime.Now;
            // Goes two calendar months back from the current local time, e.g. 15 May 14:30 gives
            // 15 March 14:30. AddMonths clamps the day, so 30 April gives the last day of
            // February.
            DateTime startDate = endDate.AddMonths(-2);
            List<CodexDocumentAccessHistoryRecord> dataSet = CodexHistoryManager.instance.GetRangeMonth(startDate, endDate);
            // Distinct calendar days present in the records, newest first; each becomes one header
            // row.
            List<DateTime> dates = dataSet.Select(d => d.access_timestamp.Date).Distinct().OrderByDescending(d=>d).ToList();
            // Emptied in place, so rows from an earlier load never remain after a refresh.
            DataSet.Clear();
            foreach (DateTime dg in dates)
            {
                // A header row sets only the date fields and carries no event_id, which is why
                // deletion skips item_type 1 rows.
                CodexVisitedHistoryListBoxItemViewModel headerItem = new CodexVisitedHistoryListBoxItemViewModel
                {
                    item_type = 1,
                    group_date = dg,
                    access_timestamp = dg,
                };

                DataSet.Add(headerItem);

                // Selects records whose year, month and day match the header date, in the order
                // the history manager returned them.
                foreach(CodexDocumentAccessHistoryRecord item in dataSet.Where(d=> d.access_timestamp.Year==dg.Year 
                && d.access_timestamp.Month ==dg.Month && d.access_timestamp.Day == dg.Day).ToList())
                {
                    
                    // A document row carries the ids used to reopen the document and the event_id
                    // used to delete it. Carriage returns and line feeds are stripped from the
                    // title.
                    CodexVisitedHistoryListBoxItemViewModel itemlink = new CodexVisitedHistoryListBoxItemViewModel
                    {
                        item_type = 0,
                        application_id = item.application_id,
                        document_id = item.document_id,
                        document_title = item.document_title.Replace("\r", "").Replace("\n",""),
                        event_id = item.event_id,
                        access_timestamp = item.access_timestamp,
                    };
                    DataSet.Add(itemlink);
                }
            }
            // Form1 calls this each time it shows the page; the list box keeps its own copy of the rows.
            codex365VisitedHistoryListBox1.FillData(DataSet);

        }

        private void CodexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "https://www.legalsuite.example"; // ვებსაიტი
            psi.UseShellExecute = true;
#if MONO
            // Mono's shell start runs executables only: the desktop's opener gets the address
            psi = new ProcessStartInfo("xdg-open", "\"" + psi.FileName + "\"");
#endif
            Process.Start(psi);
        }

        public void CallDocumentInNewWindows(int app,int docid)
        {
            // Command line for the application itself, e.g. app 3 and document 120 give
            // "-singledocumentmode 3 120 ".
            string argument = $"-singledocumentmode {app} {docid} ";
            string appPath = Path.Combine(DirectoryConfiguration.Instance.CodexCurrentDirectory, "codex365.exe");

            ProcessStartInfo psi = new ProcessStartInfo();
            // With UseShellExecute false the executable is started directly with the given working
            // directory and arguments; CreateNoWindow affects only a console window.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.WorkingDirectory = DirectoryConfiguration.Instance.CodexCurrentDirectory;
            psi.FileName = appPath;
            psi.Arguments = argument;

            // Disposing the Process object only releases its handle; the started application keeps
            // running on its own.
            using (Process process = new Process())
            {
                process.StartInfo = psi;
                process.Start();
            }
        }

        private void codex365VisitedHistoryListBox1_DocumentClick(object sender, Codex365VisitedHistoryListBoxEventArgs e)
        {
            // Nothing is launched for a null argument.
            if (e != null)
            {
                CallDocumentInNewWindows(e.applicationId, e.documentId);
            }
        }

        void RefreshData()
        {
            // The selection is remembered and moved one row up after reloading, e.g. deleting the
            // row at index 5 leaves index 4 selected, while index 0 stays 0.
            int itemIndex = codex365VisitedHistoryListBox1.SelectedIndex;
            GetInitialData();
            if (itemIndex != 0) { itemIndex--; }
            codex365VisitedHistoryListBox1.SelectedIndex = itemIndex;
        }

        private void MenuItemDeleteSelection_Click(object sender, EventArgs e)
        {
            // When more than one row is selected, the user is asked to confirm and success is
            // reported. A single row is deleted at once, with neither dialog shown.
            if (codex365VisitedHistoryListBox1.GetSelectedItems().Count > 1)
            {
                DialogResult dialogResult = VELROVIKMessageBox.Show(this, "მონიშნულების წაშლა ისტორიიდან", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult != DialogResult.Yes) { return; }

                List<int> deleteIds = new List<int>();
                foreach (CodexVisitedHistoryListBoxItemViewModel item in codex365VisitedHistoryListBox1.GetSelectedItems())
                {
                    // Header rows in the selection are skipped; only document rows have an
                    // event_id to delete.
                    if(item.item_type == 0)
                    {
                        deleteIds.Add(item.event_id);
                    }
                }

                int[] items = deleteIds.ToArray();

                if (CodexHistoryManager.instance.DeleteHistoryRecords(items))
                {
                    VELROVIKMessageBox.Show(this, "ჩანაწერები წაშლილია");
                    // The list is reloaded only after a successful delete; on failure it stays as
                    // it was.
                    RefreshData();
                }
                else
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება ჩანაწერების წაშლა", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (codex365VisitedHistoryListBox1.GetSelectedItems().Count == 0) return;
                CodexVisitedHistoryListBoxItemViewModel selectedItem = codex365VisitedHistoryListBox1.GetSelectedItems()[0];
                // A lone selected header row deletes nothing.
                if (selectedItem.item_type != 0) return;
                int[] items = { selectedItem.event_id };

                if (CodexHistoryManager.instance.DeleteHistoryRecords(items))
                {
                    RefreshData();
                }
                else
                {
                    VELROVIKMessageBox.Show(this, "არ ხერხდება ჩანაწერების წაშლა", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        private void MenuItemClearHisytory_Click(object sender, EventArgs e)
        {
            // The full delete needs two confirmations in a row, both defaulting to No.
            DialogResult dialogResult = VELROVIKMessageBox.Show(this, "ისტორიის სიის გასუფთავება", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes) { return; }
            dialogResult = VELROVIKMessageBox.Show(this, "ისტორიის სიის გასუფთავება, დარწმუნებული ხართ ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes) { return; }
            if (CodexHistoryManager.instance.DeleteAllRecords())
            {
                VELROVIKMessageBox.Show(this, "ჩანაწერები წაშლილია");
                RefreshData();
            }
            else
            {
                VELROVIKMessageBox.Show(this, "არ ხერხდება ჩანაწერების წაშლა", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CodexHistoryPage_DpiChangedAfterParent(object sender, EventArgs e)
        {
            // Rescales from the stored logical values, so moving between monitors with different
            // DPI does not compound earlier scaling.
            AdjustDPI();
        }
    }
}
