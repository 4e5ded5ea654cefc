namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    partial class CodexDateTimePicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MainPanel = new VELROVIK.Codex.Windows.Forms.CodexPanel();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Today = new System.Windows.Forms.Button();
            this.codexDateTimeControl1 = new VELROVIK.Codex.Windows.Forms.CodexDateTimeControl();
            this.Button_Right = new System.Windows.Forms.Button();
            this.Button_Left = new System.Windows.Forms.Button();
            this.comboBoxYear = new VELROVIK.Codex.Windows.Forms.CodexComboBox2();
            this.comboBoxMonth = new VELROVIK.Codex.Windows.Forms.CodexComboBox2();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(212)))));
            this.MainPanel.Controls.Add(this.Button_Cancel);
            this.MainPanel.Controls.Add(this.Button_OK);
            this.MainPanel.Controls.Add(this.Button_Today);
            this.MainPanel.Controls.Add(this.codexDateTimeControl1);
            this.MainPanel.Controls.Add(this.Button_Right);
            this.MainPanel.Controls.Add(this.Button_Left);
            this.MainPanel.Controls.Add(this.comboBoxYear);
            this.MainPanel.Controls.Add(this.comboBoxMonth);
            this.MainPanel.Location = new System.Drawing.Point(14, 14);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(1);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(533, 322);
            this.MainPanel.TabIndex = 0;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_Cancel.FlatAppearance.BorderSize = 0;
            this.Button_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(206, 258);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(198, 27);
            this.Button_Cancel.TabIndex = 7;
            this.Button_Cancel.Text = "button5";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_OK.FlatAppearance.BorderSize = 0;
            this.Button_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_OK.ForeColor = System.Drawing.Color.Black;
            this.Button_OK.Location = new System.Drawing.Point(3, 258);
            this.Button_OK.Margin = new System.Windows.Forms.Padding(0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(197, 27);
            this.Button_OK.TabIndex = 5;
            this.Button_OK.Text = "button3";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Today
            // 
            this.Button_Today.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Today.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Button_Today.FlatAppearance.BorderSize = 0;
            this.Button_Today.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_Today.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Today.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Today.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Button_Today.Location = new System.Drawing.Point(29, 165);
            this.Button_Today.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Today.Name = "Button_Today";
            this.Button_Today.Size = new System.Drawing.Size(260, 27);
            this.Button_Today.TabIndex = 6;
            this.Button_Today.Text = "Today";
            this.Button_Today.UseVisualStyleBackColor = true;
            this.Button_Today.Click += new System.EventHandler(this.Button_Today_Click);
            // 
            // codexDateTimeControl1
            // 
            this.codexDateTimeControl1.AutoSize = true;
            this.codexDateTimeControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexDateTimeControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.codexDateTimeControl1.HiglighBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.codexDateTimeControl1.HiglighForegroundColor = System.Drawing.Color.DarkBlue;
            this.codexDateTimeControl1.Language = VELROVIK.Codex.Windows.Forms.CodexDateTimeLanaguage.English;
            this.codexDateTimeControl1.Location = new System.Drawing.Point(3, 31);
            this.codexDateTimeControl1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.codexDateTimeControl1.MaxDateTime = new System.DateTime(2048, 12, 31, 0, 0, 0, 0);
            this.codexDateTimeControl1.MinDateTime = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.codexDateTimeControl1.Month = VELROVIK.Codex.Windows.Forms.CodexMonth.January;
            this.codexDateTimeControl1.Name = "codexDateTimeControl1";
            this.codexDateTimeControl1.SelectedDate = null;
            this.codexDateTimeControl1.SelectionBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(212)))));
            this.codexDateTimeControl1.SelectionForegroundColor = System.Drawing.Color.White;
            this.codexDateTimeControl1.Size = new System.Drawing.Size(260, 130);
            this.codexDateTimeControl1.TabIndex = 2;
            this.codexDateTimeControl1.Year = 2020;
            this.codexDateTimeControl1.OnSelectedDateChange += new System.EventHandler(this.codexDateTimeControl1_OnSelectedDateChange);
            this.codexDateTimeControl1.OnActiveMonthChanged += new System.EventHandler(this.codexDateTimeControl1_OnActiveMonthChanged);
            this.codexDateTimeControl1.OnDoubleClicked += new System.EventHandler(this.codexDateTimeControl1_OnDoubleClicked);
            this.codexDateTimeControl1.OnCancel += new System.EventHandler(this.codexDateTimeControl1_OnCancel);
            this.codexDateTimeControl1.DoubleClick += new System.EventHandler(this.codexDateTimeControl1_DoubleClick);
            this.codexDateTimeControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codexDateTimeControl1_KeyUp);
            // 
            // Button_Right
            // 
            this.Button_Right.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_Right.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(212)))));
            this.Button_Right.FlatAppearance.BorderSize = 0;
            this.Button_Right.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_Right.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Right.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(212)))));
            this.Button_Right.Location = new System.Drawing.Point(327, 4);
            this.Button_Right.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Right.Name = "Button_Right";
            this.Button_Right.Size = new System.Drawing.Size(33, 23);
            this.Button_Right.TabIndex = 3;
            this.Button_Right.Text = "⏵";
            this.Button_Right.UseVisualStyleBackColor = false;
            this.Button_Right.Click += new System.EventHandler(this.Button_Right_Click);
            // 
            // Button_Left
            // 
            this.Button_Left.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_Left.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Button_Left.FlatAppearance.BorderSize = 0;
            this.Button_Left.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Button_Left.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Button_Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Left.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Button_Left.Location = new System.Drawing.Point(3, 2);
            this.Button_Left.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Left.Name = "Button_Left";
            this.Button_Left.Size = new System.Drawing.Size(33, 23);
            this.Button_Left.TabIndex = 4;
            this.Button_Left.Text = "⏴";
            this.Button_Left.UseVisualStyleBackColor = false;
            this.Button_Left.Click += new System.EventHandler(this.Button_Left_Click);
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.BackColor = System.Drawing.Color.White;
            this.comboBoxYear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.comboBoxYear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxYear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.ItemHeight = 18;
            this.comboBoxYear.Location = new System.Drawing.Point(239, 4);
            this.comboBoxYear.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(82, 24);
            this.comboBoxYear.TabIndex = 1;
            this.comboBoxYear.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxYear_DrawItem);
            this.comboBoxYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxYear_SelectedIndexChanged);
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.BackColor = System.Drawing.Color.White;
            this.comboBoxMonth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.comboBoxMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxMonth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Location = new System.Drawing.Point(42, 4);
            this.comboBoxMonth.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(191, 24);
            this.comboBoxMonth.TabIndex = 0;
            this.comboBoxMonth.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxMonth_DrawItem);
            this.comboBoxMonth.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.comboBoxMonth_MeasureItem);
            this.comboBoxMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            // 
            // CodexDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(785, 422);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CodexDateTimePicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            // Callers set Location (just above the date box) before ShowDialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CodexDateTimePicker";
            this.Deactivate += new System.EventHandler(this.CodexDateTimePicker_Deactivate);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VELROVIK.Codex.Windows.Forms.CodexPanel MainPanel;
        private VELROVIK.Codex.Windows.Forms.CodexDateTimeControl codexDateTimeControl1;
        private VELROVIK.Codex.Windows.Forms.CodexComboBox2 comboBoxYear;
        private VELROVIK.Codex.Windows.Forms.CodexComboBox2 comboBoxMonth;
        private System.Windows.Forms.Button Button_Today;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Left;
        private System.Windows.Forms.Button Button_Right;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
