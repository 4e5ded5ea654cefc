/*
 * The service address settings that the offline page's link opens: the data service and the local
 * update service addresses of codex365serviceurls.json. Save writes them through
 * CodexServiceAddressConfiguration and points the service callers at the new addresses.
 */
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Windows.Forms;
using System;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexPages.CodexAbout
{
    public class CodexServiceConfigurationDialog : Form
    {
        private TextBox DataServiceUriEdit;
        private TextBox UpdateServiceUriEdit;
        private Button SaveButton;
        private Button CancelButton1;

        public CodexServiceConfigurationDialog(bool ShowInTaskBar, bool ReadOnlyMode)
        {
            InitializeComponent();
            ShowInTaskbar = ShowInTaskBar;
            CodexServiceAddressConfiguration.Instance.ReadConfiguraiton();
            DataServiceUriEdit.Text = CodexServiceAddressConfiguration.Instance.content.CodexDataServiceUri;
            UpdateServiceUriEdit.Text = CodexServiceAddressConfiguration.Instance.content.CodexLocalUpdateServiceUri;
            DataServiceUriEdit.ReadOnly = UpdateServiceUriEdit.ReadOnly = ReadOnlyMode;
            SaveButton.Enabled = !ReadOnlyMode;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!Uri.TryCreate(DataServiceUriEdit.Text.Trim(), UriKind.Absolute, out _) || !Uri.TryCreate(UpdateServiceUriEdit.Text.Trim(), UriKind.Absolute, out _))
            {
                VELROVIKMessageBox.Show(this, "მისამართი არასწორია", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CodexServiceAddressConfiguration.Instance.AssingNewConfiguraiton(new CodexServiceAddressContent
            {
                CodexDataServiceUri = DataServiceUriEdit.Text.Trim(),
                CodexLocalUpdateServiceUri = UpdateServiceUriEdit.Text.Trim()
            });
            CodexServiceAddressConfiguration.Instance.WriteConfiguration();
            CodexServiceCaller.instance.InitializeConnectionToService(CodexServiceAddressConfiguration.Instance.content.CodexDataServiceUri, CodexServiceConnectionType.REST);
            CodexLocalUpdateServiceCaller.instance.InitializeConnectionToService(CodexServiceAddressConfiguration.Instance.content.CodexLocalUpdateServiceUri, CodexServiceConnectionType.REST);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, Padding = new Padding(8) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            DataServiceUriEdit = new TextBox { Dock = DockStyle.Fill };
            UpdateServiceUriEdit = new TextBox { Dock = DockStyle.Fill };
            SaveButton = new Button { Text = "შენახვა", AutoSize = true };
            CancelButton1 = new Button { Text = "გაუქმება", AutoSize = true, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { CancelButton1, SaveButton });
            layout.Controls.Add(new Label { Text = "მონაცემთა სერვისი", AutoSize = true }, 0, 0);
            layout.Controls.Add(DataServiceUriEdit, 1, 0);
            layout.Controls.Add(new Label { Text = "განახლების სერვისი", AutoSize = true }, 0, 1);
            layout.Controls.Add(UpdateServiceUriEdit, 1, 1);
            layout.Controls.Add(buttons, 0, 2);
            layout.SetColumnSpan(buttons, 2);
            SaveButton.Click += SaveButton_Click;
            Controls.Add(layout);
            AcceptButton = SaveButton;
            CancelButton = CancelButton1;
            Text = "სერვისის მისამართები";
            ClientSize = new System.Drawing.Size(520, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
