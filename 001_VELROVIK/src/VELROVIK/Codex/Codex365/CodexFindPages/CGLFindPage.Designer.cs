using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    partial class CGLFindPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent(){
            components=new System.ComponentModel.Container();
            CGL_Top_Panel=new Panel();
            ValidationPanel=new TableLayoutPanel();
            ValidationLabel3=new Label();
            ValidationIcon1=new Label();
            ValidationLabelDay=new Label();
            ValidationLabel2=new Label();
            ValidationLabel1=new Label();
            ValidationLink=new LinkLabel();
            label2=new Label();
            WarningPanel=new TableLayoutPanel();
            WarningLabel1=new Label();
            WarningLabel2=new Label();
            WarningLabel3=new Label();
            WarningIconLabel=new Label();
            tableLayoutPanel14=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label1=new Label();
            CGL_info_Label2=new Label();
            CGL_info_Label1=new Label();
            label3=new Label();
            label4=new Label();
            label5=new Label();
            CGL_info_Date=new Label();
            CGL_Info_State=new Label();
            CGL_Search_Panel=new Panel();
            ResetParameters=new TableLayoutPanel();
            DefaultParametersLabel=new LinkLabel();
            CGL_ID_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            NumberMenu=new ContextMenuStrip(components);
            panel3=new Panel();
            codexPanelWithBorders2=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            tableLayoutPanel7=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGL_SortComboDropDown2=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            label6=new Label();
            CGL_SortComboDropDown1=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            panel2=new Panel();
            codexPanelWithBorders1=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            tableLayoutPanel8=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGL_Subject_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            AuthorAndTypePannel=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGL_Type_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            CGL_Autor_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            FirstSearchGroup=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGL_Filer_DropDown=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            CGL_Date_EditBox2=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            CodexDateRange=new ContextMenuStrip(components);
            MenuLastMonth=new ToolStripMenuItem();
            MenuLastTwoMonth=new ToolStripMenuItem();
            MenuLastYear=new ToolStripMenuItem();
            MenuLastTwoYear=new ToolStripMenuItem();
            MenuFrom1995=new ToolStripMenuItem();
            toolStripSeparator1=new ToolStripSeparator();
            MenuEqualDate=new ToolStripMenuItem();
            toolStripSeparator2=new ToolStripSeparator();
            MenuEqualFullDate=new ToolStripMenuItem();
            toolStripMenuItem1=new ToolStripMenuItem();
            CGL_Number_Label=new Label();
            CGL_Date_Label=new Label();
            SearchIcom=new Label();
            CGL_Number_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            CGL_Date_EditBox1=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            panel1=new Panel();
            tableLayoutPanel5=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGL_Search_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            CodexSearchMenu=new ContextMenuStrip(components);
            copyToolStripMenuItem=new ToolStripMenuItem();
            pasteToolStripMenuItem=new ToolStripMenuItem();
            toolStripSeparator3=new ToolStripSeparator();
            clearToolStripMenuItem=new ToolStripMenuItem();
            toolStripSeparator4=new ToolStripSeparator();
            menuItem1=new ToolStripMenuItem();
            MenuWindowsKeyboard=new ToolStripMenuItem();
            GeorgianKeyboardEng=new ToolStripMenuItem();
            GeorgianKeyboardRus=new ToolStripMenuItem();
            EnglishKeyboard=new ToolStripMenuItem();
            CGL_Search_Button=new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            FormContext=new ContextMenuStrip(components);
            MenuDefaultParameters=new ToolStripMenuItem();
            Line_Panel=new Panel();
            CodexTableLayutPanel5=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            BuldLabel=new Label();
            CopyrightLabel=new Label();
            CGL_Image_Panel=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CGLLogoImage=new PictureBox();
            Codex_ServerInfo=new Label();
            CodexLink=new LinkLabel();
            CGL_Top_Panel.SuspendLayout();
            ValidationPanel.SuspendLayout();
            WarningPanel.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            CGL_Search_Panel.SuspendLayout();
            ResetParameters.SuspendLayout();
            codexPanelWithBorders2.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            codexPanelWithBorders1.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            AuthorAndTypePannel.SuspendLayout();
            FirstSearchGroup.SuspendLayout();
            CodexDateRange.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            CodexSearchMenu.SuspendLayout();
            FormContext.SuspendLayout();
            CodexTableLayutPanel5.SuspendLayout();
            CGL_Image_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CGLLogoImage).BeginInit();
            SuspendLayout();
            // 
            // CGL_Top_Panel
            // 
            CGL_Top_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Top_Panel.BackColor=Color.FromArgb(243, 242, 241);
            CGL_Top_Panel.Controls.Add(ValidationPanel);
            CGL_Top_Panel.Controls.Add(WarningPanel);
            CGL_Top_Panel.Controls.Add(tableLayoutPanel14);
            CGL_Top_Panel.Dock=DockStyle.Top;
            CGL_Top_Panel.Font=new Font("Microsoft Sans Serif", 8.25F);
            CGL_Top_Panel.Location=new Point(0, 0);
            CGL_Top_Panel.Margin=new Padding(1, 2, 1, 2);
            CGL_Top_Panel.Name="CGL_Top_Panel";
            CGL_Top_Panel.Size=new Size(986, 69);
            CGL_Top_Panel.TabIndex=60;
            CGL_Top_Panel.Paint+=CGL_Top_Panel_Paint;
            // 
            // ValidationPanel
            // 
            ValidationPanel.AutoSize=true;
            ValidationPanel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ValidationPanel.BackColor=Color.FromArgb(253, 183, 43);
            ValidationPanel.ColumnCount=3;
            ValidationPanel.ColumnStyles.Add(new ColumnStyle());
            ValidationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ValidationPanel.ColumnStyles.Add(new ColumnStyle());
            ValidationPanel.Controls.Add(ValidationLabel3,0,2);
            ValidationPanel.Controls.Add(ValidationIcon1,0,0);
            ValidationPanel.Controls.Add(ValidationLabelDay,0,1);
            ValidationPanel.Controls.Add(ValidationLabel2,1,1);
            ValidationPanel.Controls.Add(ValidationLabel1,1,0);
            ValidationPanel.Controls.Add(ValidationLink,2,2);
            ValidationPanel.Controls.Add(label2,2,0);
            ValidationPanel.Dock=DockStyle.Right;
            ValidationPanel.Location=new Point(592, 0);
            ValidationPanel.Name="ValidationPanel";
            ValidationPanel.RowCount=3;
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            ValidationPanel.Size=new Size(286, 69);
            ValidationPanel.TabIndex=61;
            // 
            // ValidationLabel3
            // 
            ValidationLabel3.Anchor=AnchorStyles.Left;
            ValidationLabel3.AutoSize=true;
            ValidationPanel.SetColumnSpan(ValidationLabel3, 2);
            ValidationLabel3.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLabel3.ForeColor=Color.Black;
            ValidationLabel3.Location=new Point(8, 50);
            ValidationLabel3.Margin=new Padding(8, 0, 8, 0);
            ValidationLabel3.Name="ValidationLabel3";
            ValidationLabel3.Size=new Size(188, 15);
            ValidationLabel3.TabIndex=59;
            ValidationLabel3.Text="თქვენი ლიცენზის ვალიდაცია";
            ValidationLabel3.TextAlign=ContentAlignment.MiddleLeft;
            // 
            // ValidationIcon1
            // 
            ValidationIcon1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ValidationIcon1.AutoSize=true;
            ValidationIcon1.Font=new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationIcon1.ForeColor=Color.Black;
            ValidationIcon1.Location=new Point(3, 5);
            ValidationIcon1.Margin=new Padding(3, 4, 3, 0);
            ValidationIcon1.Name="ValidationIcon1";
            ValidationIcon1.Size=new Size(37, 16);
            ValidationIcon1.TabIndex=95;
            ValidationIcon1.Text="\uE814";
            ValidationIcon1.TextAlign=ContentAlignment.MiddleCenter;
            // 
            // ValidationLabelDay
            // 
            ValidationLabelDay.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ValidationLabelDay.AutoSize=true;
            ValidationLabelDay.Font=new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point,0);
            ValidationLabelDay.ForeColor=Color.Black;
            ValidationLabelDay.Location=new Point(14, 26);
            ValidationLabelDay.Margin=new Padding(14, 0, 14, 0);
            ValidationLabelDay.Name="ValidationLabelDay";
            ValidationLabelDay.Size=new Size(15, 17);
            ValidationLabelDay.TabIndex=97;
            ValidationLabelDay.Text="0";
            ValidationLabelDay.TextAlign=ContentAlignment.TopCenter;
            // 
            // ValidationLabel2
            // 
            ValidationLabel2.Anchor=AnchorStyles.Left;
            ValidationLabel2.AutoSize=true;
            ValidationPanel.SetColumnSpan(ValidationLabel2, 2);
            ValidationLabel2.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLabel2.ForeColor=Color.Black;
            ValidationLabel2.Location=new Point(43, 27);
            ValidationLabel2.Margin=new Padding(0, 0, 8, 0);
            ValidationLabel2.Name="ValidationLabel2";
            ValidationLabel2.Size=new Size(231, 15);
            ValidationLabel2.TabIndex=60;
            ValidationLabel2.Text="დღის განმალობაში განახორციელეთ";
            ValidationLabel2.TextAlign=ContentAlignment.MiddleLeft;
            // 
            // ValidationLabel1
            // 
            ValidationLabel1.Anchor=AnchorStyles.Left;
            ValidationLabel1.AutoSize=true;
            ValidationLabel1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLabel1.ForeColor=Color.Black;
            ValidationLabel1.Location=new Point(47, 4);
            ValidationLabel1.Margin=new Padding(4, 0, 14, 0);
            ValidationLabel1.Name="ValidationLabel1";
            ValidationLabel1.Size=new Size(86, 15);
            ValidationLabel1.TabIndex=96;
            ValidationLabel1.Text="ყურადღება !!";
            ValidationLabel1.TextAlign=ContentAlignment.TopCenter;
            // 
            // ValidationLink
            // 
            ValidationLink.ActiveLinkColor=Color.FromArgb(51, 121, 217);
            ValidationLink.Anchor=AnchorStyles.Left;
            ValidationLink.AutoSize=true;
            ValidationLink.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLink.LinkBehavior=LinkBehavior.AlwaysUnderline;
            ValidationLink.LinkColor=Color.FromArgb(26, 70, 126);
            ValidationLink.Location=new Point(207, 50);
            ValidationLink.Name="ValidationLink";
            ValidationLink.Size=new Size(76, 15);
            ValidationLink.TabIndex=98;
            ValidationLink.TabStop=true;
            ValidationLink.Text="ვალიდაცია";
            ValidationLink.VisitedLinkColor=Color.FromArgb(26, 70, 126);
            ValidationLink.LinkClicked+=ValidationLink_LinkClicked;
            // 
            // label2
            // 
            label2.Anchor=AnchorStyles.Right;
            label2.AutoSize=true;
            label2.BackColor=Color.FromArgb(192, 0, 0);
            label2.Font=new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point,0);
            label2.ForeColor=Color.White;
            label2.Location=new Point(259, 1);
            label2.Margin=new Padding(0);
            label2.Name="label2";
            label2.Padding=new Padding(2);
            label2.Size=new Size(27, 20);
            label2.TabIndex=99;
            label2.Text="\uE783";
            label2.TextAlign=ContentAlignment.MiddleCenter;
            label2.Click+=label2_Click;
            // 
            // WarningPanel
            // 
            WarningPanel.AutoSize=true;
            WarningPanel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            WarningPanel.BackColor=Color.FromArgb(203, 202, 201);
            WarningPanel.ColumnCount=2;
            WarningPanel.ColumnStyles.Add(new ColumnStyle());
            WarningPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            WarningPanel.Controls.Add(WarningLabel1,1,0);
            WarningPanel.Controls.Add(WarningLabel2,1,1);
            WarningPanel.Controls.Add(WarningLabel3,1,2);
            WarningPanel.Controls.Add(WarningIconLabel,0,1);
            WarningPanel.Dock=DockStyle.Right;
            WarningPanel.Location=new Point(878, 0);
            WarningPanel.Name="WarningPanel";
            WarningPanel.RowCount=3;
            WarningPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            WarningPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            WarningPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            WarningPanel.Size=new Size(108, 69);
            WarningPanel.TabIndex=60;
            // 
            // WarningLabel1
            // 
            WarningLabel1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            WarningLabel1.AutoSize=true;
            WarningLabel1.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningLabel1.ForeColor=Color.Black;
            WarningLabel1.Location=new Point(42, 5);
            WarningLabel1.Margin=new Padding(14, 0, 14, 0);
            WarningLabel1.Name="WarningLabel1";
            WarningLabel1.Size=new Size(52, 13);
            WarningLabel1.TabIndex=96;
            WarningLabel1.Text="Warning";
            WarningLabel1.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningLabel2
            // 
            WarningLabel2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            WarningLabel2.AutoSize=true;
            WarningLabel2.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningLabel2.ForeColor=Color.Black;
            WarningLabel2.Location=new Point(42, 28);
            WarningLabel2.Margin=new Padding(14, 0, 14, 0);
            WarningLabel2.Name="WarningLabel2";
            WarningLabel2.Size=new Size(52, 13);
            WarningLabel2.TabIndex=59;
            WarningLabel2.Text="Warning";
            WarningLabel2.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningLabel3
            // 
            WarningLabel3.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            WarningLabel3.AutoSize=true;
            WarningLabel3.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningLabel3.ForeColor=Color.Black;
            WarningLabel3.Location=new Point(42, 51);
            WarningLabel3.Margin=new Padding(14, 0, 14, 0);
            WarningLabel3.Name="WarningLabel3";
            WarningLabel3.Size=new Size(52, 13);
            WarningLabel3.TabIndex=60;
            WarningLabel3.Text="Warning";
            WarningLabel3.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningIconLabel
            // 
            WarningIconLabel.AutoSize=true;
            WarningIconLabel.Font=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningIconLabel.ForeColor=Color.Black;
            WarningIconLabel.Location=new Point(3, 27);
            WarningIconLabel.Margin=new Padding(3, 4, 3, 0);
            WarningIconLabel.Name="WarningIconLabel";
            WarningIconLabel.Size=new Size(22, 15);
            WarningIconLabel.TabIndex=95;
            WarningIconLabel.Text="\uE814";
            // 
            // tableLayoutPanel14
            // 
            tableLayoutPanel14.AutoSize=true;
            tableLayoutPanel14.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel14.ColumnCount=4;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel14.Controls.Add(label1,0,1);
            tableLayoutPanel14.Controls.Add(CGL_info_Label2,0,1);
            tableLayoutPanel14.Controls.Add(CGL_info_Label1,1,0);
            tableLayoutPanel14.Controls.Add(label3,2,0);
            tableLayoutPanel14.Controls.Add(label4,0,0);
            tableLayoutPanel14.Controls.Add(label5,0,1);
            tableLayoutPanel14.Controls.Add(CGL_info_Date,3,0);
            tableLayoutPanel14.Controls.Add(CGL_Info_State,3,1);
            tableLayoutPanel14.Dock=DockStyle.Left;
            tableLayoutPanel14.Location=new Point(0, 0);
            tableLayoutPanel14.Name="tableLayoutPanel14";
            tableLayoutPanel14.RowCount=2;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.Size=new Size(267, 69);
            tableLayoutPanel14.TabIndex=57;
            // 
            // label1
            // 
            label1.Anchor=AnchorStyles.Left;
            label1.AutoSize=true;
            label1.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label1.ForeColor=Color.Black;
            label1.Location=new Point(147, 42);
            label1.Margin=new Padding(9, 2, 1, 0);
            label1.Name="label1";
            label1.Size=new Size(27, 20);
            label1.TabIndex=7;
            label1.Text="\uE163";
            // 
            // CGL_info_Label2
            // 
            CGL_info_Label2.Anchor=AnchorStyles.Left;
            CGL_info_Label2.AutoSize=true;
            CGL_info_Label2.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_info_Label2.ForeColor=Color.Black;
            CGL_info_Label2.Location=new Point(40, 46);
            CGL_info_Label2.Margin=new Padding(3, 4, 3, 0);
            CGL_info_Label2.Name="CGL_info_Label2";
            CGL_info_Label2.Size=new Size(94, 15);
            CGL_info_Label2.TabIndex=6;
            CGL_info_Label2.Text="CGL_info_Label2";
            // 
            // CGL_info_Label1
            // 
            CGL_info_Label1.Anchor=AnchorStyles.Left;
            CGL_info_Label1.AutoSize=true;
            CGL_info_Label1.Font=new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point,0);
            CGL_info_Label1.ForeColor=Color.Black;
            CGL_info_Label1.Location=new Point(40, 11);
            CGL_info_Label1.Margin=new Padding(3, 4, 3, 0);
            CGL_info_Label1.Name="CGL_info_Label1";
            CGL_info_Label1.Size=new Size(95, 15);
            CGL_info_Label1.TabIndex=0;
            CGL_info_Label1.Text="CgL_info_Label1";
            // 
            // label3
            // 
            label3.Anchor=AnchorStyles.Left;
            label3.AutoSize=true;
            label3.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label3.ForeColor=Color.Black;
            label3.Location=new Point(147, 8);
            label3.Margin=new Padding(9, 2, 1, 0);
            label3.Name="label3";
            label3.Size=new Size(27, 20);
            label3.TabIndex=2;
            label3.Text="\uE163";
            // 
            // label4
            // 
            label4.Anchor=AnchorStyles.Left;
            label4.AutoSize=true;
            label4.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label4.ForeColor=Color.Black;
            label4.Location=new Point(9, 8);
            label4.Margin=new Padding(9, 2, 1, 0);
            label4.Name="label4";
            label4.Size=new Size(27, 20);
            label4.TabIndex=3;
            label4.Text="\uE2C0";
            // 
            // label5
            // 
            label5.Anchor=AnchorStyles.Left;
            label5.AutoSize=true;
            label5.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label5.ForeColor=Color.Black;
            label5.Location=new Point(9, 42);
            label5.Margin=new Padding(9, 2, 1, 0);
            label5.Name="label5";
            label5.Size=new Size(27, 20);
            label5.TabIndex=4;
            label5.Text="\uE2AD";
            // 
            // CGL_info_Date
            // 
            CGL_info_Date.Anchor=AnchorStyles.Left;
            CGL_info_Date.AutoSize=true;
            CGL_info_Date.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_info_Date.ForeColor=Color.Black;
            CGL_info_Date.Location=new Point(178, 11);
            CGL_info_Date.Margin=new Padding(3, 4, 3, 0);
            CGL_info_Date.Name="CGL_info_Date";
            CGL_info_Date.Size=new Size(84, 15);
            CGL_info_Date.TabIndex=5;
            CGL_info_Date.Text="CGL_info_Date";
            // 
            // CGL_Info_State
            // 
            CGL_Info_State.Anchor=AnchorStyles.Left;
            CGL_Info_State.AutoSize=true;
            CGL_Info_State.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Info_State.ForeColor=Color.Black;
            CGL_Info_State.Location=new Point(178, 46);
            CGL_Info_State.Margin=new Padding(3, 4, 3, 0);
            CGL_Info_State.Name="CGL_Info_State";
            CGL_Info_State.Size=new Size(86, 15);
            CGL_Info_State.TabIndex=1;
            CGL_Info_State.Text="CGL_Info_State";
            // 
            // CGL_Search_Panel
            // 
            CGL_Search_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Search_Panel.BackColor=Color.Transparent;
            CGL_Search_Panel.Controls.Add(ResetParameters);
            CGL_Search_Panel.Controls.Add(CGL_ID_Edit);
            CGL_Search_Panel.Controls.Add(panel3);
            CGL_Search_Panel.Controls.Add(codexPanelWithBorders2);
            CGL_Search_Panel.Controls.Add(panel2);
            CGL_Search_Panel.Controls.Add(codexPanelWithBorders1);
            CGL_Search_Panel.Controls.Add(panel1);
            CGL_Search_Panel.Controls.Add(tableLayoutPanel5);
            CGL_Search_Panel.Location=new Point(82, 228);
            CGL_Search_Panel.Name="CGL_Search_Panel";
            CGL_Search_Panel.Size=new Size(777, 341);
            CGL_Search_Panel.TabIndex=62;
            // 
            // ResetParameters
            // 
            ResetParameters.AutoSize=true;
            ResetParameters.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ResetParameters.ColumnCount=1;
            ResetParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            ResetParameters.Controls.Add(DefaultParametersLabel,0,0);
            ResetParameters.Dock=DockStyle.Top;
            ResetParameters.Location=new Point(0, 291);
            ResetParameters.Name="ResetParameters";
            ResetParameters.RowCount=1;
            ResetParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            ResetParameters.Size=new Size(777, 27);
            ResetParameters.TabIndex=102;
            // 
            // DefaultParametersLabel
            // 
            DefaultParametersLabel.ActiveLinkColor=Color.FromArgb(64, 64, 64);
            DefaultParametersLabel.Anchor=AnchorStyles.Top|AnchorStyles.Right;
            DefaultParametersLabel.AutoSize=true;
            DefaultParametersLabel.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            DefaultParametersLabel.LinkColor=Color.Gray;
            DefaultParametersLabel.Location=new Point(582, 7);
            DefaultParametersLabel.Margin=new Padding(14, 7, 0, 7);
            DefaultParametersLabel.Name="DefaultParametersLabel";
            DefaultParametersLabel.Size=new Size(195, 13);
            DefaultParametersLabel.TabIndex=93;
            DefaultParametersLabel.TabStop=true;
            DefaultParametersLabel.Text="საწყისი პარამეტრების დაბრუნება";
            DefaultParametersLabel.VisitedLinkColor=Color.Gray;
            DefaultParametersLabel.LinkClicked+=DefaultParametersLabel_LinkClicked;
            // 
            // CGL_ID_Edit
            // 
            CGL_ID_Edit.AddressBarContextMenu=NumberMenu;
            CGL_ID_Edit.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_ID_Edit.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_ID_Edit.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_ID_Edit.CodexTextBoxLeftButton1.Enabled=false;
            CGL_ID_Edit.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_ID_Edit.CodexTextBoxLeftButton1.Image=null;
            CGL_ID_Edit.CodexTextBoxLeftButton1.Text="Document ID:";
            CGL_ID_Edit.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_ID_Edit.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(102, 102, 102);
            CGL_ID_Edit.CodexTextBoxRightButton1.BackgroundColorHover=Color.FromArgb(102, 102, 102);
            CGL_ID_Edit.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_ID_Edit.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_ID_Edit.CodexTextBoxRightButton1.Image=null;
            CGL_ID_Edit.CodexTextBoxRightButton1.Text="ID-ით ძებნა";
            CGL_ID_Edit.CodexTextBoxRightButton1.TextColor=Color.White;
            CGL_ID_Edit.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_ID_Edit.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_ID_Edit.CodexTextBoxRightButton2.Enabled=false;
            CGL_ID_Edit.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_ID_Edit.CodexTextBoxRightButton2.Image=null;
            CGL_ID_Edit.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_ID_Edit.CodexTextBoxRightButton2.Visible=false;
            CGL_ID_Edit.ContextMenuStrip=NumberMenu;
            CGL_ID_Edit.Dock=DockStyle.Top;
            CGL_ID_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_ID_Edit.Location=new Point(0, 260);
            CGL_ID_Edit.Margin=new Padding(16, 10, 10, 10);
            CGL_ID_Edit.MinimumSize=new Size(50, 31);
            CGL_ID_Edit.Multiline=false;
            CGL_ID_Edit.Name="CGL_ID_Edit";
            CGL_ID_Edit.NullText="ID ით ძებნა";
            CGL_ID_Edit.PasswordChar='\0';
            CGL_ID_Edit.Size=new Size(777, 31);
            CGL_ID_Edit.TabIndex=99;
            CGL_ID_Edit.TextBoxHeight=16;
            CGL_ID_Edit.AdressBarButtonClicked+=CGL_ID_Edit_AdressBarButtonClicked;
            CGL_ID_Edit.CodexWinUITextBoxKeyPress+=CGL_ID_Edit_CodexWinUITextBoxKeyPress;
            // 
            // NumberMenu
            // 
            NumberMenu.ImageScalingSize=new Size(32, 32);
            NumberMenu.Name="NumberMenu";
            NumberMenu.Size=new Size(61, 4);
            // 
            // panel3
            // 
            panel3.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            panel3.Dock=DockStyle.Top;
            panel3.Location=new Point(0, 255);
            panel3.Name="panel3";
            panel3.Size=new Size(777, 5);
            panel3.TabIndex=101;
            // 
            // codexPanelWithBorders2
            // 
            codexPanelWithBorders2.AutoSize=true;
            codexPanelWithBorders2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderColorTop=Color.Transparent;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleBottom=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleLeft=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleRight=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderStyleTop=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithBottom=1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithLeft=1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithRight=1;
            codexPanelWithBorders2.BorderInnerVisualStyle.BorderWithTop=1;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorBottom=Color.Lime;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorLeft=Color.Lime;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorRight=Color.Lime;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorTop=Color.Lime;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleBottom=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleLeft=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleRight=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderStyleTop=ButtonBorderStyle.Solid;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithBottom=1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithLeft=1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithRight=1;
            codexPanelWithBorders2.BorderVisualStyle.BorderWithTop=1;
            codexPanelWithBorders2.Controls.Add(tableLayoutPanel7);
            codexPanelWithBorders2.Dock=DockStyle.Top;
            codexPanelWithBorders2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            codexPanelWithBorders2.HasInnerBorder=false;
            codexPanelWithBorders2.Location=new Point(0, 217);
            codexPanelWithBorders2.Name="codexPanelWithBorders2";
            codexPanelWithBorders2.Size=new Size(777, 38);
            codexPanelWithBorders2.TabIndex=98;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel7.BackColor=Color.FromArgb(253, 252, 251);
            tableLayoutPanel7.ColumnCount=3;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel7.Controls.Add(CGL_SortComboDropDown2,2,0);
            tableLayoutPanel7.Controls.Add(label6,0,0);
            tableLayoutPanel7.Controls.Add(CGL_SortComboDropDown1,1,0);
            tableLayoutPanel7.Dock=DockStyle.Top;
            tableLayoutPanel7.Location=new Point(0, 0);
            tableLayoutPanel7.Name="tableLayoutPanel7";
            tableLayoutPanel7.RowCount=2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel7.Size=new Size(777, 38);
            tableLayoutPanel7.TabIndex=80;
            // 
            // CGL_SortComboDropDown2
            // 
            CGL_SortComboDropDown2.AddressBarContextMenu=null;
            CGL_SortComboDropDown2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_SortComboDropDown2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_SortComboDropDown2.BackColor=Color.White;
            CGL_SortComboDropDown2.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_SortComboDropDown2.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_SortComboDropDown2.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_SortComboDropDown2.CodexTextBoxRightButton1.Image=null;
            CGL_SortComboDropDown2.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_SortComboDropDown2.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            CGL_SortComboDropDown2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_SortComboDropDown2.Items.Add("---");
            CGL_SortComboDropDown2.Items.Add("შემდეგ თარიღით (კლებადობით)");
            CGL_SortComboDropDown2.Items.Add("შემდეგ თარიღით (ზრდადობით)");
            CGL_SortComboDropDown2.Items.Add("შემდეგ მიმღები ორგანოს მიხედვით ");
            CGL_SortComboDropDown2.Items.Add("შემდეგ დოკუმენტის სახის მიხედვით");
            CGL_SortComboDropDown2.Items.Add("შემდეგ ნომრის მიხედვით");
            CGL_SortComboDropDown2.Items.Add("შემდეგ სტატუსის მიხედვით");
            CGL_SortComboDropDown2.Location=new Point(496, 6);
            CGL_SortComboDropDown2.Margin=new Padding(9, 5, 14, 5);
            CGL_SortComboDropDown2.MinimumSize=new Size(100, 28);
            CGL_SortComboDropDown2.Name="CGL_SortComboDropDown2";
            CGL_SortComboDropDown2.NullText="";
            CGL_SortComboDropDown2.PopupMaxHeight=0;
            CGL_SortComboDropDown2.Readonly=true;
            CGL_SortComboDropDown2.Size=new Size(267, 28);
            CGL_SortComboDropDown2.TabIndex=9;
            // 
            // label6
            // 
            label6.AutoSize=true;
            label6.Font=new Font("Segoe UI Symbol", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            label6.ForeColor=Color.FromArgb(204, 204, 204);
            label6.Location=new Point(0, 0);
            label6.Margin=new Padding(0);
            label6.Name="label6";
            label6.Size=new Size(53, 40);
            label6.TabIndex=92;
            label6.Text="\uE174";
            // 
            // CGL_SortComboDropDown1
            // 
            CGL_SortComboDropDown1.AddressBarContextMenu=null;
            CGL_SortComboDropDown1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_SortComboDropDown1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_SortComboDropDown1.BackColor=Color.White;
            CGL_SortComboDropDown1.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_SortComboDropDown1.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_SortComboDropDown1.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_SortComboDropDown1.CodexTextBoxRightButton1.Image=null;
            CGL_SortComboDropDown1.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_SortComboDropDown1.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            CGL_SortComboDropDown1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე თარიღით (კლებადობით)");
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე თარიღით (ზრდადობით)");
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე მიმღები ორგანოს მიხედვით");
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე დოკუმენტის სახის მიხედვით");
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე ნომრის მიხედვით");
            CGL_SortComboDropDown1.Items.Add("შედეგები დაალაგე სტატუსის მიხედვით");
            CGL_SortComboDropDown1.Location=new Point(62, 6);
            CGL_SortComboDropDown1.Margin=new Padding(9, 5, 14, 5);
            CGL_SortComboDropDown1.MinimumSize=new Size(100, 28);
            CGL_SortComboDropDown1.Name="CGL_SortComboDropDown1";
            CGL_SortComboDropDown1.NullText="";
            CGL_SortComboDropDown1.PopupMaxHeight=0;
            CGL_SortComboDropDown1.Readonly=true;
            CGL_SortComboDropDown1.Size=new Size(411, 28);
            CGL_SortComboDropDown1.TabIndex=8;
            // 
            // panel2
            // 
            panel2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            panel2.Dock=DockStyle.Top;
            panel2.Location=new Point(0, 212);
            panel2.Name="panel2";
            panel2.Size=new Size(777, 5);
            panel2.TabIndex=97;
            // 
            // codexPanelWithBorders1
            // 
            codexPanelWithBorders1.AutoSize=true;
            codexPanelWithBorders1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleBottom=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleLeft=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleRight=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderStyleTop=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithBottom=1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithLeft=1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithRight=1;
            codexPanelWithBorders1.BorderInnerVisualStyle.BorderWithTop=1;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleBottom=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleLeft=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleRight=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderStyleTop=ButtonBorderStyle.Solid;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithBottom=1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithLeft=1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithRight=1;
            codexPanelWithBorders1.BorderVisualStyle.BorderWithTop=1;
            codexPanelWithBorders1.Controls.Add(tableLayoutPanel8);
            codexPanelWithBorders1.Controls.Add(AuthorAndTypePannel);
            codexPanelWithBorders1.Controls.Add(FirstSearchGroup);
            codexPanelWithBorders1.Dock=DockStyle.Top;
            codexPanelWithBorders1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            codexPanelWithBorders1.HasInnerBorder=false;
            codexPanelWithBorders1.Location=new Point(0, 42);
            codexPanelWithBorders1.Margin=new Padding(0);
            codexPanelWithBorders1.Name="codexPanelWithBorders1";
            codexPanelWithBorders1.Size=new Size(777, 170);
            codexPanelWithBorders1.TabIndex=93;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.AutoSize=true;
            tableLayoutPanel8.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel8.ColumnCount=2;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.Controls.Add(CGL_Subject_EditBox,0,0);
            tableLayoutPanel8.Dock=DockStyle.Top;
            tableLayoutPanel8.Location=new Point(0, 124);
            tableLayoutPanel8.Name="tableLayoutPanel8";
            tableLayoutPanel8.RowCount=1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle());
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel8.Size=new Size(777, 46);
            tableLayoutPanel8.TabIndex=84;
            // 
            // CGL_Subject_EditBox
            // 
            CGL_Subject_EditBox.AddressBarContextMenu=NumberMenu;
            CGL_Subject_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Subject_EditBox.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.Image=null;
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Subject_EditBox.CodexTextBoxLeftButton1.Visible=false;
            CGL_Subject_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Subject_EditBox.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Subject_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Subject_EditBox.CodexTextBoxRightButton1.Image=null;
            CGL_Subject_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            CGL_Subject_EditBox.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Subject_EditBox.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Subject_EditBox.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Subject_EditBox.CodexTextBoxRightButton2.Enabled=false;
            CGL_Subject_EditBox.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Subject_EditBox.CodexTextBoxRightButton2.Image=null;
            CGL_Subject_EditBox.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Subject_EditBox.CodexTextBoxRightButton2.Visible=false;
            CGL_Subject_EditBox.ContextMenuStrip=NumberMenu;
            CGL_Subject_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Subject_EditBox.Location=new Point(14, 9);
            CGL_Subject_EditBox.Margin=new Padding(14, 9, 9, 9);
            CGL_Subject_EditBox.MinimumSize=new Size(50, 28);
            CGL_Subject_EditBox.Multiline=false;
            CGL_Subject_EditBox.Name="CGL_Subject_EditBox";
            CGL_Subject_EditBox.NullText="თემატიკა";
            CGL_Subject_EditBox.PasswordChar='\0';
            CGL_Subject_EditBox.Readonly=true;
            CGL_Subject_EditBox.Size=new Size(365, 28);
            CGL_Subject_EditBox.TabIndex=7;
            CGL_Subject_EditBox.TextBoxHeight=16;
            CGL_Subject_EditBox.AdressBarButtonClicked+=CGL_Subject_EditBox_AdressBarButtonClicked;
            CGL_Subject_EditBox.CodexWinUITextBoxKeyUp+=CGL_Subject_EditBox_CodexWinUITextBoxKeyUp;
            CGL_Subject_EditBox.CodexWinUITextBoxKeyPress+=CGL_Subject_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // AuthorAndTypePannel
            // 
            AuthorAndTypePannel.AutoSize=true;
            AuthorAndTypePannel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            AuthorAndTypePannel.ColumnCount=2;
            AuthorAndTypePannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            AuthorAndTypePannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            AuthorAndTypePannel.Controls.Add(CGL_Type_EditBox,0,0);
            AuthorAndTypePannel.Controls.Add(CGL_Autor_EditBox,0,0);
            AuthorAndTypePannel.Dock=DockStyle.Top;
            AuthorAndTypePannel.Location=new Point(0, 78);
            AuthorAndTypePannel.Name="AuthorAndTypePannel";
            AuthorAndTypePannel.RowCount=1;
            AuthorAndTypePannel.RowStyles.Add(new RowStyle());
            AuthorAndTypePannel.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            AuthorAndTypePannel.Size=new Size(777, 46);
            AuthorAndTypePannel.TabIndex=82;
            // 
            // CGL_Type_EditBox
            // 
            CGL_Type_EditBox.AddressBarContextMenu=NumberMenu;
            CGL_Type_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Type_EditBox.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Type_EditBox.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Type_EditBox.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Type_EditBox.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Type_EditBox.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Type_EditBox.CodexTextBoxLeftButton1.Image=null;
            CGL_Type_EditBox.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Type_EditBox.CodexTextBoxLeftButton1.Visible=false;
            CGL_Type_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Type_EditBox.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Type_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Type_EditBox.CodexTextBoxRightButton1.Image=null;
            CGL_Type_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            CGL_Type_EditBox.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Type_EditBox.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Type_EditBox.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Type_EditBox.CodexTextBoxRightButton2.Enabled=false;
            CGL_Type_EditBox.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Type_EditBox.CodexTextBoxRightButton2.Image=null;
            CGL_Type_EditBox.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Type_EditBox.CodexTextBoxRightButton2.Visible=false;
            CGL_Type_EditBox.ContextMenuStrip=NumberMenu;
            CGL_Type_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Type_EditBox.Location=new Point(402, 9);
            CGL_Type_EditBox.Margin=new Padding(14, 9, 9, 9);
            CGL_Type_EditBox.MinimumSize=new Size(50, 28);
            CGL_Type_EditBox.Multiline=false;
            CGL_Type_EditBox.Name="CGL_Type_EditBox";
            CGL_Type_EditBox.NullText="დოკუმენტის სახე";
            CGL_Type_EditBox.PasswordChar='\0';
            CGL_Type_EditBox.Readonly=true;
            CGL_Type_EditBox.Size=new Size(366, 28);
            CGL_Type_EditBox.TabIndex=6;
            CGL_Type_EditBox.TextBoxHeight=16;
            CGL_Type_EditBox.AdressBarButtonClicked+=CGL_Type_EditBox_AdressBarButtonClicked;
            CGL_Type_EditBox.CodexWinUITextBoxKeyUp+=CGL_Type_EditBox_CodexWinUITextBoxKeyUp;
            CGL_Type_EditBox.CodexWinUITextBoxKeyPress+=CGL_Type_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // CGL_Autor_EditBox
            // 
            CGL_Autor_EditBox.AddressBarContextMenu=NumberMenu;
            CGL_Autor_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Autor_EditBox.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.Image=null;
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Autor_EditBox.CodexTextBoxLeftButton1.Visible=false;
            CGL_Autor_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Autor_EditBox.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Autor_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Autor_EditBox.CodexTextBoxRightButton1.Image=null;
            CGL_Autor_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            CGL_Autor_EditBox.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Autor_EditBox.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Autor_EditBox.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Autor_EditBox.CodexTextBoxRightButton2.Enabled=false;
            CGL_Autor_EditBox.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Autor_EditBox.CodexTextBoxRightButton2.Image=null;
            CGL_Autor_EditBox.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Autor_EditBox.CodexTextBoxRightButton2.Visible=false;
            CGL_Autor_EditBox.ContextMenuStrip=NumberMenu;
            CGL_Autor_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Autor_EditBox.Location=new Point(12, 9);
            CGL_Autor_EditBox.Margin=new Padding(12, 8, 8, 8);
            CGL_Autor_EditBox.MinimumSize=new Size(50, 28);
            CGL_Autor_EditBox.Multiline=false;
            CGL_Autor_EditBox.Name="CGL_Autor_EditBox";
            CGL_Autor_EditBox.NullText="მიმღები ორგანო";
            CGL_Autor_EditBox.PasswordChar='\0';
            CGL_Autor_EditBox.Readonly=true;
            CGL_Autor_EditBox.Size=new Size(368, 28);
            CGL_Autor_EditBox.TabIndex=5;
            CGL_Autor_EditBox.TextBoxHeight=16;
            CGL_Autor_EditBox.AdressBarButtonClicked+=CGL_Autor_EditBox_AdressBarButtonClicked;
            CGL_Autor_EditBox.CodexWinUITextBoxKeyUp+=codexWinUIEditBox1_CodexWinUITextBoxKeyUp;
            CGL_Autor_EditBox.CodexWinUITextBoxKeyPress+=codexWinUIEditBox1_CodexWinUITextBoxKeyPress_1;
            // 
            // FirstSearchGroup
            // 
            FirstSearchGroup.AutoSize=true;
            FirstSearchGroup.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            FirstSearchGroup.BackColor=Color.Transparent;
            FirstSearchGroup.ColumnCount=5;
            FirstSearchGroup.ColumnStyles.Add(new ColumnStyle());
            FirstSearchGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            FirstSearchGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            FirstSearchGroup.ColumnStyles.Add(new ColumnStyle());
            FirstSearchGroup.ColumnStyles.Add(new ColumnStyle());
            FirstSearchGroup.Controls.Add(CGL_Filer_DropDown,2,1);
            FirstSearchGroup.Controls.Add(CGL_Date_EditBox2,2,2);
            FirstSearchGroup.Controls.Add(CGL_Number_Label,3,2);
            FirstSearchGroup.Controls.Add(CGL_Date_Label,1,1);
            FirstSearchGroup.Controls.Add(SearchIcom,0,1);
            FirstSearchGroup.Controls.Add(CGL_Number_Edit,4,2);
            FirstSearchGroup.Controls.Add(CGL_Date_EditBox1,1,2);
            FirstSearchGroup.Dock=DockStyle.Top;
            FirstSearchGroup.Location=new Point(0, 0);
            FirstSearchGroup.Name="FirstSearchGroup";
            FirstSearchGroup.RowCount=5;
            FirstSearchGroup.RowStyles.Add(new RowStyle());
            FirstSearchGroup.RowStyles.Add(new RowStyle());
            FirstSearchGroup.RowStyles.Add(new RowStyle());
            FirstSearchGroup.RowStyles.Add(new RowStyle());
            FirstSearchGroup.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            FirstSearchGroup.Size=new Size(777, 78);
            FirstSearchGroup.TabIndex=81;
            // 
            // CGL_Filer_DropDown
            // 
            CGL_Filer_DropDown.AddressBarContextMenu=null;
            CGL_Filer_DropDown.Anchor=AnchorStyles.Right;
            CGL_Filer_DropDown.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Filer_DropDown.BackColor=Color.White;
            CGL_Filer_DropDown.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Filer_DropDown.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Filer_DropDown.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Filer_DropDown.CodexTextBoxRightButton1.Image=null;
            CGL_Filer_DropDown.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            FirstSearchGroup.SetColumnSpan(CGL_Filer_DropDown, 3);
            CGL_Filer_DropDown.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            CGL_Filer_DropDown.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Filer_DropDown.Items.Add("კოდიფიცირებული და ორიგინალი");
            CGL_Filer_DropDown.Items.Add("მხოლოდ კოდიფიცირებულის");
            CGL_Filer_DropDown.Items.Add("მხოლოდ ორიგინალის");
            CGL_Filer_DropDown.Location=new Point(458, 4);
            CGL_Filer_DropDown.Margin=new Padding(8, 4, 12, 5);
            CGL_Filer_DropDown.MinimumSize=new Size(100, 28);
            CGL_Filer_DropDown.Name="CGL_Filer_DropDown";
            CGL_Filer_DropDown.NullText="";
            CGL_Filer_DropDown.PopupMaxHeight=0;
            CGL_Filer_DropDown.Readonly=true;
            CGL_Filer_DropDown.Size=new Size(307, 28);
            CGL_Filer_DropDown.TabIndex=1;
            // 
            // CGL_Date_EditBox2
            // 
            CGL_Date_EditBox2.AddressBarContextMenu=CodexDateRange;
            CGL_Date_EditBox2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Date_EditBox2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.Image=null;
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox2.CodexTextBoxLeftButton1.Visible=false;
            CGL_Date_EditBox2.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox2.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Date_EditBox2.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_EditBox2.CodexTextBoxRightButton1.Image=null;
            CGL_Date_EditBox2.CodexTextBoxRightButton1.Text="\uE163";
            CGL_Date_EditBox2.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox2.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox2.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Date_EditBox2.CodexTextBoxRightButton2.Enabled=false;
            CGL_Date_EditBox2.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Date_EditBox2.CodexTextBoxRightButton2.Image=null;
            CGL_Date_EditBox2.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox2.CodexTextBoxRightButton2.Visible=false;
            CGL_Date_EditBox2.ContextMenuStrip=CodexDateRange;
            CGL_Date_EditBox2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_EditBox2.Location=new Point(308, 40);
            CGL_Date_EditBox2.Margin=new Padding(14, 3, 7, 3);
            CGL_Date_EditBox2.MinimumSize=new Size(50, 28);
            CGL_Date_EditBox2.Multiline=false;
            CGL_Date_EditBox2.Name="CGL_Date_EditBox2";
            CGL_Date_EditBox2.NullText="";
            CGL_Date_EditBox2.PasswordChar='\0';
            CGL_Date_EditBox2.Readonly=true;
            CGL_Date_EditBox2.Size=new Size(231, 28);
            CGL_Date_EditBox2.TabIndex=3;
            CGL_Date_EditBox2.TextBoxHeight=16;
            CGL_Date_EditBox2.AdressBarButtonClicked+=CGL_Date_EditBox2_AdressBarButtonClicked;
            CGL_Date_EditBox2.CodexWinUITextBoxKeyUp+=CGL_Date_EditBox2_CodexWinUITextBoxKeyUp;
            // 
            // CodexDateRange
            // 
            CodexDateRange.BackColor=Color.White;
            CodexDateRange.ImageScalingSize=new Size(32, 32);
            CodexDateRange.Items.AddRange(new ToolStripItem[] { MenuLastMonth, MenuLastTwoMonth, MenuLastYear, MenuLastTwoYear, MenuFrom1995, toolStripSeparator1, MenuEqualDate, toolStripSeparator2, MenuEqualFullDate });
            CodexDateRange.Name="Keyboard3Popup";
            CodexDateRange.OwnerItem=toolStripMenuItem1;
            CodexDateRange.Size=new Size(212, 184);
            // 
            // MenuLastMonth
            // 
            MenuLastMonth.Name="MenuLastMonth";
            MenuLastMonth.Padding=new Padding(0, 2, 0, 2);
            MenuLastMonth.Size=new Size(211, 24);
            MenuLastMonth.Text="ბოლო ერთი თვე";
            MenuLastMonth.Click+=MenuLastMonth_Click;
            // 
            // MenuLastTwoMonth
            // 
            MenuLastTwoMonth.Name="MenuLastTwoMonth";
            MenuLastTwoMonth.Padding=new Padding(0, 2, 0, 2);
            MenuLastTwoMonth.Size=new Size(211, 24);
            MenuLastTwoMonth.Text="ბოლო ორი თვე";
            MenuLastTwoMonth.Click+=MenuLastTwoMonth_Click;
            // 
            // MenuLastYear
            // 
            MenuLastYear.Name="MenuLastYear";
            MenuLastYear.Padding=new Padding(0, 2, 0, 2);
            MenuLastYear.Size=new Size(211, 24);
            MenuLastYear.Text="ბოლო ერთი წელი";
            MenuLastYear.Click+=MenuLastYear_Click;
            // 
            // MenuLastTwoYear
            // 
            MenuLastTwoYear.Name="MenuLastTwoYear";
            MenuLastTwoYear.Padding=new Padding(0, 2, 0, 2);
            MenuLastTwoYear.Size=new Size(211, 24);
            MenuLastTwoYear.Text="ბოლო ორი წელი";
            MenuLastTwoYear.Click+=MenuLastTwoYear_Click;
            // 
            // MenuFrom1995
            // 
            MenuFrom1995.Name="MenuFrom1995";
            MenuFrom1995.Padding=new Padding(0, 2, 0, 2);
            MenuFrom1995.Size=new Size(211, 24);
            MenuFrom1995.Text="1995 დან დღემდე";
            MenuFrom1995.Click+=MenuFrom1995_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name="toolStripSeparator1";
            toolStripSeparator1.Size=new Size(208, 6);
            // 
            // MenuEqualDate
            // 
            MenuEqualDate.Name="MenuEqualDate";
            MenuEqualDate.Padding=new Padding(0, 2, 0, 2);
            MenuEqualDate.Size=new Size(211, 24);
            MenuEqualDate.Text="თარიღის გათანაბრება";
            MenuEqualDate.Click+=MenuEqualDate_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name="toolStripSeparator2";
            toolStripSeparator2.Size=new Size(208, 6);
            // 
            // MenuEqualFullDate
            // 
            MenuEqualFullDate.Name="MenuEqualFullDate";
            MenuEqualFullDate.Padding=new Padding(0, 2, 0, 2);
            MenuEqualFullDate.Size=new Size(211, 24);
            MenuEqualFullDate.Text="სრული ინტერვალი";
            MenuEqualFullDate.Click+=MenuEqualFullDate_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown=CodexDateRange;
            toolStripMenuItem1.Name="toolStripMenuItem1";
            toolStripMenuItem1.Padding=new Padding(0, 2, 0, 2);
            toolStripMenuItem1.Size=new Size(203, 24);
            toolStripMenuItem1.Text="თარიღი";
            // 
            // CGL_Number_Label
            // 
            CGL_Number_Label.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Number_Label.AutoSize=true;
            CGL_Number_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Number_Label.ForeColor=Color.Black;
            CGL_Number_Label.Location=new Point(549, 46);
            CGL_Number_Label.Name="CGL_Number_Label";
            CGL_Number_Label.Size=new Size(52, 15);
            CGL_Number_Label.TabIndex=91;
            CGL_Number_Label.Text="ნომერი";
            // 
            // CGL_Date_Label
            // 
            CGL_Date_Label.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
            CGL_Date_Label.AutoSize=true;
            CGL_Date_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_Label.ForeColor=Color.Black;
            CGL_Date_Label.Location=new Point(45, 19);
            CGL_Date_Label.Margin=new Padding(3, 0, 3, 3);
            CGL_Date_Label.Name="CGL_Date_Label";
            CGL_Date_Label.Size=new Size(109, 15);
            CGL_Date_Label.TabIndex=91;
            CGL_Date_Label.Text="მიღების თარიღი";
            // 
            // SearchIcom
            // 
            SearchIcom.AutoSize=true;
            SearchIcom.Font=new Font("Segoe MDL2 Assets", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            SearchIcom.ForeColor=Color.FromArgb(204, 204, 204);
            SearchIcom.Location=new Point(0, 10);
            SearchIcom.Margin=new Padding(0, 10, 0, 0);
            SearchIcom.Name="SearchIcom";
            FirstSearchGroup.SetRowSpan(SearchIcom, 2);
            SearchIcom.Size=new Size(42, 29);
            SearchIcom.TabIndex=94;
            SearchIcom.Text="\uE16E";
            // 
            // CGL_Number_Edit
            // 
            CGL_Number_Edit.AddressBarContextMenu=NumberMenu;
            CGL_Number_Edit.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Number_Edit.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Number_Edit.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Number_Edit.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Number_Edit.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Number_Edit.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Number_Edit.CodexTextBoxLeftButton1.Image=null;
            CGL_Number_Edit.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Number_Edit.CodexTextBoxLeftButton1.Visible=false;
            CGL_Number_Edit.CodexTextBoxRightButton1.BackgroundColorHover=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton1.BackgroundColorPressed=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton1.ContextMenu=NumberMenu;
            CGL_Number_Edit.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Number_Edit.CodexTextBoxRightButton1.Image=null;
            CGL_Number_Edit.CodexTextBoxRightButton1.TextColor=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton2.BackgroundColorHover=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton2.BackgroundColorPressed=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Number_Edit.CodexTextBoxRightButton2.Enabled=false;
            CGL_Number_Edit.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Number_Edit.CodexTextBoxRightButton2.Image=null;
            CGL_Number_Edit.CodexTextBoxRightButton2.TextColor=Color.White;
            CGL_Number_Edit.CodexTextBoxRightButton2.Visible=false;
            CGL_Number_Edit.ContextMenuStrip=NumberMenu;
            CGL_Number_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Number_Edit.Location=new Point(607, 40);
            CGL_Number_Edit.Margin=new Padding(3, 3, 14, 3);
            CGL_Number_Edit.MinimumSize=new Size(50, 28);
            CGL_Number_Edit.Multiline=false;
            CGL_Number_Edit.Name="CGL_Number_Edit";
            CGL_Number_Edit.NullText="";
            CGL_Number_Edit.PasswordChar='\0';
            CGL_Number_Edit.Size=new Size(156, 28);
            CGL_Number_Edit.TabIndex=4;
            CGL_Number_Edit.TextBoxHeight=16;
            CGL_Number_Edit.AdressBarButtonClicked+=CGL_Number_Edit_AdressBarButtonClicked;
            CGL_Number_Edit.CodexWinUITextBoxKeyUp+=CGL_Number_Edit_CodexWinUITextBoxKeyUp;
            CGL_Number_Edit.CodexWinUITextBoxKeyPress+=codexWinUIEditBox1_CodexWinUITextBoxKeyPress;
            // 
            // CGL_Date_EditBox1
            // 
            CGL_Date_EditBox1.AddressBarContextMenu=CodexDateRange;
            CGL_Date_EditBox1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Date_EditBox1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.Image=null;
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox1.CodexTextBoxLeftButton1.Visible=false;
            CGL_Date_EditBox1.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox1.CodexTextBoxRightButton1.ContextMenu=null;
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Image=null;
            CGL_Date_EditBox1.CodexTextBoxRightButton1.Text="\uE163";
            CGL_Date_EditBox1.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox1.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Date_EditBox1.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Date_EditBox1.CodexTextBoxRightButton2.Enabled=false;
            CGL_Date_EditBox1.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Date_EditBox1.CodexTextBoxRightButton2.Image=null;
            CGL_Date_EditBox1.CodexTextBoxRightButton2.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Date_EditBox1.CodexTextBoxRightButton2.Visible=false;
            CGL_Date_EditBox1.ContextMenuStrip=CodexDateRange;
            CGL_Date_EditBox1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_EditBox1.Location=new Point(49, 40);
            CGL_Date_EditBox1.Margin=new Padding(7, 3, 14, 3);
            CGL_Date_EditBox1.MinimumSize=new Size(50, 28);
            CGL_Date_EditBox1.Multiline=false;
            CGL_Date_EditBox1.Name="CGL_Date_EditBox1";
            CGL_Date_EditBox1.NullText="";
            CGL_Date_EditBox1.PasswordChar='\0';
            CGL_Date_EditBox1.Readonly=true;
            CGL_Date_EditBox1.Size=new Size(231, 28);
            CGL_Date_EditBox1.TabIndex=2;
            CGL_Date_EditBox1.TextBoxHeight=16;
            CGL_Date_EditBox1.AdressBarButtonClicked+=CGL_Date_EditBox1_AdressBarButtonClicked;
            CGL_Date_EditBox1.CodexWinUITextBoxKeyUp+=CGL_Date_EditBox1_CodexWinUITextBoxKeyUp;
            // 
            // panel1
            // 
            panel1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            panel1.Dock=DockStyle.Top;
            panel1.Location=new Point(0, 37);
            panel1.Name="panel1";
            panel1.Size=new Size(777, 5);
            panel1.TabIndex=96;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize=true;
            tableLayoutPanel5.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.BackColor=Color.White;
            tableLayoutPanel5.ColumnCount=3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.Controls.Add(CGL_Search_EditBox,0,0);
            tableLayoutPanel5.Controls.Add(CGL_Search_Button,2,0);
            tableLayoutPanel5.Dock=DockStyle.Top;
            tableLayoutPanel5.Location=new Point(0, 0);
            tableLayoutPanel5.Name="tableLayoutPanel5";
            tableLayoutPanel5.RowCount=1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.Size=new Size(777, 37);
            tableLayoutPanel5.TabIndex=61;
            // 
            // CGL_Search_EditBox
            // 
            CGL_Search_EditBox.AddressBarContextMenu=CodexSearchMenu;
            CGL_Search_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            CGL_Search_EditBox.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Search_EditBox.BackColor=Color.White;
            CGL_Search_EditBox.CodexTextBoxLeftButton1.BackgroundColor=Color.FromArgb(255, 255, 255);
            CGL_Search_EditBox.CodexTextBoxLeftButton1.ContextMenu=null;
            CGL_Search_EditBox.CodexTextBoxLeftButton1.Enabled=false;
            CGL_Search_EditBox.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Search_EditBox.CodexTextBoxLeftButton1.Image=null;
            CGL_Search_EditBox.CodexTextBoxLeftButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Search_EditBox.CodexTextBoxLeftButton1.Visible=false;
            CGL_Search_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(224, 224, 224);
            CGL_Search_EditBox.CodexTextBoxRightButton1.ContextMenu=NumberMenu;
            CGL_Search_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Search_EditBox.CodexTextBoxRightButton1.Image=null;
            CGL_Search_EditBox.CodexTextBoxRightButton1.Text="მხოლოდ სათაურში";
            CGL_Search_EditBox.CodexTextBoxRightButton1.TextColor=Color.FromArgb(0, 0, 0);
            CGL_Search_EditBox.CodexTextBoxRightButton2.BackgroundColor=Color.FromArgb(192, 64, 0);
            CGL_Search_EditBox.CodexTextBoxRightButton2.BackgroundColorHover=Color.FromArgb(192, 0, 0);
            CGL_Search_EditBox.CodexTextBoxRightButton2.ContextMenu=null;
            CGL_Search_EditBox.CodexTextBoxRightButton2.Enabled=false;
            CGL_Search_EditBox.CodexTextBoxRightButton2.Font=new Font("Segoe UI Symbol", 9F);
            CGL_Search_EditBox.CodexTextBoxRightButton2.Image=null;
            CGL_Search_EditBox.CodexTextBoxRightButton2.Text="ID ით ძებნა";
            CGL_Search_EditBox.CodexTextBoxRightButton2.TextColor=Color.White;
            CGL_Search_EditBox.CodexTextBoxRightButton2.Visible=false;
            CGL_Search_EditBox.ContextMenuStrip=CodexSearchMenu;
            CGL_Search_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Search_EditBox.Location=new Point(0, 3);
            CGL_Search_EditBox.Margin=new Padding(0, 3, 0, 3);
            CGL_Search_EditBox.MinimumSize=new Size(50, 31);
            CGL_Search_EditBox.Multiline=false;
            CGL_Search_EditBox.Name="CGL_Search_EditBox";
            CGL_Search_EditBox.NullText="საძიებო სიტყვა/ფრაზა";
            CGL_Search_EditBox.PasswordChar='\0';
            CGL_Search_EditBox.Size=new Size(671, 31);
            CGL_Search_EditBox.TabIndex=0;
            CGL_Search_EditBox.TextBoxHeight=16;
            CGL_Search_EditBox.AdressBarButtonClicked+=CGL_Search_EditBox_AdressBarButtonClicked;
            CGL_Search_EditBox.CodexWinUITextBoxKeyUp+=CGL_Search_EditBox_CodexWinUITextBoxKeyUp;
            CGL_Search_EditBox.CodexWinUITextBoxKeyPress+=CGL_Search_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // CodexSearchMenu
            // 
            CodexSearchMenu.ImageScalingSize=new Size(32, 32);
            CodexSearchMenu.Items.AddRange(new ToolStripItem[] { copyToolStripMenuItem,pasteToolStripMenuItem,toolStripSeparator3,clearToolStripMenuItem,toolStripSeparator4,menuItem1 });
            CodexSearchMenu.Name="CodexSettingMenu";
            CodexSearchMenu.Size=new Size(229, 104);
            CodexSearchMenu.Opening+=CodexSearchMenu_Opening;
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name="copyToolStripMenuItem";
            copyToolStripMenuItem.ShortcutKeys=Keys.Control|Keys.C;
            copyToolStripMenuItem.Size=new Size(228, 22);
            copyToolStripMenuItem.Text="კოპირება";
            copyToolStripMenuItem.Click+=copyToolStripMenuItem_Click;
            // 
            // pasteToolStripMenuItem
            // 
            pasteToolStripMenuItem.Name="pasteToolStripMenuItem";
            pasteToolStripMenuItem.ShortcutKeys=Keys.Control|Keys.V;
            pasteToolStripMenuItem.Size=new Size(228, 22);
            pasteToolStripMenuItem.Text="ჩასმა";
            pasteToolStripMenuItem.Click+=pasteToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name="toolStripSeparator3";
            toolStripSeparator3.Size=new Size(225, 6);
            // 
            // clearToolStripMenuItem
            // 
            clearToolStripMenuItem.Name="clearToolStripMenuItem";
            clearToolStripMenuItem.Size=new Size(228, 22);
            clearToolStripMenuItem.Text="გასუფთავება";
            clearToolStripMenuItem.Click+=clearToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name="toolStripSeparator4";
            toolStripSeparator4.Size=new Size(225, 6);
            // 
            // menuItem1
            // 
            menuItem1.DropDownItems.AddRange(new ToolStripItem[] { MenuWindowsKeyboard, GeorgianKeyboardEng, GeorgianKeyboardRus, EnglishKeyboard });
            menuItem1.Name="menuItem1";
            menuItem1.Size=new Size(228, 22);
            menuItem1.Text="კლავიატურის განლაგება";
            // 
            // MenuWindowsKeyboard
            // 
            MenuWindowsKeyboard.BackColor=Color.White;
            MenuWindowsKeyboard.Name="MenuWindowsKeyboard";
            MenuWindowsKeyboard.ShortcutKeys=Keys.Control|Keys.Shift|Keys.Z;
            MenuWindowsKeyboard.Size=new Size(437, 22);
            MenuWindowsKeyboard.Text="Windows Keyboard";
            MenuWindowsKeyboard.Click+=MenuWindowsKeyboard_Click;
            // 
            // GeorgianKeyboardEng
            // 
            GeorgianKeyboardEng.BackColor=Color.White;
            GeorgianKeyboardEng.Name="GeorgianKeyboardEng";
            GeorgianKeyboardEng.ShortcutKeys=Keys.Control|Keys.Shift|Keys.G;
            GeorgianKeyboardEng.Size=new Size(437, 22);
            GeorgianKeyboardEng.Text="ქართული ინგლისური განლაგებით (Eng Layout)";
            GeorgianKeyboardEng.Click+=GeorgianKeyboardEng_Click;
            // 
            // GeorgianKeyboardRus
            // 
            GeorgianKeyboardRus.BackColor=Color.White;
            GeorgianKeyboardRus.Name="GeorgianKeyboardRus";
            GeorgianKeyboardRus.ShortcutKeys=Keys.Control|Keys.Shift|Keys.R;
            GeorgianKeyboardRus.Size=new Size(437, 22);
            GeorgianKeyboardRus.Text="ქართული რუსული განლაგებით (Rus Layout)";
            GeorgianKeyboardRus.Click+=GeorgianKeyboardRus_Click;
            // 
            // EnglishKeyboard
            // 
            EnglishKeyboard.BackColor=Color.White;
            EnglishKeyboard.Name="EnglishKeyboard";
            EnglishKeyboard.ShortcutKeys=Keys.Control|Keys.Shift|Keys.E;
            EnglishKeyboard.Size=new Size(437, 22);
            EnglishKeyboard.Text="English Layout";
            EnglishKeyboard.Click+=EnglishKeyboard_Click;
            // 
            // CGL_Search_Button
            // 
            CGL_Search_Button.Anchor=AnchorStyles.Left;
            CGL_Search_Button.BackgroundColorActive=Color.FromArgb(0, 120, 215);
            CGL_Search_Button.BackgroundColorInactive=Color.FromArgb(0, 120, 215);
            CGL_Search_Button.BackgroundColorInactiveHover=Color.FromArgb(0, 90, 185);
            CGL_Search_Button.BackgroundImageLayout=ImageLayout.None;
            CGL_Search_Button.CloseButtonForgroundColorActive=Color.Black;
            CGL_Search_Button.CloseButtonForgroundColorInactive=Color.Black;
            CGL_Search_Button.CloseButtonHoverColorActive=Color.FromArgb(0, 100, 195);
            CGL_Search_Button.CloseButtonHoverColorInActive=Color.FromArgb(0, 100, 195);
            CGL_Search_Button.CloseButtonSize=20F;
            CGL_Search_Button.CloseButtonVisible=false;
            CGL_Search_Button.FlatStyle=FlatStyle.Flat;
            CGL_Search_Button.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Search_Button.ForeColor=Color.White;
            CGL_Search_Button.ForgroundColorActive=Color.White;
            CGL_Search_Button.ForgroundColorInactive=Color.White;
            CGL_Search_Button.IconFont=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Bold, GraphicsUnit.Point,0);
            CGL_Search_Button.IconForgroundColorActive=Color.White;
            CGL_Search_Button.IconForgroundColorDisabled=Color.Gray;
            CGL_Search_Button.IconForgroundColorInactive=Color.White;
            CGL_Search_Button.IconMarginLeft=8F;
            CGL_Search_Button.IconMarginTop=8F;
            CGL_Search_Button.IconTextCharacter="\uE1A3";
            CGL_Search_Button.ImageAlign=ContentAlignment.MiddleLeft;
            CGL_Search_Button.ImageIndex=0;
            CGL_Search_Button.ImageKey=null;
            CGL_Search_Button.InactiveBorderColor=Color.FromArgb(0, 120, 215);
            CGL_Search_Button.InactiveBorderLeft=false;
            CGL_Search_Button.InactiveBorderRight=false;
            CGL_Search_Button.IsIconTextMode=true;
            CGL_Search_Button.IsSelected=false;
            CGL_Search_Button.Location=new Point(681, 6);
            CGL_Search_Button.Margin=new Padding(10, 3, 0, 3);
            CGL_Search_Button.Name="CGL_Search_Button";
            CGL_Search_Button.Size=new Size(96, 25);
            CGL_Search_Button.TabIndex=94;
            CGL_Search_Button.Text="ძებნა";
            CGL_Search_Button.TextMarginLeft=8F;
            CGL_Search_Button.TopSelectedIdicatorColor=Color.FromArgb(0, 120, 215);
            CGL_Search_Button.TopSelectedIdicatorHeight=0F;
            CGL_Search_Button.TopSelectedIdicatorHoverColor=Color.FromArgb(0, 120, 215);
            CGL_Search_Button.UseVisualStyleBackColor=true;
            CGL_Search_Button.Click+=CGL_Search_Button_Click;
            // 
            // FormContext
            // 
            FormContext.ImageScalingSize=new Size(32, 32);
            FormContext.Items.AddRange(new ToolStripItem[] { MenuDefaultParameters, toolStripMenuItem1 });
            FormContext.Name="FormContext";
            FormContext.Size=new Size(204, 52);
            // 
            // MenuDefaultParameters
            // 
            MenuDefaultParameters.Name="MenuDefaultParameters";
            MenuDefaultParameters.Padding=new Padding(0, 2, 0, 2);
            MenuDefaultParameters.Size=new Size(203, 24);
            MenuDefaultParameters.Text="საწყისი პარამეტრები";
            MenuDefaultParameters.Click+=MenuDefaultParameters_Click;
            // 
            // Line_Panel
            // 
            Line_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            Line_Panel.BackColor=Color.FromArgb(164, 55, 58);
            Line_Panel.Dock=DockStyle.Top;
            Line_Panel.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Line_Panel.Location=new Point(0, 69);
            Line_Panel.Margin=new Padding(1, 2, 1, 2);
            Line_Panel.Name="Line_Panel";
            Line_Panel.Size=new Size(986, 3);
            Line_Panel.TabIndex=92;
            // 
            // CodexTableLayutPanel5
            // 
            CodexTableLayutPanel5.AutoSize=true;
            CodexTableLayutPanel5.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel5.ColumnCount=2;
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.Controls.Add(BuldLabel,0,0);
            CodexTableLayutPanel5.Controls.Add(CopyrightLabel,0,0);
            CodexTableLayutPanel5.Dock=DockStyle.Bottom;
            CodexTableLayutPanel5.Location=new Point(0, 593);
            CodexTableLayutPanel5.Name="CodexTableLayutPanel5";
            CodexTableLayutPanel5.RowCount=1;
            CodexTableLayutPanel5.RowStyles.Add(new RowStyle());
            CodexTableLayutPanel5.Size=new Size(986, 20);
            CodexTableLayutPanel5.TabIndex=93;
            // 
            // BuldLabel
            // 
            BuldLabel.Anchor=AnchorStyles.Right;
            BuldLabel.AutoSize=true;
            BuldLabel.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            BuldLabel.ForeColor=Color.DarkGray;
            BuldLabel.Location=new Point(940, 1);
            BuldLabel.Margin=new Padding(3, 0, 12, 2);
            BuldLabel.Name="BuldLabel";
            BuldLabel.Size=new Size(34, 15);
            BuldLabel.TabIndex=2;
            BuldLabel.Text="Build";
            // 
            // CopyrightLabel
            // 
            CopyrightLabel.AutoSize=true;
            CopyrightLabel.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CopyrightLabel.ForeColor=Color.DarkGray;
            CopyrightLabel.Location=new Point(14, 0);
            CopyrightLabel.Margin=new Padding(14, 0, 3, 5);
            CopyrightLabel.Name="CopyrightLabel";
            CopyrightLabel.Size=new Size(320, 15);
            CopyrightLabel.TabIndex=0;
            CopyrightLabel.Text="კოდექსი 365 (C) Copyright By 1990-2026 by Brightfield Software";
            // 
            // CGL_Image_Panel
            // 
            CGL_Image_Panel.AutoSize=true;
            CGL_Image_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Image_Panel.ColumnCount=3;
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle());
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CGL_Image_Panel.Controls.Add(CGLLogoImage,1,1);
            CGL_Image_Panel.Controls.Add(Codex_ServerInfo,2,0);
            CGL_Image_Panel.Controls.Add(CodexLink,0,0);
            CGL_Image_Panel.Dock=DockStyle.Top;
            CGL_Image_Panel.Location=new Point(0, 72);
            CGL_Image_Panel.Name="CGL_Image_Panel";
            CGL_Image_Panel.RowCount=3;
            CGL_Image_Panel.RowStyles.Add(new RowStyle());
            CGL_Image_Panel.RowStyles.Add(new RowStyle());
            CGL_Image_Panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            CGL_Image_Panel.Size=new Size(986, 148);
            CGL_Image_Panel.TabIndex=61;
            // 
            // CGLLogoImage
            // 
            CGLLogoImage.Image=Properties.Resources.CGL_96;
            CGLLogoImage.Location=new Point(319, 27);
            CGLLogoImage.Margin=new Padding(0);
            CGLLogoImage.Name="CGLLogoImage";
            CGLLogoImage.Size=new Size(348, 104);
            CGLLogoImage.TabIndex=0;
            CGLLogoImage.TabStop=false;
            // 
            // Codex_ServerInfo
            // 
            Codex_ServerInfo.Anchor=AnchorStyles.Right;
            Codex_ServerInfo.AutoSize=true;
            Codex_ServerInfo.ForeColor=Color.Gray;
            Codex_ServerInfo.Location=new Point(889, 7);
            Codex_ServerInfo.Margin=new Padding(14, 7, 14, 7);
            Codex_ServerInfo.Name="Codex_ServerInfo";
            Codex_ServerInfo.Size=new Size(83, 13);
            Codex_ServerInfo.TabIndex=91;
            Codex_ServerInfo.Text="CGL_ServerInfo";
            Codex_ServerInfo.Visible=false;
            // 
            // CodexLink
            // 
            CodexLink.ActiveLinkColor=Color.FromArgb(64, 64, 64);
            CodexLink.AutoSize=true;
            CodexLink.LinkColor=Color.Gray;
            CodexLink.Location=new Point(14, 7);
            CodexLink.Margin=new Padding(14, 7, 14, 7);
            CodexLink.Name="CodexLink";
            CodexLink.Size=new Size(78, 13);
            CodexLink.TabIndex=92;
            CodexLink.TabStop=true;
            CodexLink.Text="www.legal-library.example";
            CodexLink.VisitedLinkColor=Color.Gray;
            CodexLink.LinkClicked+=CodexLink_LinkClicked;
            // 
            // CGLFindPage
            // 
            AutoScaleDimensions=new SizeF(6F, 13F);
            AutoScaleMode=AutoScaleMode.Font;
            BackColor=Color.White;
            ClientSize=new Size(986, 613);
            ContextMenuStrip=FormContext;
            Controls.Add(CodexTableLayutPanel5);
            Controls.Add(CGL_Search_Panel);
            Controls.Add(CGL_Image_Panel);
            Controls.Add(Line_Panel);
            Controls.Add(CGL_Top_Panel);
            DoubleBuffered=true;
            Name="CGLFindPage";
            Text="CGLFindPage";
            Load+=CGLFindPage_Load;
            ResizeBegin+=CGLFindPage_ResizeBegin;
            ResizeEnd+=CGLFindPage_ResizeEnd;
