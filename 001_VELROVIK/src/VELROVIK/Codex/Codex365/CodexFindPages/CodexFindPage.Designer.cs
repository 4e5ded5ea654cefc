using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    partial class CodexFindPage
    {
        #region Windows Form Designer generated code

        private void InitializeComponent(){
            components=new System.ComponentModel.Container();
            Codex_Top_Panel=new Panel();
            ValidationPanel=new TableLayoutPanel();
            ValidationLabel3=new Label();
            ValidationIcon1=new Label();
            ValidationLabelDay=new Label();
            ValidationLabel2=new Label();
            ValidationLabel1=new Label();
            ValidationLink=new LinkLabel();
            label4=new Label();
            WarningPanel=new TableLayoutPanel();
            WarningLabel1=new Label();
            WarningLabel2=new Label();
            WarningLabel3=new Label();
            WarningIconLabel=new Label();
            CodexTableLayutPanel13=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            Codex_Info_ICON1=new Label();
            Codex_Info_Label1=new Label();
            Codex_Info_ICON2=new Label();
            Codex_Info_Label2=new Label();
            Codex_info_Date_ICON=new Label();
            Codex_info_Date=new Label();
            Line_Panel=new Panel();
            CodexTableLayutPanel1=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CodexLogoImage=new PictureBox();
            Codex_ServerInfo=new Label();
            CodexLink=new LinkLabel();
            Codex_Search_Panel=new Panel();
            ResetParameters=new TableLayoutPanel();
            DefaultParametersLabel=new LinkLabel();
            panel6=new Panel();
            Codex_ID_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            NumberMenu=new ContextMenuStrip(components);
            panel4=new Panel();
            codexPanelWithBorders2=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            CodexTableLayutPanel4=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label3=new Label();
            Codex_SortComboDropDown1=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            Codex_SortComboDropDown2=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            panel3=new Panel();
            codexPanelWithBorders3=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            CodexTableLayutPanel3=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label2=new Label();
            Codex_News_label=new Label();
            Codex_News_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUINumberEditBox();
            Codex_News_Combo=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            Codex_News_Check=new WindowsFormsApp2.CodexWinUICheckBox();
            Codex_NewsDate_label=new WindowsFormsApp2.CodexWinUICheckBox();
            Codex_NewsDate_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            NewsMenu=new ContextMenuStrip(components);
            MenuToday=new ToolStripMenuItem();
            Codex_News_Button=new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            SeparatorPanel2=new Panel();
            codexPanelWithBorders1=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            Layout_Codex_Find4=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            Codex_Subject_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            Codex_Word_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            Layout_Codex_Find3=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            Codex_Autor_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            Codex_Type_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            Layout_Codex_Find2=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label1=new Label();
            Codex_Date_Label=new Label();
            Codex_Filer_DropDown=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            Codex_Date_EditBox1=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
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
            Codex_Date_EditBox2=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            Codex_Number_Label=new Label();
            Codex_Number_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            panel1=new Panel();
            CodexTableLayutPanel2=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            Codex_Search_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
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
            panel2=new Panel();
            Codex_Search_Button=new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            panel5=new Panel();
            FormContext=new ContextMenuStrip(components);
            MenuDefaultParameters=new ToolStripMenuItem();
            CodexTableLayutPanel5=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            BuldLabel=new Label();
            CopyrightLabel=new Label();
            Codex_Top_Panel.SuspendLayout();
            ValidationPanel.SuspendLayout();
            WarningPanel.SuspendLayout();
            CodexTableLayutPanel13.SuspendLayout();
            CodexTableLayutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoImage).BeginInit();
            Codex_Search_Panel.SuspendLayout();
            ResetParameters.SuspendLayout();
            codexPanelWithBorders2.SuspendLayout();
            CodexTableLayutPanel4.SuspendLayout();
            codexPanelWithBorders3.SuspendLayout();
            CodexTableLayutPanel3.SuspendLayout();
            NewsMenu.SuspendLayout();
            codexPanelWithBorders1.SuspendLayout();
            Layout_Codex_Find4.SuspendLayout();
            Layout_Codex_Find3.SuspendLayout();
            Layout_Codex_Find2.SuspendLayout();
            CodexDateRange.SuspendLayout();
            CodexTableLayutPanel2.SuspendLayout();
            CodexSearchMenu.SuspendLayout();
            FormContext.SuspendLayout();
            CodexTableLayutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // Codex_Top_Panel
            // 
            Codex_Top_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            Codex_Top_Panel.BackColor=Color.FromArgb(243, 242, 241);
            Codex_Top_Panel.Controls.Add(ValidationPanel);
            Codex_Top_Panel.Controls.Add(WarningPanel);
            Codex_Top_Panel.Controls.Add(CodexTableLayutPanel13);
            Codex_Top_Panel.Dock=DockStyle.Top;
            Codex_Top_Panel.Font=new Font("Microsoft Sans Serif", 8.25F);
            Codex_Top_Panel.Location=new Point(0, 0);
            Codex_Top_Panel.Margin=new Padding(1, 2, 1, 2);
            Codex_Top_Panel.Name="Codex_Top_Panel";
            Codex_Top_Panel.Size=new Size(986, 69);
            Codex_Top_Panel.TabIndex=60;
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
            ValidationPanel.Controls.Add(label4,2,0);
            ValidationPanel.Dock=DockStyle.Right;
            ValidationPanel.Location=new Point(592, 0);
            ValidationPanel.Name="ValidationPanel";
            ValidationPanel.RowCount=3;
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            ValidationPanel.Size=new Size(286, 69);
            ValidationPanel.TabIndex=61;
            // 
            // ValidationLabel3
            // 
            ValidationLabel3.Anchor=AnchorStyles.Left;
            ValidationLabel3.AutoSize=true;
            ValidationPanel.SetColumnSpan(ValidationLabel3, 2);
            ValidationLabel3.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLabel3.Margin=new Padding(8, 0, 8, 0);
            ValidationLabel3.Name="ValidationLabel3";
            ValidationLabel3.TabIndex=59;
            ValidationLabel3.Text="თქვენი ლიცენზის ვალიდაცია";
            // 
            // ValidationIcon1
            // 
            ValidationIcon1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ValidationIcon1.AutoSize=true;
            ValidationIcon1.Font=new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationIcon1.Margin=new Padding(3, 4, 3, 0);
            ValidationIcon1.Name="ValidationIcon1";
            ValidationIcon1.TabIndex=95;
            ValidationIcon1.Text="\uE814";
            ValidationIcon1.TextAlign=ContentAlignment.MiddleCenter;
            // 
            // ValidationLabelDay
            // 
            ValidationLabelDay.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ValidationLabelDay.AutoSize=true;
            ValidationLabelDay.Font=new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point,0);
            ValidationLabelDay.Margin=new Padding(14, 0, 14, 0);
            ValidationLabelDay.Name="ValidationLabelDay";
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
            ValidationLabel2.Margin=new Padding(0, 0, 8, 0);
            ValidationLabel2.Name="ValidationLabel2";
            ValidationLabel2.TabIndex=60;
            ValidationLabel2.Text="დღის განმალობაში განახორციელეთ";
            // 
            // ValidationLabel1
            // 
            ValidationLabel1.Anchor=AnchorStyles.Left;
            ValidationLabel1.AutoSize=true;
            ValidationLabel1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLabel1.Margin=new Padding(4, 0, 14, 0);
            ValidationLabel1.Name="ValidationLabel1";
            ValidationLabel1.TabIndex=96;
            ValidationLabel1.Text="ყურადღება !!";
            // 
            // ValidationLink
            // 
            ValidationLink.ActiveLinkColor=Color.FromArgb(51, 121, 217);
            ValidationLink.Anchor=AnchorStyles.Left;
            ValidationLink.AutoSize=true;
            ValidationLink.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ValidationLink.LinkBehavior=LinkBehavior.AlwaysUnderline;
            ValidationLink.LinkColor=Color.FromArgb(26, 70, 126);
            ValidationLink.Name="ValidationLink";
            ValidationLink.TabIndex=98;
            ValidationLink.TabStop=true;
            ValidationLink.Text="ვალიდაცია";
            ValidationLink.VisitedLinkColor=Color.FromArgb(26, 70, 126);
            ValidationLink.LinkClicked+=ValidationLink_LinkClicked;
            // 
            // label4
            // 
            label4.Anchor=AnchorStyles.Right;
            label4.AutoSize=true;
            label4.BackColor=Color.FromArgb(192, 0, 0);
            label4.Font=new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point,0);
            label4.ForeColor=Color.White;
            label4.Margin=new Padding(0);
            label4.Name="label4";
            label4.Padding=new Padding(2);
            label4.TabIndex=99;
            label4.Text="\uE783";
            label4.Click+=label4_Click;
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
            WarningLabel1.Name="WarningLabel1";
            WarningLabel1.TabIndex=96;
            WarningLabel1.Text="Warning";
            WarningLabel1.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningLabel2
            // 
            WarningLabel2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            WarningLabel2.AutoSize=true;
            WarningLabel2.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningLabel2.Name="WarningLabel2";
            WarningLabel2.TabIndex=59;
            WarningLabel2.Text="Warning";
            WarningLabel2.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningLabel3
            // 
            WarningLabel3.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            WarningLabel3.AutoSize=true;
            WarningLabel3.Font=new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningLabel3.Name="WarningLabel3";
            WarningLabel3.TabIndex=60;
            WarningLabel3.Text="Warning";
            WarningLabel3.TextAlign=ContentAlignment.TopCenter;
            // 
            // WarningIconLabel
            // 
            WarningIconLabel.AutoSize=true;
            WarningIconLabel.Font=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            WarningIconLabel.Name="WarningIconLabel";
            WarningIconLabel.TabIndex=95;
            WarningIconLabel.Text="\uE814";
            // 
            // CodexTableLayutPanel13
            // 
            CodexTableLayutPanel13.AutoSize=true;
            CodexTableLayutPanel13.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel13.ColumnCount=4;
            CodexTableLayutPanel13.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel13.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel13.Controls.Add(Codex_Info_ICON1,0,0);
            CodexTableLayutPanel13.Controls.Add(Codex_Info_Label1,1,0);
            CodexTableLayutPanel13.Controls.Add(Codex_Info_ICON2,0,1);
            CodexTableLayutPanel13.Controls.Add(Codex_Info_Label2,1,1);
            CodexTableLayutPanel13.Controls.Add(Codex_info_Date_ICON,2,0);
            CodexTableLayutPanel13.Controls.Add(Codex_info_Date,3,0);
            CodexTableLayutPanel13.Dock=DockStyle.Left;
            CodexTableLayutPanel13.Location=new Point(0, 0);
            CodexTableLayutPanel13.Name="CodexTableLayutPanel13";
            CodexTableLayutPanel13.RowCount=2;
            CodexTableLayutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel13.Size=new Size(267, 69);
            CodexTableLayutPanel13.TabIndex=57;
            // 
            // Codex_Info_ICON1
            // 
            Codex_Info_ICON1.Anchor=AnchorStyles.Left;
            Codex_Info_ICON1.AutoSize=true;
            Codex_Info_ICON1.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Info_ICON1.Margin=new Padding(9, 2, 1, 0);
            Codex_Info_ICON1.Name="Codex_Info_ICON1";
            Codex_Info_ICON1.TabIndex=3;
            Codex_Info_ICON1.Text="\uE2C0";
            // 
            // Codex_Info_Label1
            // 
            Codex_Info_Label1.Anchor=AnchorStyles.Left;
            Codex_Info_Label1.AutoSize=true;
            Codex_Info_Label1.Font=new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point,0);
            Codex_Info_Label1.Margin=new Padding(3, 4, 3, 0);
            Codex_Info_Label1.Name="Codex_Info_Label1";
            Codex_Info_Label1.TabIndex=0;
            Codex_Info_Label1.Text="Codex_Info_Label1";
            // 
            // Codex_Info_ICON2
            // 
            Codex_Info_ICON2.Anchor=AnchorStyles.Left;
            Codex_Info_ICON2.AutoSize=true;
            Codex_Info_ICON2.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Info_ICON2.Margin=new Padding(9, 2, 1, 0);
            Codex_Info_ICON2.Name="Codex_Info_ICON2";
            Codex_Info_ICON2.TabIndex=4;
            Codex_Info_ICON2.Text="\uE2AD";
            // 
            // Codex_Info_Label2
            // 
            Codex_Info_Label2.Anchor=AnchorStyles.Left;
            Codex_Info_Label2.AutoSize=true;
            Codex_Info_Label2.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Info_Label2.Margin=new Padding(3, 4, 3, 0);
            Codex_Info_Label2.Name="Codex_Info_Label2";
            Codex_Info_Label2.TabIndex=6;
            Codex_Info_Label2.Text="Codex_Info_Label2";
            // 
            // Codex_info_Date_ICON
            // 
            Codex_info_Date_ICON.Anchor=AnchorStyles.Left;
            Codex_info_Date_ICON.AutoSize=true;
            Codex_info_Date_ICON.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_info_Date_ICON.Margin=new Padding(9, 2, 1, 0);
            Codex_info_Date_ICON.Name="Codex_info_Date_ICON";
            Codex_info_Date_ICON.TabIndex=2;
            Codex_info_Date_ICON.Text="\uE163";
            // 
            // Codex_info_Date
            // 
            Codex_info_Date.Anchor=AnchorStyles.Left;
            Codex_info_Date.AutoSize=true;
            Codex_info_Date.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_info_Date.Margin=new Padding(3, 4, 3, 0);
            Codex_info_Date.Name="Codex_info_Date";
            Codex_info_Date.TabIndex=5;
            Codex_info_Date.Text="Codex_info_Date";
            // 
            // Line_Panel
            // 
            Line_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            Line_Panel.BackColor=Color.FromArgb(164, 55, 58);
            Line_Panel.Dock=DockStyle.Top;
            Line_Panel.Location=new Point(0, 69);
            Line_Panel.Margin=new Padding(1, 2, 1, 2);
            Line_Panel.Name="Line_Panel";
            Line_Panel.Size=new Size(986, 3);
            Line_Panel.TabIndex=92;
            // 
            // CodexTableLayutPanel1
            // 
            CodexTableLayutPanel1.AutoSize=true;
            CodexTableLayutPanel1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel1.ColumnCount=3;
            CodexTableLayutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel1.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel1.Controls.Add(CodexLogoImage,1,1);
            CodexTableLayutPanel1.Controls.Add(Codex_ServerInfo,2,0);
            CodexTableLayutPanel1.Controls.Add(CodexLink,0,0);
            CodexTableLayutPanel1.Dock=DockStyle.Top;
            CodexTableLayutPanel1.Location=new Point(0, 72);
            CodexTableLayutPanel1.Name="CodexTableLayutPanel1";
            CodexTableLayutPanel1.RowCount=3;
            CodexTableLayutPanel1.RowStyles.Add(new RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new RowStyle());
            CodexTableLayutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            CodexTableLayutPanel1.Size=new Size(986, 148);
            CodexTableLayutPanel1.TabIndex=61;
            // 
            // CodexLogoImage
            // 
            CodexLogoImage.Image=Properties.Resources.Codex_96;
            CodexLogoImage.Margin=new Padding(0);
            CodexLogoImage.Name="CodexLogoImage";
            CodexLogoImage.Size=new Size(348, 104);
            CodexLogoImage.TabIndex=0;
            CodexLogoImage.TabStop=false;
            // 
            // Codex_ServerInfo
            // 
            Codex_ServerInfo.Anchor=AnchorStyles.Right;
            Codex_ServerInfo.AutoSize=true;
            Codex_ServerInfo.ForeColor=Color.Gray;
            Codex_ServerInfo.Margin=new Padding(14, 7, 14, 7);
            Codex_ServerInfo.Name="Codex_ServerInfo";
            Codex_ServerInfo.TabIndex=91;
            Codex_ServerInfo.Text="Codex_ServerInfo";
            // 
            // CodexLink
            // 
            CodexLink.ActiveLinkColor=Color.FromArgb(64, 64, 64);
            CodexLink.AutoSize=true;
            CodexLink.LinkColor=Color.Gray;
            CodexLink.Margin=new Padding(14, 7, 14, 7);
            CodexLink.Name="CodexLink";
            CodexLink.TabIndex=92;
            CodexLink.TabStop=true;
            CodexLink.Text="www.legal-library.example";
            CodexLink.VisitedLinkColor=Color.Gray;
            CodexLink.LinkClicked+=CodexLink_LinkClicked;
            // 
            // Codex_Search_Panel
            // 
            Codex_Search_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            Codex_Search_Panel.BackColor=Color.Transparent;
            Codex_Search_Panel.Controls.Add(ResetParameters);
            Codex_Search_Panel.Controls.Add(panel6);
            Codex_Search_Panel.Controls.Add(Codex_ID_Edit);
            Codex_Search_Panel.Controls.Add(panel4);
            Codex_Search_Panel.Controls.Add(codexPanelWithBorders2);
            Codex_Search_Panel.Controls.Add(panel3);
            Codex_Search_Panel.Controls.Add(codexPanelWithBorders3);
            Codex_Search_Panel.Controls.Add(SeparatorPanel2);
            Codex_Search_Panel.Controls.Add(codexPanelWithBorders1);
            Codex_Search_Panel.Controls.Add(panel1);
            Codex_Search_Panel.Controls.Add(CodexTableLayutPanel2);
            Codex_Search_Panel.Location=new Point(104, 228);
            Codex_Search_Panel.Name="Codex_Search_Panel";
            Codex_Search_Panel.Size=new Size(777, 588);
            Codex_Search_Panel.TabIndex=62;
            // 
            // ResetParameters
            // 
            ResetParameters.AutoSize=true;
            ResetParameters.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ResetParameters.ColumnCount=1;
            ResetParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            ResetParameters.Controls.Add(DefaultParametersLabel,0,0);
            ResetParameters.Dock=DockStyle.Top;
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
            DefaultParametersLabel.Margin=new Padding(14, 7, 0, 7);
            DefaultParametersLabel.Name="DefaultParametersLabel";
            DefaultParametersLabel.TabIndex=93;
            DefaultParametersLabel.TabStop=true;
            DefaultParametersLabel.Text="საწყისი პარამეტრების დაბრუნება";
            DefaultParametersLabel.VisitedLinkColor=Color.Gray;
            DefaultParametersLabel.LinkClicked+=DefaultParametersLabel_LinkClicked;
            // 
            // panel6
            // 
            panel6.Dock=DockStyle.Top;
            panel6.Name="panel6";
            panel6.Size=new Size(777, 5);
            panel6.TabIndex=103;
            // 
            // Codex_ID_Edit
            // 
            Codex_ID_Edit.AddressBarContextMenu=NumberMenu;
            Codex_ID_Edit.CodexTextBoxLeftButton1.Enabled=false;
            Codex_ID_Edit.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            Codex_ID_Edit.CodexTextBoxLeftButton1.Text="Document ID:";
            Codex_ID_Edit.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(102, 102, 102);
            Codex_ID_Edit.CodexTextBoxRightButton1.BackgroundColorHover=Color.FromArgb(102, 102, 102);
            Codex_ID_Edit.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_ID_Edit.CodexTextBoxRightButton1.Text="ID-ით ძებნა";
            Codex_ID_Edit.CodexTextBoxRightButton1.TextColor=Color.White;
            Codex_ID_Edit.CodexTextBoxRightButton2.Visible=false;
            Codex_ID_Edit.ContextMenuStrip=NumberMenu;
            Codex_ID_Edit.Dock=DockStyle.Top;
            Codex_ID_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_ID_Edit.MinimumSize=new Size(50, 31);
            Codex_ID_Edit.Multiline=false;
            Codex_ID_Edit.Name="Codex_ID_Edit";
            Codex_ID_Edit.NullText="ID ით ძებნა";
            Codex_ID_Edit.Size=new Size(777, 31);
            Codex_ID_Edit.TabIndex=99;
            Codex_ID_Edit.AdressBarButtonClicked+=Codex_ID_Edit_AdressBarButtonClicked;
            Codex_ID_Edit.CodexWinUITextBoxKeyPress+=Codex_ID_Edit_CodexWinUITextBoxKeyPress;
            // 
            // NumberMenu
            // 
            NumberMenu.ImageScalingSize=new Size(32, 32);
            NumberMenu.Name="NumberMenu";
            NumberMenu.Size=new Size(61, 4);
            // 
            // panel4
            // 
            panel4.Dock=DockStyle.Top;
            panel4.Name="panel4";
            panel4.Size=new Size(777, 6);
            panel4.TabIndex=101;
            // 
            // codexPanelWithBorders2
            // 
            codexPanelWithBorders2.AutoSize=true;
            codexPanelWithBorders2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders2.BorderVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.BorderVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders2.Controls.Add(CodexTableLayutPanel4);
            codexPanelWithBorders2.Dock=DockStyle.Top;
            codexPanelWithBorders2.HasInnerBorder=false;
            codexPanelWithBorders2.Name="codexPanelWithBorders2";
            codexPanelWithBorders2.Size=new Size(777, 44);
            codexPanelWithBorders2.TabIndex=98;
            // 
            // CodexTableLayutPanel4
            // 
            CodexTableLayutPanel4.BackColor=Color.FromArgb(253, 252, 251);
            CodexTableLayutPanel4.ColumnCount=3;
            CodexTableLayutPanel4.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            CodexTableLayutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            CodexTableLayutPanel4.Controls.Add(label3,0,0);
            CodexTableLayutPanel4.Controls.Add(Codex_SortComboDropDown1,1,0);
            CodexTableLayutPanel4.Controls.Add(Codex_SortComboDropDown2,2,0);
            CodexTableLayutPanel4.Dock=DockStyle.Top;
            CodexTableLayutPanel4.Name="CodexTableLayutPanel4";
            CodexTableLayutPanel4.RowCount=1;
            CodexTableLayutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            CodexTableLayutPanel4.Size=new Size(777, 44);
            CodexTableLayutPanel4.TabIndex=80;
            // 
            // label3
            // 
            label3.AutoSize=true;
            label3.Font=new Font("Segoe UI Symbol", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            label3.ForeColor=Color.FromArgb(204, 204, 204);
            label3.Margin=new Padding(0);
            label3.Name="label3";
            label3.TabIndex=92;
            label3.Text="\uE174";
            // 
            // Codex_SortComboDropDown1
            // 
            Codex_SortComboDropDown1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_SortComboDropDown1.BackColor=Color.White;
            Codex_SortComboDropDown1.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            Codex_SortComboDropDown1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე თარიღით (კლებადობით)");
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე თარიღით (ზრდადობით)");
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე მიმღები ორგანოს მიხედვით");
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე დოკუმენტის სახის მიხედვით");
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე ნომრის მიხედვით");
            Codex_SortComboDropDown1.Items.Add("შედეგები დაალაგე სტატუსის მიხედვით");
            Codex_SortComboDropDown1.Margin=new Padding(12, 7, 19, 7);
            Codex_SortComboDropDown1.MinimumSize=new Size(100, 28);
            Codex_SortComboDropDown1.Name="Codex_SortComboDropDown1";
            Codex_SortComboDropDown1.NullText="";
            Codex_SortComboDropDown1.Readonly=true;
            Codex_SortComboDropDown1.Size=new Size(331, 28);
            Codex_SortComboDropDown1.TabIndex=10;
            // 
            // Codex_SortComboDropDown2
            // 
            Codex_SortComboDropDown2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_SortComboDropDown2.BackColor=Color.White;
            Codex_SortComboDropDown2.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            Codex_SortComboDropDown2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_SortComboDropDown2.Items.Add("---");
            Codex_SortComboDropDown2.Items.Add("შემდეგ თარიღით (კლებადობით)");
            Codex_SortComboDropDown2.Items.Add("შემდეგ თარიღით (ზრდადობით)");
            Codex_SortComboDropDown2.Items.Add("შემდეგ მიმღები ორგანოს მიხედვით ");
            Codex_SortComboDropDown2.Items.Add("შემდეგ დოკუმენტის სახის მიხედვით");
            Codex_SortComboDropDown2.Items.Add("შემდეგ ნომრის მიხედვით");
            Codex_SortComboDropDown2.Items.Add("შემდეგ სტატუსის მიხედვით");
            Codex_SortComboDropDown2.Margin=new Padding(9, 7, 14, 7);
            Codex_SortComboDropDown2.MinimumSize=new Size(100, 28);
            Codex_SortComboDropDown2.Name="Codex_SortComboDropDown2";
            Codex_SortComboDropDown2.NullText="";
            Codex_SortComboDropDown2.Readonly=true;
            Codex_SortComboDropDown2.Size=new Size(267, 28);
            Codex_SortComboDropDown2.TabIndex=11;
            // 
            // panel3
            // 
            panel3.Dock=DockStyle.Top;
            panel3.Name="panel3";
            panel3.Size=new Size(777, 6);
            panel3.TabIndex=97;
            // 
            // codexPanelWithBorders3
            // 
            codexPanelWithBorders3.BorderVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders3.BorderVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders3.BorderVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders3.BorderVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders3.Controls.Add(CodexTableLayutPanel3);
            codexPanelWithBorders3.Dock=DockStyle.Top;
            codexPanelWithBorders3.HasInnerBorder=false;
            codexPanelWithBorders3.Name="codexPanelWithBorders3";
            codexPanelWithBorders3.Size=new Size(777, 86);
            codexPanelWithBorders3.TabIndex=96;
            // 
            // CodexTableLayutPanel3
            // 
            CodexTableLayutPanel3.ColumnCount=6;
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            CodexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel3.Controls.Add(label2,0,0);
            CodexTableLayutPanel3.Controls.Add(Codex_News_label,1,0);
            CodexTableLayutPanel3.Controls.Add(Codex_News_Edit,2,0);
            CodexTableLayutPanel3.Controls.Add(Codex_News_Combo,3,0);
            CodexTableLayutPanel3.Controls.Add(Codex_News_Check,4,0);
            CodexTableLayutPanel3.Controls.Add(Codex_News_Button,5,0);
            CodexTableLayutPanel3.Controls.Add(Codex_NewsDate_label,1,1);
            CodexTableLayutPanel3.Controls.Add(Codex_NewsDate_EditBox,2,1);
            CodexTableLayutPanel3.Dock=DockStyle.Top;
            CodexTableLayutPanel3.Name="CodexTableLayutPanel3";
            CodexTableLayutPanel3.RowCount=2;
            CodexTableLayutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel3.Size=new Size(777, 86);
            CodexTableLayutPanel3.TabIndex=82;
            // 
            // label2
            // 
            label2.AutoSize=true;
            label2.Font=new Font("Segoe MDL2 Assets", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            label2.ForeColor=Color.FromArgb(204, 204, 204);
            label2.Margin=new Padding(0, 6, 0, 0);
            label2.Name="label2";
            CodexTableLayutPanel3.SetRowSpan(label2, 2);
            label2.TabIndex=94;
            label2.Text="\uE24A";
            // 
            // Codex_News_label
            // 
            Codex_News_label.Anchor=AnchorStyles.Left;
            Codex_News_label.AutoSize=true;
            Codex_News_label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_News_label.Name="Codex_News_label";
            Codex_News_label.TabIndex=91;
            Codex_News_label.Text="სიახლეები ბოლო";
            // 
            // Codex_News_Edit
            // 
            Codex_News_Edit.Anchor=AnchorStyles.Left;
            Codex_News_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_News_Edit.Margin=new Padding(0, 6, 0, 6);
            Codex_News_Edit.MaxValue=new decimal(new int[] { 999, 0, 0, 0 });
            Codex_News_Edit.MinValue=new decimal(new int[] { 1, 0, 0, 0 });
            Codex_News_Edit.Name="Codex_News_Edit";
            Codex_News_Edit.Size=new Size(147, 29);
            Codex_News_Edit.TabIndex=12;
            Codex_News_Edit.Value=new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // Codex_News_Combo
            // 
            Codex_News_Combo.Anchor=AnchorStyles.Left;
            Codex_News_Combo.BackColor=Color.White;
            Codex_News_Combo.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            Codex_News_Combo.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_News_Combo.Items.Add("დღე");
            Codex_News_Combo.Items.Add("კვირა");
            Codex_News_Combo.Items.Add("თვე");
            Codex_News_Combo.Margin=new Padding(12, 3, 12, 3);
            Codex_News_Combo.MinimumSize=new Size(100, 28);
            Codex_News_Combo.Name="Codex_News_Combo";
            Codex_News_Combo.NullText="";
            Codex_News_Combo.Readonly=true;
            Codex_News_Combo.Size=new Size(100, 28);
            Codex_News_Combo.TabIndex=13;
            // 
            // Codex_News_Check
            // 
            Codex_News_Check.Anchor=AnchorStyles.Left;
            Codex_News_Check.AutoSize=true;
            Codex_News_Check.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_News_Check.Margin=new Padding(2, 1, 12, 1);
            Codex_News_Check.Name="Codex_News_Check";
            Codex_News_Check.TabIndex=14;
            Codex_News_Check.Text="პარამეტრებით";
            Codex_News_Check.UseVisualStyleBackColor=true;
            // 
            // Codex_News_Button
            // 
            Codex_News_Button.Anchor=AnchorStyles.Right;
            Codex_News_Button.BackgroundColorActive=Color.FromArgb(0, 120, 215);
            Codex_News_Button.BackgroundColorInactive=Color.FromArgb(0, 120, 215);
            Codex_News_Button.BackgroundColorInactiveHover=Color.FromArgb(0, 90, 185);
            Codex_News_Button.CloseButtonVisible=false;
            Codex_News_Button.FlatStyle=FlatStyle.Flat;
            Codex_News_Button.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_News_Button.ForeColor=Color.White;
            Codex_News_Button.ForgroundColorActive=Color.White;
            Codex_News_Button.ForgroundColorInactive=Color.White;
            Codex_News_Button.IconFont=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Bold, GraphicsUnit.Point,0);
            Codex_News_Button.IconForgroundColorActive=Color.White;
            Codex_News_Button.IconForgroundColorInactive=Color.White;
            Codex_News_Button.IconMarginLeft=8F;
            Codex_News_Button.IconMarginTop=8F;
            Codex_News_Button.IconTextCharacter="\uE24A";
            Codex_News_Button.InactiveBorderColor=Color.FromArgb(0, 120, 215);
            Codex_News_Button.IsIconTextMode=true;
            Codex_News_Button.Margin=new Padding(10, 3, 0, 3);
            Codex_News_Button.Name="Codex_News_Button";
            Codex_News_Button.Size=new Size(96, 25);
            Codex_News_Button.TabIndex=15;
            Codex_News_Button.Text="სიახლეები";
            Codex_News_Button.TextMarginLeft=8F;
            Codex_News_Button.UseVisualStyleBackColor=true;
            Codex_News_Button.Click+=Codex_News_Button_Click;
            // 
            // Codex_NewsDate_label
            // 
            Codex_NewsDate_label.Anchor=AnchorStyles.Left;
            Codex_NewsDate_label.AutoSize=true;
            Codex_NewsDate_label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_NewsDate_label.Name="Codex_NewsDate_label";
            Codex_NewsDate_label.TabIndex=16;
            Codex_NewsDate_label.Text="თარიღიდან";
            Codex_NewsDate_label.UseVisualStyleBackColor=true;
            Codex_NewsDate_label.CheckedChanged+=codexWinUICheckBox1_CheckedChanged;
            // 
            // Codex_NewsDate_EditBox
            // 
            Codex_NewsDate_EditBox.AddressBarContextMenu=NewsMenu;
            Codex_NewsDate_EditBox.Anchor=AnchorStyles.Left;
            Codex_NewsDate_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_NewsDate_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_NewsDate_EditBox.CodexTextBoxRightButton1.Text="\uE163";
            Codex_NewsDate_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_NewsDate_EditBox.ContextMenuStrip=NewsMenu;
            CodexTableLayutPanel3.SetColumnSpan(Codex_NewsDate_EditBox, 2);
            Codex_NewsDate_EditBox.Enabled=false;
            Codex_NewsDate_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_NewsDate_EditBox.Margin=new Padding(12, 3, 12, 3);
            Codex_NewsDate_EditBox.MinimumSize=new Size(50, 28);
            Codex_NewsDate_EditBox.Multiline=false;
            Codex_NewsDate_EditBox.Name="Codex_NewsDate_EditBox";
            Codex_NewsDate_EditBox.NullText="";
            Codex_NewsDate_EditBox.Readonly=true;
            Codex_NewsDate_EditBox.Size=new Size(224, 28);
            Codex_NewsDate_EditBox.TabIndex=17;
            Codex_NewsDate_EditBox.Visible=false;
            Codex_NewsDate_EditBox.AdressBarButtonClicked+=codexWinUIEditBox1_AdressBarButtonClicked;
            Codex_NewsDate_EditBox.CodexWinUITextBoxKeyUp+=codexWinUIEditBox1_CodexWinUITextBoxKeyUp;
            // 
            // NewsMenu
            // 
            NewsMenu.ImageScalingSize=new Size(32, 32);
            NewsMenu.Items.AddRange(new ToolStripItem[] { MenuToday });
            NewsMenu.Name="NewsMenu";
            NewsMenu.Size=new Size(181, 28);
            // 
            // MenuToday
            // 
            MenuToday.Name="MenuToday";
            MenuToday.Size=new Size(180, 24);
            MenuToday.Text="დღეს";
            MenuToday.Click+=MenuToday_Click;
            // 
            // SeparatorPanel2
            // 
            SeparatorPanel2.Dock=DockStyle.Top;
            SeparatorPanel2.Name="SeparatorPanel2";
            SeparatorPanel2.Size=new Size(777, 6);
            SeparatorPanel2.TabIndex=95;
            // 
            // codexPanelWithBorders1
            // 
            codexPanelWithBorders1.AutoSize=true;
            codexPanelWithBorders1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.Controls.Add(Layout_Codex_Find4);
            codexPanelWithBorders1.Controls.Add(Layout_Codex_Find3);
            codexPanelWithBorders1.Controls.Add(Layout_Codex_Find2);
            codexPanelWithBorders1.Dock=DockStyle.Top;
            codexPanelWithBorders1.HasInnerBorder=false;
            codexPanelWithBorders1.Margin=new Padding(0);
            codexPanelWithBorders1.Name="codexPanelWithBorders1";
            codexPanelWithBorders1.Size=new Size(777, 174);
            codexPanelWithBorders1.TabIndex=93;
            // 
            // Layout_Codex_Find4
            // 
            Layout_Codex_Find4.ColumnCount=2;
            Layout_Codex_Find4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find4.Controls.Add(Codex_Subject_EditBox,0,0);
            Layout_Codex_Find4.Controls.Add(Codex_Word_EditBox,1,0);
            Layout_Codex_Find4.Dock=DockStyle.Top;
            Layout_Codex_Find4.Name="Layout_Codex_Find4";
            Layout_Codex_Find4.RowCount=1;
            Layout_Codex_Find4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Layout_Codex_Find4.Size=new Size(777, 48);
            Layout_Codex_Find4.TabIndex=84;
            // 
            // Codex_Subject_EditBox
            // 
            Codex_Subject_EditBox.AddressBarContextMenu=NumberMenu;
            Codex_Subject_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Subject_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_Subject_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Subject_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            Codex_Subject_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_Subject_EditBox.ContextMenuStrip=NumberMenu;
            Codex_Subject_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Subject_EditBox.Margin=new Padding(16, 8, 12, 8);
            Codex_Subject_EditBox.MinimumSize=new Size(50, 28);
            Codex_Subject_EditBox.Multiline=false;
            Codex_Subject_EditBox.Name="Codex_Subject_EditBox";
            Codex_Subject_EditBox.NullText="თემატიკა";
            Codex_Subject_EditBox.Readonly=true;
            Codex_Subject_EditBox.Size=new Size(362, 28);
            Codex_Subject_EditBox.TabIndex=7;
            Codex_Subject_EditBox.AdressBarButtonClicked+=CGL_Subject_EditBox_AdressBarButtonClicked;
            Codex_Subject_EditBox.CodexWinUITextBoxKeyUp+=CGL_Subject_EditBox_CodexWinUITextBoxKeyUp;
            Codex_Subject_EditBox.CodexWinUITextBoxKeyPress+=CGL_Subject_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // Codex_Word_EditBox
            // 
            Codex_Word_EditBox.AddressBarContextMenu=NumberMenu;
            Codex_Word_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Word_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_Word_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Word_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            Codex_Word_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_Word_EditBox.ContextMenuStrip=NumberMenu;
            Codex_Word_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Word_EditBox.Margin=new Padding(16, 8, 12, 8);
            Codex_Word_EditBox.MinimumSize=new Size(50, 28);
            Codex_Word_EditBox.Multiline=false;
            Codex_Word_EditBox.Name="Codex_Word_EditBox";
            Codex_Word_EditBox.NullText="საკვანძო სიტყვები";
            Codex_Word_EditBox.Readonly=true;
            Codex_Word_EditBox.Size=new Size(362, 28);
            Codex_Word_EditBox.TabIndex=8;
            Codex_Word_EditBox.AdressBarButtonClicked+=Codex_Word_EditBox_AdressBarButtonClicked;
            Codex_Word_EditBox.CodexWinUITextBoxKeyUp+=Codex_Word_EditBox_CodexWinUITextBoxKeyUp;
            Codex_Word_EditBox.CodexWinUITextBoxKeyPress+=Codex_Word_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // Layout_Codex_Find3
            // 
            Layout_Codex_Find3.ColumnCount=2;
            Layout_Codex_Find3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find3.Controls.Add(Codex_Autor_EditBox,0,0);
            Layout_Codex_Find3.Controls.Add(Codex_Type_EditBox,1,0);
            Layout_Codex_Find3.Dock=DockStyle.Top;
            Layout_Codex_Find3.Name="Layout_Codex_Find3";
            Layout_Codex_Find3.RowCount=1;
            Layout_Codex_Find3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Layout_Codex_Find3.Size=new Size(777, 48);
            Layout_Codex_Find3.TabIndex=82;
            // 
            // Codex_Autor_EditBox
            // 
            Codex_Autor_EditBox.AddressBarContextMenu=NumberMenu;
            Codex_Autor_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Autor_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_Autor_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Autor_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            Codex_Autor_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_Autor_EditBox.ContextMenuStrip=NumberMenu;
            Codex_Autor_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Autor_EditBox.Margin=new Padding(16, 8, 12, 8);
            Codex_Autor_EditBox.MinimumSize=new Size(50, 28);
            Codex_Autor_EditBox.Multiline=false;
            Codex_Autor_EditBox.Name="Codex_Autor_EditBox";
            Codex_Autor_EditBox.NullText="მიმღები ორგანო";
            Codex_Autor_EditBox.Readonly=true;
            Codex_Autor_EditBox.Size=new Size(362, 28);
            Codex_Autor_EditBox.TabIndex=5;
            Codex_Autor_EditBox.AdressBarButtonClicked+=Codex_Autor_EditBox_AdressBarButtonClicked;
            Codex_Autor_EditBox.CodexWinUITextBoxKeyUp+=Codex_Autor_EditBox_TextBoxKeyUp;
            Codex_Autor_EditBox.CodexWinUITextBoxKeyPress+=Codex_Autor_EditBox_TextBoxKeyPress;
            // 
            // Codex_Type_EditBox
            // 
            Codex_Type_EditBox.AddressBarContextMenu=NumberMenu;
            Codex_Type_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Type_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_Type_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Type_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            Codex_Type_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_Type_EditBox.ContextMenuStrip=NumberMenu;
            Codex_Type_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Type_EditBox.Margin=new Padding(16, 8, 12, 8);
            Codex_Type_EditBox.MinimumSize=new Size(50, 28);
            Codex_Type_EditBox.Multiline=false;
            Codex_Type_EditBox.Name="Codex_Type_EditBox";
            Codex_Type_EditBox.NullText="დოკუმენტის სახე";
            Codex_Type_EditBox.Readonly=true;
            Codex_Type_EditBox.Size=new Size(362, 28);
            Codex_Type_EditBox.TabIndex=6;
            Codex_Type_EditBox.AdressBarButtonClicked+=Codex_Type_EditBox_AdressBarButtonClicked;
            Codex_Type_EditBox.CodexWinUITextBoxKeyUp+=Codex_Type_EditBox_KeyUp;
            Codex_Type_EditBox.CodexWinUITextBoxKeyPress+=Codex_Type_EditBox_KeyPress;
            // 
            // Layout_Codex_Find2
            // 
            Layout_Codex_Find2.AutoSize=true;
            Layout_Codex_Find2.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            Layout_Codex_Find2.ColumnCount=5;
            Layout_Codex_Find2.ColumnStyles.Add(new ColumnStyle());
            Layout_Codex_Find2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Layout_Codex_Find2.ColumnStyles.Add(new ColumnStyle());
            Layout_Codex_Find2.ColumnStyles.Add(new ColumnStyle());
            Layout_Codex_Find2.Controls.Add(label1,0,0);
            Layout_Codex_Find2.Controls.Add(Codex_Date_Label,1,0);
            Layout_Codex_Find2.Controls.Add(Codex_Filer_DropDown,2,0);
            Layout_Codex_Find2.Controls.Add(Codex_Date_EditBox1,1,1);
            Layout_Codex_Find2.Controls.Add(Codex_Date_EditBox2,2,1);
            Layout_Codex_Find2.Controls.Add(Codex_Number_Label,3,1);
            Layout_Codex_Find2.Controls.Add(Codex_Number_Edit,4,1);
            Layout_Codex_Find2.Dock=DockStyle.Top;
            Layout_Codex_Find2.Name="Layout_Codex_Find2";
            Layout_Codex_Find2.RowCount=3;
            Layout_Codex_Find2.RowStyles.Add(new RowStyle());
            Layout_Codex_Find2.RowStyles.Add(new RowStyle());
            Layout_Codex_Find2.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            Layout_Codex_Find2.Size=new Size(777, 78);
            Layout_Codex_Find2.TabIndex=81;
            // 
            // label1
            // 
            label1.AutoSize=true;
            label1.Font=new Font("Segoe MDL2 Assets", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            label1.ForeColor=Color.FromArgb(204, 204, 204);
            label1.Margin=new Padding(0, 10, 0, 0);
            label1.Name="label1";
            Layout_Codex_Find2.SetRowSpan(label1, 2);
            label1.TabIndex=94;
            label1.Text="\uE16E";
            // 
            // Codex_Date_Label
            // 
            Codex_Date_Label.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
            Codex_Date_Label.AutoSize=true;
            Codex_Date_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Date_Label.Margin=new Padding(3, 0, 3, 3);
            Codex_Date_Label.Name="Codex_Date_Label";
            Codex_Date_Label.TabIndex=91;
            Codex_Date_Label.Text="მიღების თარიღი";
            // 
            // Codex_Filer_DropDown
            // 
            Codex_Filer_DropDown.Anchor=AnchorStyles.Right;
            Codex_Filer_DropDown.BackColor=Color.White;
            Layout_Codex_Find2.SetColumnSpan(Codex_Filer_DropDown, 3);
            Codex_Filer_DropDown.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            Codex_Filer_DropDown.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Filer_DropDown.Items.Add("კოდიფიცირებული და ორიგინალი");
            Codex_Filer_DropDown.Items.Add("მხოლოდ კოდიფიცირებულის");
            Codex_Filer_DropDown.Items.Add("მხოლოდ ორიგინალის");
            Codex_Filer_DropDown.Margin=new Padding(10, 6, 16, 6);
            Codex_Filer_DropDown.MinimumSize=new Size(100, 28);
            Codex_Filer_DropDown.Name="Codex_Filer_DropDown";
            Codex_Filer_DropDown.NullText="";
            Codex_Filer_DropDown.Readonly=true;
            Codex_Filer_DropDown.Size=new Size(360, 28);
            Codex_Filer_DropDown.TabIndex=1;
            // 
            // Codex_Date_EditBox1
            // 
            Codex_Date_EditBox1.AddressBarContextMenu=CodexDateRange;
            Codex_Date_EditBox1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Date_EditBox1.CodexTextBoxLeftButton1.Visible=false;
            Codex_Date_EditBox1.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Date_EditBox1.CodexTextBoxRightButton1.Text="\uE163";
            Codex_Date_EditBox1.CodexTextBoxRightButton2.Visible=false;
            Codex_Date_EditBox1.ContextMenuStrip=CodexDateRange;
            Codex_Date_EditBox1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Date_EditBox1.Margin=new Padding(0, 3, 9, 3);
            Codex_Date_EditBox1.MinimumSize=new Size(50, 28);
            Codex_Date_EditBox1.Multiline=false;
            Codex_Date_EditBox1.Name="Codex_Date_EditBox1";
            Codex_Date_EditBox1.NullText="";
            Codex_Date_EditBox1.Readonly=true;
            Codex_Date_EditBox1.Size=new Size(231, 28);
            Codex_Date_EditBox1.TabIndex=2;
            Codex_Date_EditBox1.AdressBarButtonClicked+=Codex_Date_EditBox1_ButtonClicked;
            Codex_Date_EditBox1.CodexWinUITextBoxKeyUp+=CodexWinUI_Date_EditBox1_CodexWinUITextBoxKeyUp;
            // 
            // CodexDateRange
            // 
            CodexDateRange.BackColor=Color.White;
            CodexDateRange.ImageScalingSize=new Size(32, 32);
            CodexDateRange.Items.AddRange(new ToolStripItem[] { MenuLastMonth, MenuLastTwoMonth, MenuLastYear, MenuLastTwoYear, MenuFrom1995, toolStripSeparator1, MenuEqualDate, toolStripSeparator2, MenuEqualFullDate });
            CodexDateRange.Name="CodexDateRange";
            CodexDateRange.OwnerItem=toolStripMenuItem1;
            CodexDateRange.Size=new Size(212, 184);
            // 
            // MenuLastMonth
            // 
            MenuLastMonth.Name="MenuLastMonth";
            MenuLastMonth.Size=new Size(211, 24);
            MenuLastMonth.Text="ბოლო ერთი თვე";
            MenuLastMonth.Click+=MenuLastMonth_Click;
            // 
            // MenuLastTwoMonth
            // 
            MenuLastTwoMonth.Name="MenuLastTwoMonth";
            MenuLastTwoMonth.Size=new Size(211, 24);
            MenuLastTwoMonth.Text="ბოლო ორი თვე";
            MenuLastTwoMonth.Click+=MenuLastTwoMonth_Click;
            // 
            // MenuLastYear
            // 
            MenuLastYear.Name="MenuLastYear";
            MenuLastYear.Size=new Size(211, 24);
            MenuLastYear.Text="ბოლო ერთი წელი";
            MenuLastYear.Click+=MenuLastYear_Click;
            // 
            // MenuLastTwoYear
            // 
            MenuLastTwoYear.Name="MenuLastTwoYear";
            MenuLastTwoYear.Size=new Size(211, 24);
            MenuLastTwoYear.Text="ბოლო ორი წელი";
            MenuLastTwoYear.Click+=MenuLastTwoYear_Click;
            // 
            // MenuFrom1995
            // 
            MenuFrom1995.Name="MenuFrom1995";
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
            MenuEqualFullDate.Size=new Size(211, 24);
            MenuEqualFullDate.Text="სრული ინტერვალი";
            MenuEqualFullDate.Click+=MenuEqualFullDate_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown=CodexDateRange;
            toolStripMenuItem1.Name="toolStripMenuItem1";
            toolStripMenuItem1.Size=new Size(203, 24);
            toolStripMenuItem1.Text="თარიღი";
            // 
            // Codex_Date_EditBox2
            // 
            Codex_Date_EditBox2.AddressBarContextMenu=CodexDateRange;
            Codex_Date_EditBox2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Date_EditBox2.CodexTextBoxLeftButton1.Visible=false;
            Codex_Date_EditBox2.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Date_EditBox2.CodexTextBoxRightButton1.Text="\uE163";
            Codex_Date_EditBox2.CodexTextBoxRightButton2.Visible=false;
            Codex_Date_EditBox2.ContextMenuStrip=CodexDateRange;
            Codex_Date_EditBox2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Date_EditBox2.Margin=new Padding(14, 3, 7, 3);
            Codex_Date_EditBox2.MinimumSize=new Size(50, 28);
            Codex_Date_EditBox2.Multiline=false;
            Codex_Date_EditBox2.Name="Codex_Date_EditBox2";
            Codex_Date_EditBox2.NullText="";
            Codex_Date_EditBox2.Readonly=true;
            Codex_Date_EditBox2.Size=new Size(231, 28);
            Codex_Date_EditBox2.TabIndex=3;
            Codex_Date_EditBox2.AdressBarButtonClicked+=Codex_Date_EditBox2_ButtonClicked;
            // 
            // Codex_Number_Label
            // 
            Codex_Number_Label.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Number_Label.AutoSize=true;
            Codex_Number_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Number_Label.Name="Codex_Number_Label";
            Codex_Number_Label.TabIndex=91;
            Codex_Number_Label.Text="ნომერი";
            // 
            // Codex_Number_Edit
            // 
            Codex_Number_Edit.AddressBarContextMenu=NumberMenu;
            Codex_Number_Edit.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Number_Edit.CodexTextBoxLeftButton1.Visible=false;
            Codex_Number_Edit.CodexTextBoxRightButton1.Visible=false;
            Codex_Number_Edit.CodexTextBoxRightButton2.Visible=false;
            Codex_Number_Edit.ContextMenuStrip=NumberMenu;
            Codex_Number_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Number_Edit.Margin=new Padding(3, 3, 16, 3);
            Codex_Number_Edit.MinimumSize=new Size(50, 24);
            Codex_Number_Edit.Multiline=false;
            Codex_Number_Edit.Name="Codex_Number_Edit";
            Codex_Number_Edit.NullText="";
            Codex_Number_Edit.Size=new Size(156, 28);
            Codex_Number_Edit.TabIndex=4;
            Codex_Number_Edit.CodexWinUITextBoxKeyUp+=Codex_Number_Edit_TextBoxKeyUp;
            Codex_Number_Edit.CodexWinUITextBoxKeyPress+=Codex_Number_Edit_TextBoxKeyPress;
            // 
            // panel1
            // 
            panel1.Dock=DockStyle.Top;
            panel1.Name="panel1";
            panel1.Size=new Size(777, 5);
            panel1.TabIndex=96;
            // 
            // CodexTableLayutPanel2
            // 
            CodexTableLayutPanel2.BackColor=Color.White;
            CodexTableLayutPanel2.ColumnCount=3;
            CodexTableLayutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            CodexTableLayutPanel2.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel2.ColumnStyles.Add(new ColumnStyle());
            CodexTableLayutPanel2.Controls.Add(Codex_Search_EditBox,0,0);
            CodexTableLayutPanel2.Controls.Add(panel2,1,0);
            CodexTableLayutPanel2.Controls.Add(Codex_Search_Button,2,0);
            CodexTableLayutPanel2.Dock=DockStyle.Top;
            CodexTableLayutPanel2.Name="CodexTableLayutPanel2";
            CodexTableLayutPanel2.RowCount=1;
            CodexTableLayutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            CodexTableLayutPanel2.Size=new Size(777, 37);
            CodexTableLayutPanel2.TabIndex=61;
            // 
            // Codex_Search_EditBox
            // 
            Codex_Search_EditBox.AddressBarContextMenu=CodexSearchMenu;
            Codex_Search_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            Codex_Search_EditBox.BackColor=Color.White;
            Codex_Search_EditBox.CodexTextBoxLeftButton1.Visible=false;
            Codex_Search_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(224, 224, 224);
            Codex_Search_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Search_EditBox.CodexTextBoxRightButton1.Text="მხოლოდ სათაურში";
            Codex_Search_EditBox.CodexTextBoxRightButton2.Visible=false;
            Codex_Search_EditBox.ContextMenuStrip=CodexSearchMenu;
            Codex_Search_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Search_EditBox.Margin=new Padding(0, 4, 0, 4);
            Codex_Search_EditBox.MinimumSize=new Size(50, 31);
            Codex_Search_EditBox.Multiline=false;
            Codex_Search_EditBox.Name="Codex_Search_EditBox";
            Codex_Search_EditBox.NullText="საძიებო სიტყვა/ფრაზა";
            Codex_Search_EditBox.Size=new Size(657, 31);
            Codex_Search_EditBox.TabIndex=0;
            Codex_Search_EditBox.AdressBarButtonClicked+=Codex_Search_EditBox_AdressBarButtonClicked;
            Codex_Search_EditBox.CodexWinUITextBoxKeyUp+=Codex_Search_EditBox_CodexWinUITextBoxKeyUp;
            Codex_Search_EditBox.CodexWinUITextBoxKeyPress+=Codex_Search_EditBox_CodexWinUITextBoxKeyPress;
            Codex_Search_EditBox.KeyUp+=Codex_Search_Edit_KeyUp;
            Codex_Search_EditBox.KeyPress+=Codex_Search_Edit_KeyPress;
            // 
            // CodexSearchMenu
            // 
            CodexSearchMenu.ImageScalingSize=new Size(32, 32);
            CodexSearchMenu.Items.AddRange(new ToolStripItem[] { copyToolStripMenuItem, pasteToolStripMenuItem, toolStripSeparator3, clearToolStripMenuItem, toolStripSeparator4, menuItem1 });
            CodexSearchMenu.Name="CodexSearchMenu";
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
            // panel2
            // 
            panel2.Margin=new Padding(0);
            panel2.Name="panel2";
            panel2.Size=new Size(0, 0);
            panel2.TabIndex=62;
            // 
            // Codex_Search_Button
            // 
            Codex_Search_Button.Anchor=AnchorStyles.Left;
            Codex_Search_Button.BackgroundColorActive=Color.FromArgb(0, 120, 215);
            Codex_Search_Button.BackgroundColorInactive=Color.FromArgb(0, 120, 215);
            Codex_Search_Button.BackgroundColorInactiveHover=Color.FromArgb(0, 90, 185);
            Codex_Search_Button.CloseButtonVisible=false;
            Codex_Search_Button.FlatStyle=FlatStyle.Flat;
            Codex_Search_Button.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            Codex_Search_Button.ForeColor=Color.White;
            Codex_Search_Button.ForgroundColorActive=Color.White;
            Codex_Search_Button.ForgroundColorInactive=Color.White;
            Codex_Search_Button.IconFont=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Bold, GraphicsUnit.Point,0);
            Codex_Search_Button.IconForgroundColorActive=Color.White;
            Codex_Search_Button.IconForgroundColorInactive=Color.White;
            Codex_Search_Button.IconMarginLeft=8F;
            Codex_Search_Button.IconMarginTop=8F;
            Codex_Search_Button.IconTextCharacter="\uE1A3";
            Codex_Search_Button.InactiveBorderColor=Color.FromArgb(0, 120, 215);
            Codex_Search_Button.IsIconTextMode=true;
            Codex_Search_Button.Margin=new Padding(10, 3, 0, 3);
            Codex_Search_Button.Name="Codex_Search_Button";
            Codex_Search_Button.Size=new Size(96, 25);
            Codex_Search_Button.TabIndex=94;
            Codex_Search_Button.Text="ძებნა";
            Codex_Search_Button.TextMarginLeft=8F;
            Codex_Search_Button.UseVisualStyleBackColor=true;
            Codex_Search_Button.Click+=Codex_Search_Button_Click;
            // 
            // panel5
            // 
            panel5.Dock=DockStyle.Top;
            panel5.Name="panel5";
            panel5.Size=new Size(986, 8);
            panel5.TabIndex=63;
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
            MenuDefaultParameters.Size=new Size(203, 24);
            MenuDefaultParameters.Text="საწყისი პარამეტრები";
            MenuDefaultParameters.Click+=MenuDefaultParameters_Click;
            // 
            // CodexTableLayutPanel5
            // 
            CodexTableLayutPanel5.AutoSize=true;
            CodexTableLayutPanel5.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel5.ColumnCount=2;
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.Controls.Add(CopyrightLabel,0,0);
            CodexTableLayutPanel5.Controls.Add(BuldLabel,1,0);
            CodexTableLayutPanel5.Dock=DockStyle.Bottom;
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
            BuldLabel.Margin=new Padding(3, 0, 12, 2);
            BuldLabel.Name="BuldLabel";
            BuldLabel.TabIndex=2;
            BuldLabel.Text="Build";
            // 
            // CopyrightLabel
            // 
            CopyrightLabel.AutoSize=true;
            CopyrightLabel.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CopyrightLabel.ForeColor=Color.DarkGray;
            CopyrightLabel.Margin=new Padding(14, 0, 3, 5);
            CopyrightLabel.Name="CopyrightLabel";
            CopyrightLabel.TabIndex=0;
            CopyrightLabel.Text="კოდექსი 365 (C) Copyright By 1990-2026 by Brightfield Software";
            // 
            // CodexFindPage
            // 
            AutoScaleDimensions=new SizeF(6F, 13F);
            AutoScaleMode=AutoScaleMode.Font;
            BackColor=Color.White;
            ClientSize=new Size(986, 860);
            ContextMenuStrip=FormContext;
            Controls.Add(CodexTableLayutPanel5);
            Controls.Add(Codex_Search_Panel);
            Controls.Add(panel5);
            Controls.Add(CodexTableLayutPanel1);
            Controls.Add(Line_Panel);
            Controls.Add(Codex_Top_Panel);
            DoubleBuffered=true;
            Name="CodexFindPage";
            Text="CodexFindPage";
            Load+=CodexFindPage_Load;
            ResizeBegin+=CodexFindPage_ResizeBegin;
            ResizeEnd+=CodexFindPage_ResizeEnd;
            Resize+=CodexFindPage_Resize;
#if !MONO
            DpiChangedAfterParent+=CodexFindPage_DpiChangedAfterParent;
#endif
            Codex_Top_Panel.ResumeLayout(false);
            Codex_Top_Panel.PerformLayout();
            ValidationPanel.ResumeLayout(false);
            ValidationPanel.PerformLayout();
            WarningPanel.ResumeLayout(false);
            WarningPanel.PerformLayout();
            CodexTableLayutPanel13.ResumeLayout(false);
            CodexTableLayutPanel13.PerformLayout();
            CodexTableLayutPanel1.ResumeLayout(false);
            CodexTableLayutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoImage).EndInit();
            Codex_Search_Panel.ResumeLayout(false);
            Codex_Search_Panel.PerformLayout();
            ResetParameters.ResumeLayout(false);
            ResetParameters.PerformLayout();
            codexPanelWithBorders2.ResumeLayout(false);
            CodexTableLayutPanel4.ResumeLayout(false);
            CodexTableLayutPanel4.PerformLayout();
            codexPanelWithBorders3.ResumeLayout(false);
            CodexTableLayutPanel3.ResumeLayout(false);
            CodexTableLayutPanel3.PerformLayout();
            NewsMenu.ResumeLayout(false);
            codexPanelWithBorders1.ResumeLayout(false);
            codexPanelWithBorders1.PerformLayout();
            Layout_Codex_Find4.ResumeLayout(false);
            Layout_Codex_Find3.ResumeLayout(false);
            Layout_Codex_Find2.ResumeLayout(false);
            Layout_Codex_Find2.PerformLayout();
            CodexDateRange.ResumeLayout(false);
            CodexTableLayutPanel2.ResumeLayout(false);
            CodexSearchMenu.ResumeLayout(false);
            FormContext.ResumeLayout(false);
            CodexTableLayutPanel5.ResumeLayout(false);
            CodexTableLayutPanel5.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
