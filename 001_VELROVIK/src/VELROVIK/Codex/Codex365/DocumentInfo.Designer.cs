using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELROVIK.Codex.Codex365
{
    public class DocumentInfo : Form
    {
        #region 
        public DocumentInfo()
        {
            InitializeComponent();
            AdjustDPI();
        }

        private Padding CodexDPIPadding(int left, int top, int right, int bottom)
                       => new Padding(LogicalToDeviceUnits(left),
                                      LogicalToDeviceUnits(top),
                                      LogicalToDeviceUnits(right),
                                      LogicalToDeviceUnits(bottom));

        private Padding CodexDPIPadding(Padding padding)
                        => new Padding(LogicalToDeviceUnits(padding.Left),
                                       LogicalToDeviceUnits(padding.Top),
                                       LogicalToDeviceUnits(padding.Right),
                                       LogicalToDeviceUnits(padding.Bottom));
        private Size CodexDPISize(int width, int height)
                       => new Size(LogicalToDeviceUnits(width),
                                   LogicalToDeviceUnits(height));

        private Size CodexDPISize(Size size)
                       => new Size(LogicalToDeviceUnits(size.Width),
                                   LogicalToDeviceUnits(size.Height));
        private Point CodexDPIPoint(Point point)
                => new Point(LogicalToDeviceUnits(point.X),
                                LogicalToDeviceUnits(point.Y));
        private Point CodexDPIPoint(int X, int Y)
                => new Point(LogicalToDeviceUnits(X),
                                LogicalToDeviceUnits(Y));


        public void AdjustDPI()
        {
            SuspendLayout();

            ClientSize = CodexDPISize(532, 322);

            label4.Margin = CodexDPIPadding(16, 4, 3, 8);

            Padding defaultPadding = CodexDPIPadding(4, 4, 4, 4);

            labelState.Padding = defaultPadding;
            labelUpdate.Padding = defaultPadding;
            State.Padding = defaultPadding;
            UpdateDate.Padding = defaultPadding;
            UpdateName.Padding = defaultPadding;
            SubUpdate.Padding = defaultPadding;
            label_Create.Padding = defaultPadding;
            label_Modfied.Padding = defaultPadding;
            label1.Padding = defaultPadding;
            label2.Padding = defaultPadding;

            codexPanelWithBorders1.Height = LogicalToDeviceUnits(16);
            codexPanelWithBorders2.Height = LogicalToDeviceUnits(16);

            CloseButton.Margin = CodexDPIPadding(12, 12, 12, 12);
            CloseButton.Size = CodexDPISize(181, 31);
            CloseButton.Left = tableLayoutPanel2.Width - CloseButton.Width - LogicalToDeviceUnits(12);
            CloseButton.Top = tableLayoutPanel2.Top
                              + tableLayoutPanel2.Height
                              + LogicalToDeviceUnits(24);
            ResumeLayout();
        }
        #endregion
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DocumentInfo_Load(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label labelState;
        public System.Windows.Forms.Label labelUpdate;
        public System.Windows.Forms.Label UpdateName;
        public System.Windows.Forms.Label State;
        public System.Windows.Forms.Label UpdateDate;
        public System.Windows.Forms.Label SubUpdate;
        public System.Windows.Forms.Label label_Modfied;
        public System.Windows.Forms.Label label_Create;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button CloseButton;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders
            codexPanelWithBorders1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders
            codexPanelWithBorders2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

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
        private void InitializeComponent()
        {
            label_Modfied = new System.Windows.Forms.Label();
            label_Create = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            CloseButton = new System.Windows.Forms.Button();
            codexPanelWithBorders1 = new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            SubUpdate = new System.Windows.Forms.Label();
            labelUpdate = new System.Windows.Forms.Label();
            labelState = new System.Windows.Forms.Label();
            State = new System.Windows.Forms.Label();
            UpdateDate = new System.Windows.Forms.Label();
            UpdateName = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            codexPanelWithBorders2 = new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // label_Modfied
            // 
            label_Modfied.AutoSize = true;
            label_Modfied.BackColor = System.Drawing.Color.Transparent;
            label_Modfied.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            label_Modfied.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            label_Modfied.Location = new System.Drawing.Point(270, 27);
            label_Modfied.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            label_Modfied.Name = "label_Modfied";
            label_Modfied.Size = new System.Drawing.Size(129, 15);
            label_Modfied.TabIndex = 12;
            label_Modfied.Text = "დოკუმენტი შეიქმნა";
            // 
            // label_Create
            // 
            label_Create.AutoSize = true;
            label_Create.BackColor = System.Drawing.Color.Transparent;
            label_Create.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            label_Create.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            label_Create.Location = new System.Drawing.Point(270, 4);
            label_Create.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            label_Create.Name = "label_Create";
            label_Create.Size = new System.Drawing.Size(129, 15);
            label_Create.TabIndex = 11;
            label_Create.Text = "დოკუმენტი შეიქმნა";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,0);
            label2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 215);
            label2.Location = new System.Drawing.Point(4, 27);
            label2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(151, 15);
            label2.TabIndex = 10;
            label2.Text = "დოკუმენტი შეცვალა";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,0);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 215);
            label1.Location = new System.Drawing.Point(4, 4);
            label1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(147, 15);
            label1.TabIndex = 9;
            label1.Text = "დოკუმენტი შეიქმნა";
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.BackColor = Color.FromArgb(224, 224, 224);
            panel1.Controls.Add(label4);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(532, 45);
            panel1.TabIndex = 2;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.BackColor = Color.FromArgb(224, 224, 224);
            label4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,0);
            label4.ForeColor = Color.FromArgb(0, 95, 184);
            label4.Location = new System.Drawing.Point(12, 12);
            label4.Margin = new Padding(16, 4, 3, 8);
            label4.Name = "label4";
            label4.Size = new Size(382, 25);
            label4.TabIndex = 3;
            label4.Text = "ინფორმაცია დოკუმენტის შესახებ";
            // 
            // CloseButton
            // 
            CloseButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CloseButton.BackColor = Color.FromArgb(204, 204, 204);
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(230, 230, 230);
            CloseButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(153, 153, 153);
            CloseButton.FlatStyle = FlatStyle.Flat;
            CloseButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            CloseButton.Location = new System.Drawing.Point(342, 227);
            CloseButton.Margin = new Padding(12);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new System.Drawing.Size(181, 32);
            CloseButton.TabIndex = 51;
            CloseButton.Text = "დახურვა";
            CloseButton.UseVisualStyleBackColor = false;
            CloseButton.Click += CloseButton_Click;
            // 
            // codexPanelWithBorders1
            // 
            codexPanelWithBorders1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorBottom = Color.Transparent;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorLeft = Color.Transparent;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorRight = Color.Transparent;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorTop = Color.Transparent;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithBottom = 1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithLeft = 1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithRight = 1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithTop = 1;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorBottom = Color.DarkGray;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorLeft = Color.Transparent;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorRight = Color.Transparent;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorTop = Color.DarkGray;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithBottom = 1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithLeft = 1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithRight = 1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithTop = 1;
            codexPanelWithBorders1.Dock = DockStyle.Top;
            codexPanelWithBorders1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            codexPanelWithBorders1.HasInnerBorder = false;
            codexPanelWithBorders1.Location = new System.Drawing.Point(0, 45);
            codexPanelWithBorders1.Margin = new Padding(0);
            codexPanelWithBorders1.Name = "codexPanelWithBorders1";
            codexPanelWithBorders1.Size = new System.Drawing.Size(532, 16);
            codexPanelWithBorders1.TabIndex = 52;
            // 
            // SubUpdate
            // 
            SubUpdate.AutoSize = true;
            SubUpdate.BackColor = System.Drawing.Color.Transparent;
            SubUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            SubUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            SubUpdate.Location = new System.Drawing.Point(270, 73);
            SubUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            SubUpdate.Name = "SubUpdate";
            SubUpdate.Size = new System.Drawing.Size(65, 15);
            SubUpdate.TabIndex = 17;
            SubUpdate.Text = "SubUpdate";
            // 
            // labelUpdate
            // 
            labelUpdate.AutoSize = true;
            labelUpdate.BackColor = System.Drawing.Color.Transparent;
            labelUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,0);
            labelUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 120, 215);
            labelUpdate.Location = new System.Drawing.Point(4, 27);
            labelUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            labelUpdate.Name = "labelUpdate";
            labelUpdate.Size = new System.Drawing.Size(183, 15);
            labelUpdate.TabIndex = 7;
            labelUpdate.Text = "მიმდინარე მდოგმარეობა ";
            // 
            // labelState
            // 
            labelState.AutoSize = true;
            labelState.BackColor = System.Drawing.Color.Transparent;
            labelState.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,0);
            labelState.ForeColor = System.Drawing.Color.FromArgb(0, 120, 215);
            labelState.Location = new System.Drawing.Point(4, 4);
            labelState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            labelState.Name = "labelState";
            labelState.Size = new System.Drawing.Size(154, 15);
            labelState.TabIndex = 8;
            labelState.Text = "ბაზაში მგომარეობით";
            // 
            // State
            // 
            State.AutoSize = true;
            State.BackColor = System.Drawing.Color.Transparent;
            State.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            State.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            State.Location = new System.Drawing.Point(270, 4);
            State.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            State.Name = "State";
            State.Size = new System.Drawing.Size(35, 15);
            State.TabIndex = 16;
            State.Text = "TariRi";
            // 
            // UpdateDate
            // 
            UpdateDate.AutoSize = true;
            UpdateDate.BackColor = System.Drawing.Color.Transparent;
            UpdateDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            UpdateDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            UpdateDate.Location = new System.Drawing.Point(270, 27);
            UpdateDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            UpdateDate.Name = "UpdateDate";
            UpdateDate.Size = new System.Drawing.Size(45, 15);
            UpdateDate.TabIndex = 18;
            UpdateDate.Text = "Update";
            // 
            // UpdateName
            // 
            UpdateName.AutoSize = true;
            UpdateName.BackColor = System.Drawing.Color.Transparent;
            UpdateName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            UpdateName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            UpdateName.Location = new System.Drawing.Point(270, 50);
            UpdateName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            UpdateName.Name = "UpdateName";
            UpdateName.Size = new System.Drawing.Size(45, 15);
            UpdateName.TabIndex = 15;
            UpdateName.Text = "Update";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(SubUpdate, 1, 3);
            tableLayoutPanel1.Controls.Add(labelState, 0, 0);
            tableLayoutPanel1.Controls.Add(UpdateName, 1, 2);
            tableLayoutPanel1.Controls.Add(UpdateDate, 1, 1);
            tableLayoutPanel1.Controls.Add(State, 1, 0);
            tableLayoutPanel1.Controls.Add(labelUpdate, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 61);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(532, 92);
            tableLayoutPanel1.TabIndex = 53;
            // 
            // codexPanelWithBorders2
            // 
            codexPanelWithBorders2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorBottom = Color.White;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorLeft = Color.White;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorRight = Color.White;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorTop = Color.White;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithBottom = 1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithLeft = 1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithRight = 1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithTop = 1;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorBottom = Color.White;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorLeft = Color.White;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorRight = Color.White;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorTop = Color.White;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleBottom = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleLeft = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleRight = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleTop = ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithBottom = 1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithLeft = 1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithRight = 1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithTop = 1;
            codexPanelWithBorders2.Dock = DockStyle.Top;
            codexPanelWithBorders2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            codexPanelWithBorders2.HasInnerBorder = false;
            codexPanelWithBorders2.Location = new System.Drawing.Point(0, 153);
            codexPanelWithBorders2.Margin = new Padding(0);
            codexPanelWithBorders2.Name = "codexPanelWithBorders2";
            codexPanelWithBorders2.Size = new System.Drawing.Size(532, 16);
            codexPanelWithBorders2.TabIndex = 54;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(label2, 0, 1);
            tableLayoutPanel2.Controls.Add(label_Create, 1, 0);
            tableLayoutPanel2.Controls.Add(label_Modfied, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 169);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(532, 46);
            tableLayoutPanel2.TabIndex = 55;
            tableLayoutPanel2.Paint += tableLayoutPanel2_Paint;
            // 
            // DocumentInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(532, 280);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(codexPanelWithBorders2);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(codexPanelWithBorders1);
            Controls.Add(CloseButton);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DocumentInfo";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "დოკუმენტის შესახებ";
            Load += DocumentInfo_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