#if !MONO
            DpiChangedAfterParent+=CGLFindPage_DpiChangedAfterParent;
#endif
            Resize+=CGLFindPage_Resize;
            CGL_Top_Panel.ResumeLayout(false);
            CGL_Top_Panel.PerformLayout();
            ValidationPanel.ResumeLayout(false);
            ValidationPanel.PerformLayout();
            WarningPanel.ResumeLayout(false);
            WarningPanel.PerformLayout();
            tableLayoutPanel14.ResumeLayout(false);
            tableLayoutPanel14.PerformLayout();
            CGL_Search_Panel.ResumeLayout(false);
            CGL_Search_Panel.PerformLayout();
            ResetParameters.ResumeLayout(false);
            ResetParameters.PerformLayout();
            codexPanelWithBorders2.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            codexPanelWithBorders1.ResumeLayout(false);
            codexPanelWithBorders1.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            AuthorAndTypePannel.ResumeLayout(false);
            FirstSearchGroup.ResumeLayout(false);
            FirstSearchGroup.PerformLayout();
            CodexDateRange.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            CodexSearchMenu.ResumeLayout(false);
            FormContext.ResumeLayout(false);
            CodexTableLayutPanel5.ResumeLayout(false);
            CodexTableLayutPanel5.PerformLayout();
            CGL_Image_Panel.ResumeLayout(false);
            CGL_Image_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CGLLogoImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel CGL_Top_Panel;
        private System.Windows.Forms.PictureBox CGLLogoImage;
        private System.Windows.Forms.Label CGL_info_Label1;
        private System.Windows.Forms.Label CGL_Info_State;
        private System.Windows.Forms.TableLayoutPanel WarningPanel;
        private System.Windows.Forms.Label CGL_info_Label2;
        private System.Windows.Forms.Label WarningLabel2;
        private System.Windows.Forms.Label WarningLabel3;
        private System.Windows.Forms.Label WarningLabel1;
        private System.Windows.Forms.TableLayoutPanel ValidationPanel;
        private System.Windows.Forms.Label ValidationLabel3;
        private System.Windows.Forms.Label ValidationLabel1;
        private System.Windows.Forms.Label ValidationLabel2;
        private System.Windows.Forms.Panel CGL_Search_Panel;
        private System.Windows.Forms.Panel Line_Panel;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CGL_Image_Panel;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Search_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexUIButton CGL_Search_Button;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.Label WarningIconLabel;
        private System.Windows.Forms.Label ValidationIcon1;
        private System.Windows.Forms.Label CGL_Date_Label;
        private System.Windows.Forms.Label CGL_Number_Label;
        private System.Windows.Forms.Label BuldLabel;
        private System.Windows.Forms.Label ValidationLabelDay;

        private System.Windows.Forms.Label SearchIcom;

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label CGL_info_Date;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel ValidationLink;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip FormContext;
        private System.Windows.Forms.ToolStripMenuItem MenuDefaultParameters;

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel FirstSearchGroup;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip CodexDateRange;
        private System.Windows.Forms.ToolStripMenuItem MenuLastMonth;
        private System.Windows.Forms.ToolStripMenuItem MenuLastYear;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoYear;
        private System.Windows.Forms.ToolStripMenuItem MenuFrom1995;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuLastTwoMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuEqualFullDate;

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel AuthorAndTypePannel;

        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel2;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders1;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Date_EditBox2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Number_Edit;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Date_EditBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuWindowsKeyboard;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardEng;
        private System.Windows.Forms.ToolStripMenuItem GeorgianKeyboardRus;
        private System.Windows.Forms.ToolStripMenuItem EnglishKeyboard;
        private System.Windows.Forms.LinkLabel DefaultParametersLabel;
        private System.Windows.Forms.TableLayoutPanel ResetParameters;
        private System.Windows.Forms.Panel panel3;
        private VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders codexPanelWithBorders2;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label Codex_ServerInfo;
        private System.Windows.Forms.LinkLabel CodexLink;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip CodexSearchMenu;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Subject_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Autor_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_Type_EditBox;
        private VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel tableLayoutPanel8;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown CGL_SortComboDropDown2;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown CGL_SortComboDropDown1;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown CGL_Filer_DropDown;
        private VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox CGL_ID_Edit;
        private System.Windows.Forms.ContextMenuStrip NumberMenu;
    }
}
