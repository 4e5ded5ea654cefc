namespace VELROVIK.Codex.Codex365.Updater.Live
{
    partial class Codex365OfflineUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.NumberMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.LocalIcon = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.TopCaptionLabel = new System.Windows.Forms.Label();
            this.TopIcon = new System.Windows.Forms.Label();
            this.LogLabel = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.Codex_Spinner = new System.Windows.Forms.PictureBox();
            this.Codex_Spinner_Label = new System.Windows.Forms.Label();
            this.codexWinUIEditBoxPassword = new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            this.Update_FileEditBox = new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            this.codexWinUIEditBoxDBLocal = new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            this.codexWinUIEditBoxLocalDate = new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codex_Spinner)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel3.Controls.Add(this.codexWinUIEditBoxPassword, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.Update_FileEditBox, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.codexWinUIEditBoxDBLocal, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.LocalIcon, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.codexWinUIEditBoxLocalDate, 2, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 69);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(681, 169);
            this.tableLayoutPanel3.TabIndex = 27;
            // 
            // NumberMenu
            // 
            this.NumberMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.NumberMenu.Name = "NumberMenu";
            this.NumberMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label1, 2);
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(19, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(19, 2, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "ბაზის მდგომარეობა";
            // 
            // LocalIcon
            // 
            this.LocalIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LocalIcon.AutoSize = true;
            this.LocalIcon.Font = new System.Drawing.Font("Segoe MDL2 Assets", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LocalIcon.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LocalIcon.Location = new System.Drawing.Point(8, 33);
            this.LocalIcon.Margin = new System.Windows.Forms.Padding(8);
            this.LocalIcon.Name = "LocalIcon";
            this.LocalIcon.Size = new System.Drawing.Size(47, 32);
            this.LocalIcon.TabIndex = 40;
            this.LocalIcon.Text = "\uE81A";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.TopCaptionLabel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.TopIcon, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.LogLabel, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(681, 69);
            this.tableLayoutPanel4.TabIndex = 28;
            // 
            // TopCaptionLabel
            // 
            this.TopCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TopCaptionLabel.AutoSize = true;
            this.TopCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TopCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TopCaptionLabel.Location = new System.Drawing.Point(110, 41);
            this.TopCaptionLabel.Margin = new System.Windows.Forms.Padding(19, 18, 3, 3);
            this.TopCaptionLabel.Name = "TopCaptionLabel";
            this.TopCaptionLabel.Size = new System.Drawing.Size(284, 25);
            this.TopCaptionLabel.TabIndex = 37;
            this.TopCaptionLabel.Text = "კოდექსი 365 Offlline Update";
            // 
            // TopIcon
            // 
            this.TopIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TopIcon.AutoSize = true;
            this.TopIcon.Font = new System.Drawing.Font("Segoe MDL2 Assets", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TopIcon.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TopIcon.Location = new System.Drawing.Point(19, 18);
            this.TopIcon.Margin = new System.Windows.Forms.Padding(19, 18, 3, 3);
            this.TopIcon.Name = "TopIcon";
            this.TopIcon.Size = new System.Drawing.Size(69, 48);
            this.TopIcon.TabIndex = 38;
            this.TopIcon.Text = "\uE12B";
            // 
            // LogLabel
            // 
            this.LogLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.LogLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LogLabel.AutoSize = true;
            this.LogLabel.LinkColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.LogLabel.Location = new System.Drawing.Point(653, 56);
            this.LogLabel.Name = "LogLabel";
            this.LogLabel.Size = new System.Drawing.Size(25, 13);
            this.LogLabel.TabIndex = 39;
            this.LogLabel.TabStop = true;
            this.LogLabel.Text = "Log";
            this.LogLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.LogLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LogLable_LinkClicked);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.CloseButton, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.UpdateButton, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 502);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(681, 56);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CloseButton.Location = new System.Drawing.Point(549, 12);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(9, 12, 12, 16);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(120, 28);
            this.CloseButton.TabIndex = 12;
            this.CloseButton.Text = "დახურვა";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click_1);
            // 
            // UpdateButton
            // 
            this.UpdateButton.BackColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UpdateButton.FlatAppearance.BorderSize = 0;
            this.UpdateButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 85, 174);
            this.UpdateButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(10, 105, 194);
            this.UpdateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpdateButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.UpdateButton.ForeColor = System.Drawing.Color.White;
            this.UpdateButton.Location = new System.Drawing.Point(408, 12);
            this.UpdateButton.Margin = new System.Windows.Forms.Padding(9, 12, 12, 16);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(120, 28);
            this.UpdateButton.TabIndex = 14;
            this.UpdateButton.Text = "განახლება";
            this.UpdateButton.UseVisualStyleBackColor = false;
            this.UpdateButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.Codex_Spinner, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.Codex_Spinner_Label, 1, 2);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 238);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(681, 264);
            this.tableLayoutPanel9.TabIndex = 32;
            // 
            // Codex_Spinner
            // 
            this.Codex_Spinner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Codex_Spinner.Image = global::VELROVIK.Codex.Codex365.Properties.Resources.Rolling_200;
            this.Codex_Spinner.Location = new System.Drawing.Point(240, 15);
            this.Codex_Spinner.Name = "Codex_Spinner";
            this.Codex_Spinner.Size = new System.Drawing.Size(200, 200);
            this.Codex_Spinner.TabIndex = 2;
            this.Codex_Spinner.TabStop = false;
            // 
            // Codex_Spinner_Label
            // 
            this.Codex_Spinner_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Codex_Spinner_Label.AutoSize = true;
            this.Codex_Spinner_Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Codex_Spinner_Label.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Codex_Spinner_Label.Location = new System.Drawing.Point(211, 224);
            this.Codex_Spinner_Label.Margin = new System.Windows.Forms.Padding(6);
            this.Codex_Spinner_Label.Name = "Codex_Spinner_Label";
            this.Codex_Spinner_Label.Size = new System.Drawing.Size(259, 21);
            this.Codex_Spinner_Label.TabIndex = 3;
            this.Codex_Spinner_Label.Text = "Text ..........sssssssssssssssssssssssssss";
            this.Codex_Spinner_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // codexWinUIEditBoxPassword
            // 
            this.codexWinUIEditBoxPassword.AddressBarContextMenu = this.NumberMenu;
            this.codexWinUIEditBoxPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.codexWinUIEditBoxPassword.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.BackgroundColor = System.Drawing.Color.Silver;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.BackgroundColorHover = System.Drawing.Color.Silver;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.BackgroundColorPressed = System.Drawing.Color.Silver;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.ContextMenu = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.Image = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.Text = "Password";
            this.codexWinUIEditBoxPassword.CodexTextBoxLeftButton1.TextColor = System.Drawing.Color.White;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.ContextMenu = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.Enabled = false;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.Image = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.Text = "\uE81A";
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton1.Visible = false;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.ContextMenu = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.Enabled = false;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.Image = null;
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxPassword.CodexTextBoxRightButton2.Visible = false;
            this.tableLayoutPanel3.SetColumnSpan(this.codexWinUIEditBoxPassword, 3);
            this.codexWinUIEditBoxPassword.ContextMenuStrip = this.NumberMenu;
            this.codexWinUIEditBoxPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxPassword.Location = new System.Drawing.Point(8, 133);
            this.codexWinUIEditBoxPassword.Margin = new System.Windows.Forms.Padding(8, 5, 12, 5);
            this.codexWinUIEditBoxPassword.MinimumSize = new System.Drawing.Size(50, 31);
            this.codexWinUIEditBoxPassword.Multiline = false;
            this.codexWinUIEditBoxPassword.Name = "codexWinUIEditBoxPassword";
            this.codexWinUIEditBoxPassword.NullText = "";
            this.codexWinUIEditBoxPassword.PasswordChar = '\0';
            this.codexWinUIEditBoxPassword.Size = new System.Drawing.Size(462, 31);
            this.codexWinUIEditBoxPassword.TabIndex = 40;
            this.codexWinUIEditBoxPassword.TextBoxHeight = 16;
            this.codexWinUIEditBoxPassword.AdressBarButtonClicked += new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox.OnButtonClickedEventHandler(this.codexWinUIEditBoxPassword_AdressBarButtonClicked);
            this.codexWinUIEditBoxPassword.CodexWinUITextBoxKeyUp += new System.Windows.Forms.KeyEventHandler(this.codexWinUIEditBoxPassword_CodexWinUITextBoxKeyUp);
            this.codexWinUIEditBoxPassword.Load += new System.EventHandler(this.codexWinUIEditBoxPassword_Load);
            // 
            // Update_FileEditBox
            // 
            this.Update_FileEditBox.AddressBarContextMenu = this.NumberMenu;
            this.Update_FileEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Update_FileEditBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Update_FileEditBox.BackColor = System.Drawing.Color.White;
            this.Update_FileEditBox.CodexTextBoxLeftButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(192, 64, 0);
            this.Update_FileEditBox.CodexTextBoxLeftButton1.ContextMenu = null;
            this.Update_FileEditBox.CodexTextBoxLeftButton1.Enabled = false;
            this.Update_FileEditBox.CodexTextBoxLeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.Update_FileEditBox.CodexTextBoxLeftButton1.Image = null;
            this.Update_FileEditBox.CodexTextBoxLeftButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Update_FileEditBox.CodexTextBoxLeftButton1.Visible = false;
            this.Update_FileEditBox.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Update_FileEditBox.CodexTextBoxRightButton1.ContextMenu = null;
            this.Update_FileEditBox.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Update_FileEditBox.CodexTextBoxRightButton1.Image = null;
            this.Update_FileEditBox.CodexTextBoxRightButton1.Text = "ფაილის არჩევა";
            this.Update_FileEditBox.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Update_FileEditBox.CodexTextBoxRightButton1.Visible = false;
            this.Update_FileEditBox.CodexTextBoxRightButton2.BackgroundColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.Update_FileEditBox.CodexTextBoxRightButton2.BackgroundColorHover = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Update_FileEditBox.CodexTextBoxRightButton2.BackgroundColorPressed = System.Drawing.Color.White;
            this.Update_FileEditBox.CodexTextBoxRightButton2.ContextMenu = null;
            this.Update_FileEditBox.CodexTextBoxRightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.Update_FileEditBox.CodexTextBoxRightButton2.Image = null;
            this.Update_FileEditBox.CodexTextBoxRightButton2.Text = "ფაილის არჩევა";
            this.Update_FileEditBox.CodexTextBoxRightButton2.TextColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.SetColumnSpan(this.Update_FileEditBox, 3);
            this.Update_FileEditBox.ContextMenuStrip = this.NumberMenu;
            this.Update_FileEditBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Update_FileEditBox.Location = new System.Drawing.Point(12, 85);
            this.Update_FileEditBox.Margin = new System.Windows.Forms.Padding(12);
            this.Update_FileEditBox.MinimumSize = new System.Drawing.Size(50, 31);
            this.Update_FileEditBox.Multiline = false;
            this.Update_FileEditBox.Name = "Update_FileEditBox";
            this.Update_FileEditBox.NullText = "აირჩიეთ *..codex365update";
            this.Update_FileEditBox.PasswordChar = '\0';
            this.Update_FileEditBox.Size = new System.Drawing.Size(657, 31);
            this.Update_FileEditBox.TabIndex = 31;
            this.Update_FileEditBox.TextBoxHeight = 16;
            this.Update_FileEditBox.AdressBarButtonClicked += new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox.OnButtonClickedEventHandler(this.Update_FileEditBox_AdressBarButtonClicked);
            this.Update_FileEditBox.Load += new System.EventHandler(this.Update_FileEditBox_Load);
            // 
            // codexWinUIEditBoxDBLocal
            // 
            this.codexWinUIEditBoxDBLocal.AddressBarContextMenu = this.NumberMenu;
            this.codexWinUIEditBoxDBLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codexWinUIEditBoxDBLocal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.BackgroundColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.ContextMenu = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.Image = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.Text = "DB";
            this.codexWinUIEditBoxDBLocal.CodexTextBoxLeftButton1.TextColor = System.Drawing.Color.White;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.ContextMenu = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.Enabled = false;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.Image = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.Text = "\uE81A";
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton1.Visible = false;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.ContextMenu = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.Enabled = false;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.Image = null;
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxDBLocal.CodexTextBoxRightButton2.Visible = false;
            this.codexWinUIEditBoxDBLocal.ContextMenuStrip = this.NumberMenu;
            this.codexWinUIEditBoxDBLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxDBLocal.Location = new System.Drawing.Point(71, 33);
            this.codexWinUIEditBoxDBLocal.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.codexWinUIEditBoxDBLocal.MinimumSize = new System.Drawing.Size(50, 31);
            this.codexWinUIEditBoxDBLocal.Multiline = false;
            this.codexWinUIEditBoxDBLocal.Name = "codexWinUIEditBoxDBLocal";
            this.codexWinUIEditBoxDBLocal.NullText = "";
            this.codexWinUIEditBoxDBLocal.PasswordChar = '\0';
            this.codexWinUIEditBoxDBLocal.Size = new System.Drawing.Size(231, 31);
            this.codexWinUIEditBoxDBLocal.TabIndex = 38;
            this.codexWinUIEditBoxDBLocal.TextBoxHeight = 16;
            // 
            // codexWinUIEditBoxLocalDate
            // 
            this.codexWinUIEditBoxLocalDate.AddressBarContextMenu = this.NumberMenu;
            this.codexWinUIEditBoxLocalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codexWinUIEditBoxLocalDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.BackgroundColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.ContextMenu = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.Image = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.Text = "თარიღი";
            this.codexWinUIEditBoxLocalDate.CodexTextBoxLeftButton1.TextColor = System.Drawing.Color.White;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.BackgroundColorHover = System.Drawing.Color.FromArgb(102, 102, 102);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.ContextMenu = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.Enabled = false;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.Image = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.Text = "\uE81A";
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton1.Visible = false;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.ContextMenu = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.Enabled = false;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.Image = null;
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.codexWinUIEditBoxLocalDate.CodexTextBoxRightButton2.Visible = false;
            this.codexWinUIEditBoxLocalDate.ContextMenuStrip = this.NumberMenu;
            this.codexWinUIEditBoxLocalDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.codexWinUIEditBoxLocalDate.Location = new System.Drawing.Point(318, 33);
            this.codexWinUIEditBoxLocalDate.Margin = new System.Windows.Forms.Padding(8, 5, 12, 5);
            this.codexWinUIEditBoxLocalDate.MinimumSize = new System.Drawing.Size(50, 31);
            this.codexWinUIEditBoxLocalDate.Multiline = false;
            this.codexWinUIEditBoxLocalDate.Name = "codexWinUIEditBoxLocalDate";
            this.codexWinUIEditBoxLocalDate.NullText = "";
            this.codexWinUIEditBoxLocalDate.PasswordChar = '\0';
            this.codexWinUIEditBoxLocalDate.Size = new System.Drawing.Size(351, 31);
            this.codexWinUIEditBoxLocalDate.TabIndex = 39;
            this.codexWinUIEditBoxLocalDate.TextBoxHeight = 16;
            // 
            // Codex365OfflineUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(681, 558);
            this.Controls.Add(this.tableLayoutPanel9);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Codex365OfflineUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Codex 365 Offline Update";
            this.Load += new System.EventHandler(this.Codex365OfflineUpdate_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codex_Spinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexWinUIEditBoxDBLocal;
        private System.Windows.Forms.Label LocalIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label TopCaptionLabel;
        private System.Windows.Forms.Label TopIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button UpdateButton;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox Update_FileEditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexWinUIEditBoxLocalDate;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox codexWinUIEditBoxPassword;
        private System.Windows.Forms.LinkLabel LogLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        public System.Windows.Forms.PictureBox Codex_Spinner;
        public System.Windows.Forms.Label Codex_Spinner_Label;
        private System.Windows.Forms.ContextMenuStrip NumberMenu;
    }
}
