using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365.CodexFindPages
{
    partial class ICGFindPage
    {
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent(){
            components=new System.ComponentModel.Container();
            ICG_Top_Panel=new Panel();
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
            tableLayoutPanel15=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label8=new Label();
            ICG_info_Label1=new Label();
            label9=new Label();
            ICG_info_Label2=new Label();
            label10=new Label();
            ICG_info_Date=new Label();
            Line_Panel=new Panel();
            CGL_Image_Panel=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            ICGLogoImage=new PictureBox();
            Codex_ServerInfo=new Label();
            CodexLink=new LinkLabel();
            ICG_Search_Panel=new Panel();
            ResetParameters=new TableLayoutPanel();
            DefaultParametersLabel=new LinkLabel();
            ICG_ID_Edit=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            NumberMenu=new ContextMenuStrip(components);
            panel3=new Panel();
            ultraPanel7=new Panel();
            tableLayoutPanel7=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label3=new Label();
            ICG_SortComboBox1=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            ICG_SortComboBox2=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            panel2=new Panel();
            codexPanelWithBorders1=new VELROVIK.Codex.Windows.Forms.CodexPanelWithBorders();
            AuthorAndTypePannel=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            ICG_Autor_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            ICG_Type_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            tableLayoutPanel6=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label1=new Label();
            CGL_Date_Label=new Label();
            ICG_Filer_Label=new Label();
            ICG_Date_EditBox1=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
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
            ICG_Date_EditBox2=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
            ICG_Language_Filer_Combo=new VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown();
            ICG_WithDateRange_Check=new WindowsFormsApp2.CodexWinUICheckBox();
            ICG_WithUnknowDate_Check3=new WindowsFormsApp2.CodexWinUICheckBox();
            panel1=new Panel();
            tableLayoutPanel5=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            ICG_Search_EditBox=new VELROVIK.Codex.Windows.Forms.CodexWinUIEditBox();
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
            russianLayoutToolStripMenuItem=new ToolStripMenuItem();
            ICG_Search_Button=new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            FormContext=new ContextMenuStrip(components);
            MenuDefaultParameters=new ToolStripMenuItem();
            CodexTableLayutPanel5=new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            BuldLabel=new Label();
            CopyrightLabel=new Label();
            ICG_Top_Panel.SuspendLayout();
            ValidationPanel.SuspendLayout();
            WarningPanel.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            CGL_Image_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ICGLogoImage).BeginInit();
            ICG_Search_Panel.SuspendLayout();
            ResetParameters.SuspendLayout();
            ultraPanel7.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            codexPanelWithBorders1.SuspendLayout();
            AuthorAndTypePannel.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            CodexDateRange.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            CodexSearchMenu.SuspendLayout();
            FormContext.SuspendLayout();
            CodexTableLayutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // ICG_Top_Panel
            // 
            ICG_Top_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ICG_Top_Panel.BackColor=Color.FromArgb(243, 242, 241);
            ICG_Top_Panel.Controls.Add(ValidationPanel);
            ICG_Top_Panel.Controls.Add(WarningPanel);
            ICG_Top_Panel.Controls.Add(tableLayoutPanel15);
            ICG_Top_Panel.Dock=DockStyle.Top;
            ICG_Top_Panel.Font=new Font("Microsoft Sans Serif", 8.25F);
            ICG_Top_Panel.Location=new Point(0, 0);
            ICG_Top_Panel.Margin=new Padding(1, 2, 1, 2);
            ICG_Top_Panel.Name="ICG_Top_Panel";
            ICG_Top_Panel.Size=new Size(986, 69);
            ICG_Top_Panel.TabIndex=60;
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
            // label2
            // 
            label2.Anchor=AnchorStyles.Right;
            label2.AutoSize=true;
            label2.BackColor=Color.FromArgb(192, 0, 0);
            label2.Font=new Font("Segoe MDL2 Assets", 12F, FontStyle.Regular, GraphicsUnit.Point,0);
            label2.ForeColor=Color.White;
            label2.Margin=new Padding(0);
            label2.Name="label2";
            label2.Padding=new Padding(2);
            label2.TabIndex=99;
            label2.Text="\uE783";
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
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.AutoSize=true;
            tableLayoutPanel15.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel15.ColumnCount=4;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel15.Controls.Add(label8,0,0);
            tableLayoutPanel15.Controls.Add(ICG_info_Label1,1,0);
            tableLayoutPanel15.Controls.Add(label9,0,1);
            tableLayoutPanel15.Controls.Add(ICG_info_Label2,1,1);
            tableLayoutPanel15.Controls.Add(label10,2,0);
            tableLayoutPanel15.Controls.Add(ICG_info_Date,3,0);
            tableLayoutPanel15.Dock=DockStyle.Left;
            tableLayoutPanel15.Location=new Point(0, 0);
            tableLayoutPanel15.Name="tableLayoutPanel15";
            tableLayoutPanel15.RowCount=2;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.Size=new Size(267, 69);
            tableLayoutPanel15.TabIndex=57;
            // 
            // label8
            // 
            label8.Anchor=AnchorStyles.Left;
            label8.AutoSize=true;
            label8.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label8.Margin=new Padding(9, 2, 1, 0);
            label8.Name="label8";
            label8.TabIndex=3;
            label8.Text="\uE2C0";
            // 
            // ICG_info_Label1
            // 
            ICG_info_Label1.Anchor=AnchorStyles.Left;
            ICG_info_Label1.AutoSize=true;
            ICG_info_Label1.Font=new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point,0);
            ICG_info_Label1.Margin=new Padding(3, 4, 3, 0);
            ICG_info_Label1.Name="ICG_info_Label1";
            ICG_info_Label1.TabIndex=0;
            ICG_info_Label1.Text="ICG_info_Label1";
            // 
            // label9
            // 
            label9.Anchor=AnchorStyles.Left;
            label9.AutoSize=true;
            label9.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label9.Margin=new Padding(9, 2, 1, 0);
            label9.Name="label9";
            label9.TabIndex=4;
            label9.Text="\uE2AD";
            // 
            // ICG_info_Label2
            // 
            ICG_info_Label2.Anchor=AnchorStyles.Left;
            ICG_info_Label2.AutoSize=true;
            ICG_info_Label2.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_info_Label2.Margin=new Padding(3, 4, 3, 0);
            ICG_info_Label2.Name="ICG_info_Label2";
            ICG_info_Label2.TabIndex=6;
            ICG_info_Label2.Text="ICG_info_Label2";
            // 
            // label10
            // 
            label10.Anchor=AnchorStyles.Left;
            label10.AutoSize=true;
            label10.Font=new Font("Segoe UI Symbol", 11.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            label10.Margin=new Padding(9, 2, 1, 0);
            label10.Name="label10";
            label10.TabIndex=2;
            label10.Text="\uE163";
            // 
            // ICG_info_Date
            // 
            ICG_info_Date.Anchor=AnchorStyles.Left;
            ICG_info_Date.AutoSize=true;
            ICG_info_Date.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_info_Date.Margin=new Padding(3, 4, 3, 0);
            ICG_info_Date.Name="ICG_info_Date";
            ICG_info_Date.TabIndex=5;
            ICG_info_Date.Text="ICG_info_Date";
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
            // CGL_Image_Panel
            // 
            CGL_Image_Panel.AutoSize=true;
            CGL_Image_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            CGL_Image_Panel.ColumnCount=3;
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle());
            CGL_Image_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CGL_Image_Panel.Controls.Add(ICGLogoImage,1,1);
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
            // ICGLogoImage
            // 
            ICGLogoImage.Image=Properties.Resources.ICG_96;
            ICGLogoImage.Margin=new Padding(0);
            ICGLogoImage.Name="ICGLogoImage";
            ICGLogoImage.Size=new Size(348, 104);
            ICGLogoImage.TabIndex=0;
            ICGLogoImage.TabStop=false;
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
            // ICG_Search_Panel
            // 
            ICG_Search_Panel.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ICG_Search_Panel.BackColor=Color.Transparent;
            ICG_Search_Panel.Controls.Add(ResetParameters);
            ICG_Search_Panel.Controls.Add(ICG_ID_Edit);
            ICG_Search_Panel.Controls.Add(panel3);
            ICG_Search_Panel.Controls.Add(ultraPanel7);
            ICG_Search_Panel.Controls.Add(panel2);
            ICG_Search_Panel.Controls.Add(codexPanelWithBorders1);
            ICG_Search_Panel.Controls.Add(panel1);
            ICG_Search_Panel.Controls.Add(tableLayoutPanel5);
            ICG_Search_Panel.Location=new Point(104, 228);
            ICG_Search_Panel.Name="ICG_Search_Panel";
            ICG_Search_Panel.Size=new Size(777, 308);
            ICG_Search_Panel.TabIndex=62;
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
            // ICG_ID_Edit
            // 
            ICG_ID_Edit.AddressBarContextMenu=NumberMenu;
            ICG_ID_Edit.CodexTextBoxLeftButton1.Enabled=false;
            ICG_ID_Edit.CodexTextBoxLeftButton1.Font=new Font("Segoe UI Symbol", 9F);
            ICG_ID_Edit.CodexTextBoxLeftButton1.Text="Document ID:";
            ICG_ID_Edit.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(102, 102, 102);
            ICG_ID_Edit.CodexTextBoxRightButton1.BackgroundColorHover=Color.FromArgb(102, 102, 102);
            ICG_ID_Edit.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_ID_Edit.CodexTextBoxRightButton1.Text="ID-ით ძებნა";
            ICG_ID_Edit.CodexTextBoxRightButton1.TextColor=Color.White;
            ICG_ID_Edit.CodexTextBoxRightButton2.Visible=false;
            ICG_ID_Edit.ContextMenuStrip=NumberMenu;
            ICG_ID_Edit.Dock=DockStyle.Top;
            ICG_ID_Edit.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_ID_Edit.MinimumSize=new Size(50, 31);
            ICG_ID_Edit.Multiline=false;
            ICG_ID_Edit.Name="ICG_ID_Edit";
            ICG_ID_Edit.NullText="ID ით ძებნა";
            ICG_ID_Edit.Size=new Size(777, 31);
            ICG_ID_Edit.TabIndex=99;
            ICG_ID_Edit.AdressBarButtonClicked+=ICG_ID_Edit_AdressBarButtonClicked;
            ICG_ID_Edit.CodexWinUITextBoxKeyPress+=ICG_ID_Edit_CodexWinUITextBoxKeyPress;
            // 
            // NumberMenu
            // 
            NumberMenu.ImageScalingSize=new Size(32, 32);
            NumberMenu.Name="NumberMenu";
            NumberMenu.Size=new Size(61, 4);
            // 
            // panel3
            // 
            panel3.Dock=DockStyle.Top;
            panel3.Name="panel3";
            panel3.Size=new Size(777, 6);
            panel3.TabIndex=101;
            // 
            // ultraPanel7
            // 
            ultraPanel7.AutoSize=true;
            ultraPanel7.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            ultraPanel7.Controls.Add(tableLayoutPanel7);
            ultraPanel7.Dock=DockStyle.Top;
            ultraPanel7.Name="ultraPanel7";
            ultraPanel7.Size=new Size(777, 44);
            ultraPanel7.TabIndex=98;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.BackColor=Color.FromArgb(253, 252, 251);
            tableLayoutPanel7.ColumnCount=3;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel7.Controls.Add(label3,0,0);
            tableLayoutPanel7.Controls.Add(ICG_SortComboBox1,1,0);
            tableLayoutPanel7.Controls.Add(ICG_SortComboBox2,2,0);
            tableLayoutPanel7.Dock=DockStyle.Top;
            tableLayoutPanel7.Name="tableLayoutPanel7";
            tableLayoutPanel7.RowCount=1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Size=new Size(777, 44);
            tableLayoutPanel7.TabIndex=80;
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
            // ICG_SortComboBox1
            // 
            ICG_SortComboBox1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_SortComboBox1.BackColor=Color.White;
            ICG_SortComboBox1.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            ICG_SortComboBox1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_SortComboBox1.Items.Add("შედეგები დაალაგე თარიღით (კლებადობით)");
            ICG_SortComboBox1.Items.Add("შედეგები დაალაგე თარიღით (ზრდადობით)");
            ICG_SortComboBox1.Items.Add("შედეგები დაალაგე სახელმწიფო/ორგანიზაციის მიხედვით");
            ICG_SortComboBox1.Items.Add("შედეგები დაალაგე დოკუმენტის სახის მიხედვით");
            ICG_SortComboBox1.Margin=new Padding(12, 7, 19, 7);
            ICG_SortComboBox1.MinimumSize=new Size(100, 28);
            ICG_SortComboBox1.Name="ICG_SortComboBox1";
            ICG_SortComboBox1.NullText="";
            ICG_SortComboBox1.Readonly=true;
            ICG_SortComboBox1.Size=new Size(331, 28);
            ICG_SortComboBox1.TabIndex=8;
            // 
            // ICG_SortComboBox2
            // 
            ICG_SortComboBox2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_SortComboBox2.BackColor=Color.White;
            ICG_SortComboBox2.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            ICG_SortComboBox2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_SortComboBox2.Items.Add("---");
            ICG_SortComboBox2.Items.Add("შემდეგ თარიღით (კლებადობით)");
            ICG_SortComboBox2.Items.Add("შემდეგ თარიღით (ზრდადობით)");
            ICG_SortComboBox2.Items.Add("შემდეგ სახელმწიფო/ორგანიზაციის მიხედვით");
            ICG_SortComboBox2.Items.Add("შემდეგ დოკუმენტის სახის მიხედვით");
            ICG_SortComboBox2.Margin=new Padding(9, 7, 14, 7);
            ICG_SortComboBox2.MinimumSize=new Size(100, 28);
            ICG_SortComboBox2.Name="ICG_SortComboBox2";
            ICG_SortComboBox2.NullText="";
            ICG_SortComboBox2.Readonly=true;
            ICG_SortComboBox2.Size=new Size(267, 28);
            ICG_SortComboBox2.TabIndex=9;
            // 
            // panel2
            // 
            panel2.Dock=DockStyle.Top;
            panel2.Name="panel2";
            panel2.Size=new Size(777, 6);
            panel2.TabIndex=97;
            // 
            // codexPanelWithBorders1
            // 
            codexPanelWithBorders1.AutoSize=true;
            codexPanelWithBorders1.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            codexPanelWithBorders1.BorderVisualStyle.BorderColorBottom=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorLeft=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorRight=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.BorderVisualStyle.BorderColorTop=Color.FromArgb(243, 242, 241);
            codexPanelWithBorders1.Controls.Add(AuthorAndTypePannel);
            codexPanelWithBorders1.Controls.Add(tableLayoutPanel6);
            codexPanelWithBorders1.Dock=DockStyle.Top;
            codexPanelWithBorders1.HasInnerBorder=false;
            codexPanelWithBorders1.Margin=new Padding(0);
            codexPanelWithBorders1.Name="codexPanelWithBorders1";
            codexPanelWithBorders1.Size=new Size(777, 160);
            codexPanelWithBorders1.TabIndex=93;
            // 
            // AuthorAndTypePannel
            // 
            AuthorAndTypePannel.ColumnCount=2;
            AuthorAndTypePannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            AuthorAndTypePannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            AuthorAndTypePannel.Controls.Add(ICG_Autor_EditBox,0,0);
            AuthorAndTypePannel.Controls.Add(ICG_Type_EditBox,1,0);
            AuthorAndTypePannel.Dock=DockStyle.Top;
            AuthorAndTypePannel.Name="AuthorAndTypePannel";
            AuthorAndTypePannel.RowCount=1;
            AuthorAndTypePannel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            AuthorAndTypePannel.Size=new Size(777, 48);
            AuthorAndTypePannel.TabIndex=82;
            // 
            // ICG_Autor_EditBox
            // 
            ICG_Autor_EditBox.AddressBarContextMenu=NumberMenu;
            ICG_Autor_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Autor_EditBox.CodexTextBoxLeftButton1.Visible=false;
            ICG_Autor_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Autor_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            ICG_Autor_EditBox.CodexTextBoxRightButton2.Visible=false;
            ICG_Autor_EditBox.ContextMenuStrip=NumberMenu;
            ICG_Autor_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Autor_EditBox.Margin=new Padding(16, 8, 12, 8);
            ICG_Autor_EditBox.MinimumSize=new Size(50, 28);
            ICG_Autor_EditBox.Multiline=false;
            ICG_Autor_EditBox.Name="ICG_Autor_EditBox";
            ICG_Autor_EditBox.NullText="სახელმწიფო/ორგანიზაცია";
            ICG_Autor_EditBox.Readonly=true;
            ICG_Autor_EditBox.Size=new Size(362, 28);
            ICG_Autor_EditBox.TabIndex=5;
            ICG_Autor_EditBox.AdressBarButtonClicked+=ICG_Autor_EditBox_AdressBarButtonClicked;
            ICG_Autor_EditBox.CodexWinUITextBoxKeyUp+=ICG_Autor_EditBox_CodexWinUITextBoxKeyUp;
            ICG_Autor_EditBox.CodexWinUITextBoxKeyPress+=ICG_Autor_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // ICG_Type_EditBox
            // 
            ICG_Type_EditBox.AddressBarContextMenu=NumberMenu;
            ICG_Type_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Type_EditBox.CodexTextBoxLeftButton1.Visible=false;
            ICG_Type_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Type_EditBox.CodexTextBoxRightButton1.Text="\uE1EC";
            ICG_Type_EditBox.CodexTextBoxRightButton2.Visible=false;
            ICG_Type_EditBox.ContextMenuStrip=NumberMenu;
            ICG_Type_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Type_EditBox.Margin=new Padding(16, 8, 12, 8);
            ICG_Type_EditBox.MinimumSize=new Size(50, 28);
            ICG_Type_EditBox.Multiline=false;
            ICG_Type_EditBox.Name="ICG_Type_EditBox";
            ICG_Type_EditBox.NullText="დოკუმენტის სახე";
            ICG_Type_EditBox.Readonly=true;
            ICG_Type_EditBox.Size=new Size(362, 28);
            ICG_Type_EditBox.TabIndex=6;
            ICG_Type_EditBox.AdressBarButtonClicked+=ICG_Type_EditBox_AdressBarButtonClicked;
            ICG_Type_EditBox.CodexWinUITextBoxKeyUp+=ICG_Type_EditBox_CodexWinUITextBoxKeyUp;
            ICG_Type_EditBox.CodexWinUITextBoxKeyPress+=ICG_Type_EditBox_CodexWinUITextBoxKeyPress;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize=true;
            tableLayoutPanel6.AutoSizeMode=AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount=4;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel6.Controls.Add(label1,0,0);
            tableLayoutPanel6.Controls.Add(CGL_Date_Label,1,0);
            tableLayoutPanel6.Controls.Add(ICG_Filer_Label,3,0);
            tableLayoutPanel6.Controls.Add(ICG_Date_EditBox1,1,1);
            tableLayoutPanel6.Controls.Add(ICG_Date_EditBox2,2,1);
            tableLayoutPanel6.Controls.Add(ICG_Language_Filer_Combo,3,1);
            tableLayoutPanel6.Controls.Add(ICG_WithDateRange_Check,1,2);
            tableLayoutPanel6.Controls.Add(ICG_WithUnknowDate_Check3,2,2);
            tableLayoutPanel6.Dock=DockStyle.Top;
            tableLayoutPanel6.Name="tableLayoutPanel6";
            tableLayoutPanel6.RowCount=4;
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 7F));
            tableLayoutPanel6.Size=new Size(777, 112);
            tableLayoutPanel6.TabIndex=81;
            // 
            // label1
            // 
            label1.AutoSize=true;
            label1.Font=new Font("Segoe MDL2 Assets", 21.75F, FontStyle.Regular, GraphicsUnit.Point,0);
            label1.ForeColor=Color.FromArgb(204, 204, 204);
            label1.Margin=new Padding(0, 10, 0, 0);
            label1.Name="label1";
            tableLayoutPanel6.SetRowSpan(label1, 2);
            label1.TabIndex=94;
            label1.Text="\uE16E";
            // 
            // CGL_Date_Label
            // 
            CGL_Date_Label.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
            CGL_Date_Label.AutoSize=true;
            CGL_Date_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            CGL_Date_Label.Margin=new Padding(3, 0, 3, 3);
            CGL_Date_Label.Name="CGL_Date_Label";
            CGL_Date_Label.TabIndex=91;
            CGL_Date_Label.Text="მიღების თარიღი";
            // 
            // ICG_Filer_Label
            // 
            ICG_Filer_Label.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
            ICG_Filer_Label.AutoSize=true;
            ICG_Filer_Label.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Filer_Label.Margin=new Padding(10, 0, 3, 3);
            ICG_Filer_Label.Name="ICG_Filer_Label";
            ICG_Filer_Label.TabIndex=92;
            ICG_Filer_Label.Text="დოკუმენტის ენა";
            // 
            // ICG_Date_EditBox1
            // 
            ICG_Date_EditBox1.AddressBarContextMenu=CodexDateRange;
            ICG_Date_EditBox1.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Date_EditBox1.CodexTextBoxLeftButton1.Visible=false;
            ICG_Date_EditBox1.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Date_EditBox1.CodexTextBoxRightButton1.Text="\uE163";
            ICG_Date_EditBox1.CodexTextBoxRightButton2.Visible=false;
            ICG_Date_EditBox1.ContextMenuStrip=CodexDateRange;
            ICG_Date_EditBox1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Date_EditBox1.Margin=new Padding(0, 3, 9, 3);
            ICG_Date_EditBox1.MinimumSize=new Size(50, 28);
            ICG_Date_EditBox1.Multiline=false;
            ICG_Date_EditBox1.Name="ICG_Date_EditBox1";
            ICG_Date_EditBox1.NullText="";
            ICG_Date_EditBox1.Readonly=true;
            ICG_Date_EditBox1.Size=new Size(206, 28);
            ICG_Date_EditBox1.TabIndex=2;
            ICG_Date_EditBox1.AdressBarButtonClicked+=ICG_Date_EditBox1_AdressBarButtonClicked;
            ICG_Date_EditBox1.CodexWinUITextBoxKeyUp+=ICG_Date_Edit1_KeyUp;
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
            // ICG_Date_EditBox2
            // 
            ICG_Date_EditBox2.AddressBarContextMenu=CodexDateRange;
            ICG_Date_EditBox2.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Date_EditBox2.CodexTextBoxLeftButton1.Visible=false;
            ICG_Date_EditBox2.CodexTextBoxRightButton1.Font=new Font("Segoe MDL2 Assets", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Date_EditBox2.CodexTextBoxRightButton1.Text="\uE163";
            ICG_Date_EditBox2.CodexTextBoxRightButton2.Visible=false;
            ICG_Date_EditBox2.ContextMenuStrip=CodexDateRange;
            ICG_Date_EditBox2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Date_EditBox2.Margin=new Padding(0, 3, 9, 3);
            ICG_Date_EditBox2.MinimumSize=new Size(50, 28);
            ICG_Date_EditBox2.Multiline=false;
            ICG_Date_EditBox2.Name="ICG_Date_EditBox2";
            ICG_Date_EditBox2.NullText="";
            ICG_Date_EditBox2.Readonly=true;
            ICG_Date_EditBox2.Size=new Size(206, 28);
            ICG_Date_EditBox2.TabIndex=3;
            ICG_Date_EditBox2.AdressBarButtonClicked+=ICG_Date_EditBox2_AdressBarButtonClicked;
            ICG_Date_EditBox2.CodexWinUITextBoxKeyUp+=ICG_Date_Edit2_KeyUp;
            // 
            // ICG_Language_Filer_Combo
            // 
            ICG_Language_Filer_Combo.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Language_Filer_Combo.BackColor=Color.White;
            ICG_Language_Filer_Combo.DropDownPopUpPosition=Windows.Forms.CodexDropDownPopUpPosition.Auto;
            ICG_Language_Filer_Combo.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Language_Filer_Combo.Items.Add("ყველა ენაზე");
            ICG_Language_Filer_Combo.Items.Add("ქართული");
            ICG_Language_Filer_Combo.Items.Add("ინგლისური");
            ICG_Language_Filer_Combo.Items.Add("რუსული");
            ICG_Language_Filer_Combo.Margin=new Padding(10, 6, 16, 6);
            ICG_Language_Filer_Combo.MinimumSize=new Size(100, 28);
            ICG_Language_Filer_Combo.Name="ICG_Language_Filer_Combo";
            ICG_Language_Filer_Combo.NullText="";
            ICG_Language_Filer_Combo.Readonly=true;
            ICG_Language_Filer_Combo.Size=new Size(232, 28);
            ICG_Language_Filer_Combo.TabIndex=4;
            // 
            // ICG_WithDateRange_Check
            // 
            ICG_WithDateRange_Check.Anchor=AnchorStyles.Left;
            ICG_WithDateRange_Check.AutoSize=true;
            ICG_WithDateRange_Check.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_WithDateRange_Check.Name="ICG_WithDateRange_Check";
            ICG_WithDateRange_Check.TabIndex=10;
            ICG_WithDateRange_Check.Text="თარიღის ინტერვალით";
            ICG_WithDateRange_Check.UseVisualStyleBackColor=true;
            // 
            // ICG_WithUnknowDate_Check3
            // 
            ICG_WithUnknowDate_Check3.Anchor=AnchorStyles.Left;
            ICG_WithUnknowDate_Check3.AutoSize=true;
            ICG_WithUnknowDate_Check3.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_WithUnknowDate_Check3.Name="ICG_WithUnknowDate_Check3";
            ICG_WithUnknowDate_Check3.TabIndex=11;
            ICG_WithUnknowDate_Check3.Text="უცნობი თარიღითაც";
            ICG_WithUnknowDate_Check3.UseVisualStyleBackColor=true;
            ICG_WithUnknowDate_Check3.CheckedChanged+=codexWinUICheckBox1_CheckedChanged;
            // 
            // panel1
            // 
            panel1.Dock=DockStyle.Top;
            panel1.Name="panel1";
            panel1.Size=new Size(777, 5);
            panel1.TabIndex=96;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor=Color.White;
            tableLayoutPanel5.ColumnCount=2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.Controls.Add(ICG_Search_EditBox,0,0);
            tableLayoutPanel5.Controls.Add(ICG_Search_Button,1,0);
            tableLayoutPanel5.Dock=DockStyle.Top;
            tableLayoutPanel5.Name="tableLayoutPanel5";
            tableLayoutPanel5.RowCount=1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size=new Size(777, 37);
            tableLayoutPanel5.TabIndex=61;
            // 
            // ICG_Search_EditBox
            // 
            ICG_Search_EditBox.AddressBarContextMenu=CodexSearchMenu;
            ICG_Search_EditBox.Anchor=AnchorStyles.Left|AnchorStyles.Right;
            ICG_Search_EditBox.BackColor=Color.White;
            ICG_Search_EditBox.CodexTextBoxLeftButton1.Visible=false;
            ICG_Search_EditBox.CodexTextBoxRightButton1.BackgroundColor=Color.FromArgb(224, 224, 224);
            ICG_Search_EditBox.CodexTextBoxRightButton1.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Search_EditBox.CodexTextBoxRightButton1.Text="მხოლოდ სათაურში";
            ICG_Search_EditBox.CodexTextBoxRightButton2.Visible=false;
            ICG_Search_EditBox.ContextMenuStrip=CodexSearchMenu;
            ICG_Search_EditBox.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Search_EditBox.Margin=new Padding(0, 4, 0, 4);
            ICG_Search_EditBox.MinimumSize=new Size(50, 31);
            ICG_Search_EditBox.Multiline=false;
            ICG_Search_EditBox.Name="ICG_Search_EditBox";
            ICG_Search_EditBox.NullText="საძიებო სიტყვა/ფრაზა";
            ICG_Search_EditBox.Size=new Size(657, 31);
            ICG_Search_EditBox.TabIndex=0;
            ICG_Search_EditBox.AdressBarButtonClicked+=ICG_Search_EditBox_AdressBarButtonClicked;
            ICG_Search_EditBox.CodexWinUITextBoxKeyUp+=ICG_Search_EditBox_CodexWinUITextBoxKeyUp;
            ICG_Search_EditBox.CodexWinUITextBoxKeyPress+=ICG_Search_EditBox_CodexWinUITextBoxKeyPress;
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
            menuItem1.DropDownItems.AddRange(new ToolStripItem[] { MenuWindowsKeyboard, GeorgianKeyboardEng, GeorgianKeyboardRus, EnglishKeyboard, russianLayoutToolStripMenuItem });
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
            // russianLayoutToolStripMenuItem
            // 
            russianLayoutToolStripMenuItem.BackColor=Color.White;
            russianLayoutToolStripMenuItem.Name="russianLayoutToolStripMenuItem";
            russianLayoutToolStripMenuItem.Size=new Size(437, 22);
            russianLayoutToolStripMenuItem.Text="Russian Layout";
            russianLayoutToolStripMenuItem.Click+=RussianKeyboard_Click;
            // 
            // ICG_Search_Button
            // 
            ICG_Search_Button.Anchor=AnchorStyles.Left;
            ICG_Search_Button.BackgroundColorActive=Color.FromArgb(0, 120, 215);
            ICG_Search_Button.BackgroundColorInactive=Color.FromArgb(0, 120, 215);
            ICG_Search_Button.BackgroundColorInactiveHover=Color.FromArgb(0, 90, 185);
            ICG_Search_Button.CloseButtonVisible=false;
            ICG_Search_Button.FlatStyle=FlatStyle.Flat;
            ICG_Search_Button.Font=new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point,0);
            ICG_Search_Button.ForeColor=Color.White;
            ICG_Search_Button.ForgroundColorActive=Color.White;
            ICG_Search_Button.ForgroundColorInactive=Color.White;
            ICG_Search_Button.IconFont=new Font("Segoe MDL2 Assets", 11.25F, FontStyle.Bold, GraphicsUnit.Point,0);
            ICG_Search_Button.IconForgroundColorActive=Color.White;
            ICG_Search_Button.IconForgroundColorInactive=Color.White;
            ICG_Search_Button.IconMarginLeft=8F;
            ICG_Search_Button.IconMarginTop=8F;
            ICG_Search_Button.IconTextCharacter="\uE1A3";
            ICG_Search_Button.InactiveBorderColor=Color.FromArgb(0, 120, 215);
            ICG_Search_Button.IsIconTextMode=true;
            ICG_Search_Button.Margin=new Padding(10, 3, 0, 3);
            ICG_Search_Button.Name="ICG_Search_Button";
            ICG_Search_Button.Size=new Size(96, 25);
            ICG_Search_Button.TabIndex=94;
            ICG_Search_Button.Text="ძებნა";
            ICG_Search_Button.TextMarginLeft=8F;
            ICG_Search_Button.UseVisualStyleBackColor=true;
            ICG_Search_Button.Click+=ICG_Search_Button_Click;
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
            // ICGFindPage
            // 
            AutoScaleDimensions=new SizeF(6F, 13F);
            AutoScaleMode=AutoScaleMode.Font;
            BackColor=Color.White;
            ClientSize=new Size(986, 613);
            ContextMenuStrip=FormContext;
            Controls.Add(CodexTableLayutPanel5);
            Controls.Add(ICG_Search_Panel);
            Controls.Add(CGL_Image_Panel);
            Controls.Add(Line_Panel);
            Controls.Add(ICG_Top_Panel);
            DoubleBuffered=true;
            Name="ICGFindPage";
            Text="ICGFindPage";
            Load+=ICGFindPages_Load;
            ResizeBegin+=ICGFindPage_ResizeBegin;
            ResizeEnd+=ICGFindPage_ResizeEnd;
            Resize+=ICGFindPage_Resize;
            ICG_Top_Panel.ResumeLayout(false);
            ICG_Top_Panel.PerformLayout();
            ValidationPanel.ResumeLayout(false);
            ValidationPanel.PerformLayout();
            WarningPanel.ResumeLayout(false);
            WarningPanel.PerformLayout();
            tableLayoutPanel15.ResumeLayout(false);
            tableLayoutPanel15.PerformLayout();
            CGL_Image_Panel.ResumeLayout(false);
            CGL_Image_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ICGLogoImage).EndInit();
            ICG_Search_Panel.ResumeLayout(false);
            ICG_Search_Panel.PerformLayout();
            ResetParameters.ResumeLayout(false);
            ResetParameters.PerformLayout();
            ultraPanel7.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            codexPanelWithBorders1.ResumeLayout(false);
            codexPanelWithBorders1.PerformLayout();
            AuthorAndTypePannel.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            CodexDateRange.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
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
