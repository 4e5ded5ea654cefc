/*
 * The reminder editor that DocumentReminder opens for a row: caption, date and the days to remind
 * before. Save writes the reminder back to the repository; Delete removes it. An id with no record
 * (the repository answers a reminder with Id 0) starts a new reminder for the document on screen.
 */
using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.Notifications;
using System;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public class SetReminderInternal : Form
    {
        private readonly CodexInternalNotification _notification;
        private TextBox CaptionEdit;
        private DateTimePicker OnDatePicker;
        private NumericUpDown RemindBeforeEdit;
        private Button SaveButton;
        private Button DeleteButton;
        private Button CancelButton1;

        public SetReminderInternal(int id)
        {
            InitializeComponent();
            _notification = NotificationManagment.Instance.repository.GetByNotifictionId(id);
            if (_notification.Id == 0)
            {
                var document = CodexAppHelper.GetCurrentDocument();
                _notification.OnApp = AppStateManagement.app.state.ActiveProgram;
                _notification.OnDocumentID = document.DocumentId;
                _notification.DocumentTitle = document.DocumentTitle;
                _notification.OnDate = DateTime.Today.AddDays(1);
                DeleteButton.Enabled = false;
            }
            Text = _notification.DocumentTitle;
            CaptionEdit.Text = _notification.Caption;
            OnDatePicker.Value = _notification.OnDate ?? DateTime.Today;
            RemindBeforeEdit.Value = Math.Max(0, _notification.RemindBefore ?? 0);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            _notification.Caption = CaptionEdit.Text.Trim();
            _notification.OnDate = OnDatePicker.Value.Date;
            _notification.RemindBefore = (int)RemindBeforeEdit.Value;
            if (_notification.Id == 0)
                NotificationManagment.Instance.repository.AddNewNotification(_notification);
            else
                NotificationManagment.Instance.repository.UpdateNotification(_notification);
            DialogResult = DialogResult.OK;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "წავშალოთ შეხსენება?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            NotificationManagment.Instance.repository.DeleteNotification(_notification);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Padding = new Padding(8) };
            CaptionEdit = new TextBox { Dock = DockStyle.Fill };
            OnDatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
            RemindBeforeEdit = new NumericUpDown { Minimum = 0, Maximum = 365 };
            SaveButton = new Button { Text = "შენახვა", AutoSize = true };
            DeleteButton = new Button { Text = "წაშლა", AutoSize = true };
            CancelButton1 = new Button { Text = "დახურვა", AutoSize = true, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { CancelButton1, DeleteButton, SaveButton });
            layout.Controls.Add(new Label { Text = "შეხსენება", AutoSize = true }, 0, 0);
            layout.Controls.Add(CaptionEdit, 1, 0);
            layout.Controls.Add(new Label { Text = "თარიღი", AutoSize = true }, 0, 1);
            layout.Controls.Add(OnDatePicker, 1, 1);
            layout.Controls.Add(new Label { Text = "დღით ადრე", AutoSize = true }, 0, 2);
            layout.Controls.Add(RemindBeforeEdit, 1, 2);
            layout.Controls.Add(buttons, 0, 3);
            layout.SetColumnSpan(buttons, 2);
            SaveButton.Click += SaveButton_Click;
            DeleteButton.Click += DeleteButton_Click;
            Controls.Add(layout);
            CancelButton = CancelButton1;
            ClientSize = new System.Drawing.Size(420, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
