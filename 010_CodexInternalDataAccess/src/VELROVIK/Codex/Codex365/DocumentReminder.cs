/*
 * Shows a dialog of reminders for one app value, each row a date and a document title taken from
 * the notification repository. The Load handler sets the header logo and calls RefreshData, which
 * runs the query for the current mode and either closes the dialog or rebuilds the list box. The
 * checkbox switches the mode and reloads. A double click edits the chosen reminder and then
 * reloads. List box rows and _notificationList keep the same order, so a row index is also a list
 * index.
 */
using CodexInternalDataAccess.Notification;
using VELROVIK.Codex.Codex365.Notifications;
using NotificationManager.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public class DocumentReminder : Form
    {

        /// <summary>
        /// Replaced on every RefreshData, and read by PopulateList and the double-click handler, so
        /// it must match the list box rows.
        /// </summary>
        private List<CodexInternalNotification> _notificationList = new List<CodexInternalNotification>();

        /// <summary>
        /// Set by the constructor and afterwards changed only by the checkbox handler.
        /// </summary>
        private NotificationQueryEnum _mode = NotificationQueryEnum.All;
        /// <summary>
        /// Passed to both repository queries and to setCodexAppIcon, so it picks both the data and
        /// the logo.
        /// </summary>
        private int _app;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label2;
        private Label BigIcon;
        private TableLayoutPanel tableLayoutPanel4;
        private Button CloseButton;
        private PictureBox CodexLogoPictureBox;
        private ListBox NotificationList;
        private CheckBox checkBox1;
        
        /// <summary>
        /// Only stores the arguments; data is first loaded when the Load event runs.
        /// </summary>
        public DocumentReminder(int app, NotificationQueryEnum mode = NotificationQueryEnum.All)
        {
            InitializeComponent();
            _mode = mode;
            _app = app;
        }


        /// <summary>
        /// Sets the caption and fetches the list for _mode. On a null or empty result it shows a
        /// message and closes the whole dialog, which can also happen after a toggle or an edit.
        /// </summary>
        private void RefreshData()
        {
            if (_mode == NotificationQueryEnum.AllForToday)
            {
                Text = "დღესისთვის დაგეგმილი შეხსენებები";
                _notificationList = CodexInternalDataAccess.Notification.NotificationManagment.Instance.repository.GetAllForToday(this._app);
            }
            else
            {
                Text = "შეხსენებების სია";
                _notificationList = CodexInternalDataAccess.Notification.NotificationManagment.Instance.repository.GetAllNotifications_MetaOnly(this._app);
            }

            if (_notificationList == null)
            {
                MessageBox.Show("შეხსენებების სია ცარიელია");
                Close();
                return;
            }


            if (_notificationList?.Count == 0)
            {
                MessageBox.Show("შეხსენებების სია ცარიელია");
                Close(); 
                return;
            }


            PopulateList();
        }

        /// <summary>
        /// Only 0, 1 and 2 set an image; any other value leaves the picture box unchanged.
        /// </summary>
        private void setCodexAppIcon(int App)
        {
            switch (App)
            {
                case 0:
                    {
                        CodexLogoPictureBox.Image  = Resources.Blue128;
                        break;
                    }
                case 1:
                    {
                        CodexLogoPictureBox.Image = Resources.Red128;
                        break;
                    }
                case 2:
                    {
                        CodexLogoPictureBox.Image = Resources.Green128;
                        break;
                    }
            }
        }

        private void DocumentReminders_Load(object sender, EventArgs e)
        {
            setCodexAppIcon(_app);
            using (new WaitCursor())
            {
                RefreshData();
            }

        }

        private String AppInttoString(int app)
        {
            if (app == 0)
            {
                return "ხელშეკრულებები";
            }
            
            if (app == 1)
            {
                return "კოდიფიცირებული";
            }

            if (app == 2)
            {
                return "კოდექსი";
            }

            return "WTF :)";
        }
        private void PopulateList()
        {
            // Layout stays suspended while the rows are cleared and re-added, one row per
            // notification in list order.
            NotificationList.SuspendLayout();
            NotificationList.Items.Clear();
            foreach (var notification in _notificationList)
            {
                // A reminder without OnDate is shown with the current date. For day 7 and month 3
                // the row is "7 ", then the month name from case 3, a space, the year, " : ", the
                // title and a trailing space.
                var str = DateToString(notification.OnDate ?? DateTime.Now) + " : " + notification.DocumentTitle + " ";
                NotificationList.Items.Add(str);
            }
            NotificationList.ResumeLayout();

        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NotificationList_DrawItem(object sender, DrawItemEventArgs e)
        {
            
        }
        /// <summary>
        /// A value outside 1 to 12 matches no case and returns an empty string.
        /// </summary>
        private string MonthToString(int Month)
        {
            var monthStr = "";
            switch(Month)
            {
                case 1: monthStr = "იანვარი"; break;
                case 2: monthStr = "თებერვალი"; break;
                case 3: monthStr = "მარტი"; break;
                case 4: monthStr = "აპრილი"; break;
                case 5: monthStr = "მაისი"; break;
                case 6: monthStr = "ივნისი"; break;
                case 7: monthStr = "ივლისი"; break;
                case 8: monthStr = "აგვისტო"; break;
                case 9: monthStr = "სექტემბერი"; break;
                case 10: monthStr = "ოქტომბერი"; break;
                case 11: monthStr = "ნოემბერი"; break;
                case 12: monthStr = "დეკემბერი"; break;
            }
            return monthStr;
        }
        public String DateToString(DateTime date)
        {
          return date.Day.ToString() + " " + MonthToString(date.Month) + " " + date.Year.ToString();
        }

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reloads only when the box and _mode disagree in these two ways; any other
            // combination leaves the mode and the list as they are.
            if (checkBox1.Checked == true && _mode == NotificationQueryEnum.All)
            {
                 _mode = NotificationQueryEnum.AllForToday;
                RefreshData();
            }
           

            if (checkBox1.Checked == false && _mode == NotificationQueryEnum.AllForToday)
            {
                _mode = NotificationQueryEnum.All;
                RefreshData();

            }
        }

        private void NotificationList_DoubleClick(object sender, EventArgs e)
        {
            // An empty selection returns early; the SelectedIndex check below catches the same
            // case as -1.
            if (NotificationList.SelectedIndices.Count == 0)
                return;
            int selectedIndex = NotificationList.SelectedIndex;
            if (selectedIndex < 0)
                return;
            
            // The row index maps to the matching Id because rows were added in list order. The
            // editor is modal, so the reload after it picks up any change.
            using SetReminderInternal setReminder = new SetReminderInternal(_notificationList[selectedIndex].Id);
            setReminder.ShowDialog();
            RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top table with the icon label, title, logo and checkbox, a bottom table with
        /// the close button, and a list box that fills the rest. It also hooks up the event
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel7 = new TableLayoutPanel();
            label2 = new Label();
            BigIcon = new Label();
            CodexLogoPictureBox = new PictureBox();
            checkBox1 = new CheckBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            CloseButton = new Button();
            NotificationList = new ListBox();
            tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoPictureBox).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.AutoSize = true;
            tableLayoutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel7.ColumnCount = 3;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.Controls.Add(label2, 1, 0);
            tableLayoutPanel7.Controls.Add(BigIcon, 0, 0);
            tableLayoutPanel7.Controls.Add(CodexLogoPictureBox, 2, 0);
            tableLayoutPanel7.Controls.Add(checkBox1, 1, 1);
            tableLayoutPanel7.Dock = DockStyle.Top;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.Size = new Size(839, 118);
            tableLayoutPanel7.TabIndex = 63;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(80, 30);
            label2.Name = "label2";
            label2.Size = new Size(640, 32);
            label2.TabIndex = 63;
            label2.Text = "Notifications";
            // 
            // BigIcon
            // 
            BigIcon.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            BigIcon.AutoSize = true;
            BigIcon.Font = new Font("Segoe UI Symbol", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BigIcon.ForeColor = Color.FromArgb(192, 0, 0);
            BigIcon.Location = new Point(3, 24);
            BigIcon.Name = "BigIcon";
            BigIcon.Size = new Size(71, 45);
            BigIcon.TabIndex = 65;
            BigIcon.Text = "\uE1FA";
            // 
            // CodexLogoPictureBox
            // 
            CodexLogoPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CodexLogoPictureBox.Location = new Point(731, 8);
            CodexLogoPictureBox.Margin = new Padding(8);
            CodexLogoPictureBox.Name = "CodexLogoPictureBox";
            CodexLogoPictureBox.Size = new Size(100, 77);
            CodexLogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            CodexLogoPictureBox.TabIndex = 66;
            CodexLogoPictureBox.TabStop = false;
            // 
            // checkBox1
            // 
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox1.AutoSize = true;
            tableLayoutPanel7.SetColumnSpan(checkBox1, 2);
            checkBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox1.Location = new Point(691, 96);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(145, 19);
            checkBox1.TabIndex = 67;
            checkBox1.Text = "მხოლოდ ღეისთვის";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Controls.Add(CloseButton, 2, 0);
            tableLayoutPanel4.Dock = DockStyle.Bottom;
            tableLayoutPanel4.Location = new Point(0, 407);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(839, 50);
            tableLayoutPanel4.TabIndex = 64;
            // 
            // CloseButton
            // 
            CloseButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CloseButton.BackColor = Color.FromArgb(204, 204, 204);
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatStyle = FlatStyle.Flat;
            CloseButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CloseButton.Location = new Point(660, 12);
            CloseButton.Margin = new Padding(12);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(147, 26);
            CloseButton.TabIndex = 54;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = false;
            CloseButton.Click += new EventHandler(CloseButton_Click);
            // 
            // NotificationList
            // 
            NotificationList.Dock = DockStyle.Fill;
            NotificationList.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NotificationList.FormattingEnabled = true;
            NotificationList.ItemHeight = 15;
            NotificationList.Location = new Point(0, 118);
            NotificationList.Name = "NotificationList";
            NotificationList.ScrollAlwaysVisible = true;
            NotificationList.Size = new Size(839, 289);
            NotificationList.TabIndex = 65;
            NotificationList.DrawItem += new DrawItemEventHandler(NotificationList_DrawItem);
            NotificationList.DoubleClick += new EventHandler(NotificationList_DoubleClick);
            // 
            // DocumentReminder
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(839, 457);
            Controls.Add(NotificationList);
            Controls.Add(tableLayoutPanel4);
            Controls.Add(tableLayoutPanel7);
            Font = new Font("Sylfaen", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DocumentReminder";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "შეხსენებები, დოკუმენტზე";
            Load += new EventHandler(DocumentReminders_Load);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoPictureBox).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
