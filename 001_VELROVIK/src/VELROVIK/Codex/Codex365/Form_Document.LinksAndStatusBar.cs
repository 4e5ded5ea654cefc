/*
 * Fills a modal info dialog from the current document of whichever collection is active (Codex,
 * CGL or ICG), docks or hides the links panel, and fills the ordered link list. It also colours
 * the status bar and exports the open TX ObteZo document to files that are opened through
 * the Windows shell. Most methods read shared state through app.state and CodexAppHelper rather
 * than through parameters, so their results follow whatever document is current when they are
 * called. The status bar methods share three fields: CurrentColorofStatusBar, StatusBarCode and
 * Current_Document_StatusBar. SetStatusBarColor writes them and the getters read them back. Each
 * export method finds a free file name by trying numbered suffixes before it saves.
 */
#nullable disable
using Codex365.LinkRepository;
using VELROVIK.Codex.Codex365.Configurations;
using VELROVIK.Windows.Forms;
using VELROVIK.Windows.Forms.LinkListItemViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VELROVIK.Codex.Codex365.AppStateManagement;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorvoZo;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using StandardLibrary.CodexWord;
using VELROVIK.Codex.Codex365.DocumentViewer;
using VELROVIK.Codex.Codex365Controls;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form_Document : Form, IDocumentViewer
    {
        /// <summary>
        /// Builds a new DocumentInfo dialog, fills its labels from the CurrentDocument of the
        /// collection chosen by App, then shows it modally. Each case repeats the same steps
        /// against app.state.Codex, CGL or ICG. An ApplicationType outside these three cases still
        /// shows the dialog, with its labels as they were set before the switch.
        /// </summary>
        public void ShowDocumentInformation(ApplicationType App)
        {

            DocumentInfo Sdoc = new DocumentInfo();

            if (!Codex365ClientRunTimePolicy.Instance.content.DocumentInfoExtended)
            {
                Sdoc.label_Create.Text = "N/A";
                Sdoc.label_Modfied.Text = "N/A";
            }
            else
            {
                Sdoc.label_Create.Text = "";
                Sdoc.label_Modfied.Text = "";
            }
            switch (App)
            {
                case ApplicationType.Codex:
                    {

                        // IsCurrent chooses between a state line with a Georgian prefix and a bare
                        // state date. Both branches clear UpdateDate and show the full model's
                        // modification and creation dates.
                        if (app.state.Codex.CurrentDocument.IsCurrent)
                        {
                            Sdoc.State.Text = "მიმდინარე : " + CodexDateTime.DateToString(app.state.Codex.CurrentDocument.StateDate);
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.label_Modfied.Text = CodexDateTime.DateToString(app.state.Codex.CurrentDocument.FullDocumentModel.CodexDocumentModificationDate);
                            Sdoc.label_Create.Text = CodexDateTime.DateToString(app.state.Codex.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate);


                        }
                        else
                        {
                            Sdoc.State.Text = CodexDateTime.DateToString(app.state.Codex.CurrentDocument.StateDate);
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.label_Modfied.Text = CodexDateTime.DateToString(app.state.Codex.CurrentDocument.FullDocumentModel.CodexDocumentModificationDate);
                            Sdoc.label_Create.Text = CodexDateTime.DateToString(app.state.Codex.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate);
                        }


                        // UpdateInfo is converted with ToString and trimmed. A blank value clears
                        // all four update labels, which also keeps the Substring calls below from
                        // running on an empty string.
                        if (app.state.Codex.CurrentDocument.UpdateInfo.ToString().Trim() == "")
                        {
                            Sdoc.labelUpdate.Text = "";
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.UpdateName.Text = "";
                            Sdoc.SubUpdate.Text = "";
                        }
                        else
                        {
                            // The first character of the trimmed, uppercased text chooses the
                            // caption. I, U and D each get their own Georgian caption, and any
                            // other letter leaves labelUpdate as it was.
                            if (app.state.Codex.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "I")
                            {
                                Sdoc.labelUpdate.Text = "შეიქმნა განახლებით";
                            }
                            if (app.state.Codex.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "U")
                            {
                                Sdoc.labelUpdate.Text = "შეიცვალა განახლებით";
                            }
                            if (app.state.Codex.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "D")
                            {
                                Sdoc.labelUpdate.Text = "წაიშალა განახლებით";
                            }
                            string Update = app.state.Codex.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper();
                            try
                            {
                                // UpdateName is the text from index 2 up to the first semicolon,
                                // and SubUpdate is everything after that semicolon; for "U:ABC;12"
                                // this gives "ABC" and "12". With no semicolon, IndexOf returns
                                // -1, the Substring length goes negative and throws, and the catch
                                // then clears the name, caption and sub-update.
                                Sdoc.UpdateName.Text = Update.Substring(2, Update.IndexOf(";") - 2);
                                Sdoc.SubUpdate.Text = Update.Substring(Update.IndexOf(";") + 1, Update.Length - (Update.IndexOf(";") + 1));

                            }
                            catch
                            {
                                Sdoc.UpdateName.Text = "";
                                Sdoc.labelUpdate.Text = "";
                                Sdoc.SubUpdate.Text = "";
                            }
                        }

                        break;
                    }
                case ApplicationType.CGL:
                    {
                        if (!Codex365ClientRunTimePolicy.Instance.content.DocumentInfoExtended)
                        {
                            Sdoc.label_Create.Text = "N/A";
                            Sdoc.label_Modfied.Text = "N/A";
                        }
                        else
                        {
                            Sdoc.label_Create.Text = "";
                            Sdoc.label_Modfied.Text = "";
                        }
                        if (app.state.CGL.CurrentDocument.IsCurrent)
                        {
                            Sdoc.State.Text = "მიმდინარე : " + CodexDateTime.DateToString(app.state.CGL.CurrentDocument.StateDate);
                            Sdoc.UpdateDate.Text = "";
                            // The creation date is nullable for this collection. A missing one
                            // shows as an empty label instead of going through DateToString.
                            if (app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate.HasValue)
                            {
                                Sdoc.label_Create.Text = CodexDateTime.DateToString(app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate);
                            }
                            else
                            {
                                Sdoc.label_Create.Text = "";
                            }
                            Sdoc.label_Modfied.Text = CodexDateTime.DateToString(app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentModificationDate);

                        }
                        else
                        {
                            // The .Value read here needs StateDate to be set. A null one throws
                            // InvalidOperationException, which this method does not catch.
                            Sdoc.State.Text = CodexDateTime.DateToString(app.state.CGL.CurrentDocument.StateDate.Value);
                            Sdoc.UpdateDate.Text = "";
                            if (app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate.HasValue)
                            {
                                Sdoc.label_Create.Text = CodexDateTime.DateToString(app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentCreationeDate);
                            }
                            else
                            {
                                Sdoc.label_Create.Text = "";
                            }
                            Sdoc.label_Modfied.Text = app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentModificationDate.HasValue ? CodexDateTime.DateToString(app.state.CGL.CurrentDocument.FullDocumentModel.CodexDocumentModificationDate.Value) : "";
                        }
                        if (app.state.CGL.CurrentDocument.UpdateInfo.ToString().Trim() == "")
                        {
                            Sdoc.labelUpdate.Text = "";
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.UpdateName.Text = "";
                            Sdoc.SubUpdate.Text = "";
                        }
                        else
                        {
                            if (app.state.CGL.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "I")
                            {
                                Sdoc.labelUpdate.Text = "შეიქმნა განახლებით";
                            }
                            if (app.state.CGL.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "U")
                            {
                                Sdoc.labelUpdate.Text = "შეიცვალა განახლებით";
                            }
                            if (app.state.CGL.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "D")
                            {
                                Sdoc.labelUpdate.Text = "წაიშალა განახლებით";
                            }
                            string Update = app.state.CGL.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper();
                            try
                            {
                                Sdoc.UpdateName.Text = Update.Substring(2, Update.IndexOf(";") - 2);
                                Sdoc.SubUpdate.Text = Update.Substring(Update.IndexOf(";") + 1, Update.Length - (Update.IndexOf(";") + 1));

                            }
                            catch
                            {
                                Sdoc.UpdateName.Text = "";
                                Sdoc.labelUpdate.Text = "";
                                Sdoc.SubUpdate.Text = "";
                            }
                        }
                        break;
                    }
                case ApplicationType.ICG:
                    {
                        if (!Codex365ClientRunTimePolicy.Instance.content.DocumentInfoExtended)
                        {
                            Sdoc.label_Create.Text = "N/A";
                            Sdoc.label_Modfied.Text = "N/A";
                        }
                        else
                        {
                            Sdoc.label_Create.Text = "N/A";
                            Sdoc.label_Modfied.Text = "N/A";
                        }
                        // Both branches clear the creation and modification labels, so for ICG
                        // documents the dialog shows only state and update details.
                        if (app.state.ICG.CurrentDocument.IsCurrent)
                        {
                            Sdoc.State.Text = "მიმდინარე : " + CodexDateTime.DateToString(app.state.ICG.CurrentDocument.StateDate);
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.label_Modfied.Text = "";
                            Sdoc.label_Create.Text = "";
                        }
                        else
                        {
                            Sdoc.State.Text = CodexDateTime.DateToString(app.state.ICG.CurrentDocument.StateDate);
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.label_Modfied.Text = "";
                            Sdoc.label_Create.Text = "";
                        }
                        if (app.state.ICG.CurrentDocument.UpdateInfo.ToString().Trim() == "")
                        {
                            Sdoc.labelUpdate.Text = "";
                            Sdoc.UpdateDate.Text = "";
                            Sdoc.UpdateName.Text = "";
                            Sdoc.SubUpdate.Text = "";
                        }
                        else
                        {
                            if (app.state.ICG.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "I")
                            {
                                Sdoc.labelUpdate.Text = "შეიქმნა განახლებით";
                            }
                            if (app.state.ICG.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "U")
                            {
                                Sdoc.labelUpdate.Text = "შეიცვალა განახლებით";
                            }
                            if (app.state.ICG.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper().Substring(0, 1) == "D")
                            {
                                Sdoc.labelUpdate.Text = "წაიშალა განახლებით";
                            }
                            string Update = app.state.ICG.CurrentDocument.UpdateInfo.ToString().Trim().ToUpper();
                            try
                            {
                                Sdoc.UpdateName.Text = Update.Substring(2, Update.IndexOf(";") - 2);
                                Sdoc.SubUpdate.Text = Update.Substring(Update.IndexOf(";") + 1, Update.Length - (Update.IndexOf(";") + 1));

                            }
                            catch
                            {
                                Sdoc.UpdateName.Text = "";
                                Sdoc.labelUpdate.Text = "";
                                Sdoc.SubUpdate.Text = "";
                            }
                        }
                        break;
                    }


            }
            // ShowDialog blocks until the user closes the dialog, so this method returns only
            // after that.
            Sdoc.ShowDialog();
        }

        /// <summary>
        /// Suspending layout around ZoomingDocument lets any size changes it makes be applied in
        /// one layout pass when ResumeLayout runs.
        /// </summary>
        private void Form_Codex_Document_Load(object sender, EventArgs e)
        {
            SuspendLayout();

            ZoomingDocument();

            ResumeLayout();
        }

        #region DocumentLink Control

        /// <summary>
        /// Rearranges the two split containers so the links panel sits beside or below the
        /// document, or is hidden. MainFormRef.Document_Link_Panel_Dock_Closed is kept in step so
        /// the main form can tell whether the panel is shown.
        /// </summary>
        public void Panel_Links_Dock(Panel_Links_Dock_Position Position)
        {
            var before = CodexSplitterPanel.Orientation; // a turn gives the links panel the designer's size; a stay keeps the user's
            switch (Position)
            {
                case Panel_Links_Dock_Position.Right:
                    // A vertical orientation places the outer panels side by side, which puts the
                    // links panel on the right. The inner container then stacks its two panes.
                    CodexSplitterPanel.Orientation = Orientation.Vertical;
                    if (before != Orientation.Vertical) CodexSplitterPanel.SplitterDistance = CodexSplitterPanel.Width - LogicalToDeviceUnits(208);
                    CodexSplitterPanel.Panel2Collapsed = false;

                    DocumentLinkSplitContainer.Orientation = Orientation.Horizontal;
                    // The splitter is moved only when both inner panes are visible. At a height of
                    // 500 pixels it lands at 300, giving the top pane 60 percent.
                    if (!(DocumentLinkSplitContainer.Panel1Collapsed || DocumentLinkSplitContainer.Panel2Collapsed))
                    {
                        DocumentLinkSplitContainer.SplitterDistance = (int)(DocumentLinkSplitContainer.Height * 0.6);
                    }
                    Codex365UIConfiguration.Instance.usercontent.DocumentLinkPanelDockPosition = 0;
                    MainFormRef.Document_Link_Panel_Dock_Closed = false;
                    break;
                case Panel_Links_Dock_Position.Bottom:
                    // A horizontal orientation stacks the outer panels, so the links panel goes to
                    // the bottom. The inner panes are then laid side by side.
                    CodexSplitterPanel.Orientation = Orientation.Horizontal;
                    if (before != Orientation.Horizontal) CodexSplitterPanel.SplitterDistance = CodexSplitterPanel.Height - LogicalToDeviceUnits(208);
                    CodexSplitterPanel.Panel2Collapsed = false;

                    DocumentLinkSplitContainer.Orientation = Orientation.Vertical;
                    if (!(DocumentLinkSplitContainer.Panel1Collapsed || DocumentLinkSplitContainer.Panel2Collapsed))
                    {
                        // At a width of 1000 pixels the splitter lands at 800, giving the left
                        // pane 80 percent.
                        DocumentLinkSplitContainer.SplitterDistance = (int)(DocumentLinkSplitContainer.Width * 0.8);
                    }
                    Codex365UIConfiguration.Instance.usercontent.DocumentLinkPanelDockPosition = 2;
                    MainFormRef.Document_Link_Panel_Dock_Closed = false;
                    break;
                case Panel_Links_Dock_Position.Close:
                    // Close only collapses the panel and leaves the stored dock position as it is,
                    // so the last Right or Bottom choice stays saved.
                    CodexSplitterPanel.Panel2Collapsed = true;
                    MainFormRef.Document_Link_Panel_Dock_Closed = true;
                    break;
            }
            // For Right and Bottom, the saved position becomes the enum's numeric value.
            if (Position != Panel_Links_Dock_Position.Close)
            {
                Codex365UIConfiguration.Instance.usercontent.DocumentLinkPanelDockPosition = (int)Position;
            }


        }

        #endregion

        #region FindInDocument

        /// <summary>
        /// Flips the caller's flag through the ref parameter and then recalculates the zoom,
        /// whichever state the flag is now in.
        /// </summary>
        public void FindInDocumentDock(ref bool ShowDocumentForm)
        {
            ShowDocumentForm = !ShowDocumentForm;
            if (ShowDocumentForm)
            {
                ZoomingDocument();
            }
            else
            {
                ZoomingDocument();
            }
        }
        #endregion

        #region DocumentLinkListBox

        /// <summary>
        /// Copies each link row field by field into a list item view model, keeping the input
        /// order. An empty input list gives an empty result.
        /// </summary>
        private List<Codex365LinkListItemViewModel> To365ListViewModel(List<Codex365DocumentLinkTableBase> Links)
        {
            List<Codex365LinkListItemViewModel> ListViewModel = new List<Codex365LinkListItemViewModel>();

            CodexAppHelper.GetCurrentApplication();
            foreach (Codex365DocumentLinkTableBase dt in Links)
            {

                Codex365LinkListItemViewModel itm = new Codex365LinkListItemViewModel()
                {
                    Id = dt.Id,
                    AppId = dt.ApplicationIdentificator,
                    LinkCaption = dt.Caption,
                    DisplayOrder = dt.DisplayOrder,
                    LinkType = dt.LinkType,
                    LinkedTo = dt.LinkedToIdentificator,
                    SourceId = dt.SourceIdentificator,
                    LinkAccess = dt.LinkAccess,
                    LinkStatus = dt.LinkStatus,
                    LinkVisible = dt.LinkVisible,
                    Group = dt.Group,
                    GroupId = dt.GroupIdentificator,
                    Uri = dt.Uri
                };
                ListViewModel.Add(itm);
            }
            return ListViewModel;
        }

        /// <summary>
        /// Rebuilds the link list from the current document's Document365Links on every call and
        /// replaces the previous DataSource. It then asks the list box to redraw, passing
        /// internalmode through.
        /// </summary>
        public void Display365Links(int app, List<int> Visited, bool internalmode = false)
        {
            var doc = CodexAppHelper.GetCurrentDocument();

            LinkListBox365.ApplicationMode = app;
            LinkListBox365.Visited = Visited;
            // Sorts by LinkType, then by DisplayOrder. LINQ OrderBy is stable, so links with equal
            // pairs keep their stored order. Links with type/order 2/1, 1/5 and 1/3 come out as
            // 1/3, 1/5, 2/1.
            LinkListBox365.DataSource = To365ListViewModel(doc.Document365Links).OrderBy(O => O.LinkType).ThenBy(O2 => O2.DisplayOrder).ToList();
            LinkListBox365.UpdateListView(internalmode);
        }
        #endregion

        #region MainControlEvents

        private void CallComparationDialog()
        {
            MainFormRef.CallComparationDialog();
        }

        public void SelectAll()
        {
        }

        public void Copy()
        {
        }

        #endregion

        #region StatusBar


        /// <summary>
        /// Returns the colour stored by the last colour change in SetStatusBarColor, not the bar's
        /// live BackColor.
        /// </summary>
        public System.Drawing.Color GetCurrentAddressBarColor()
        {
            return CurrentColorofStatusBar;
        }


        /// <summary>
        /// Maps a code to an RGB colour without touching the status bar. Codes 0 to 4 have their
        /// own colours, and any other code falls back to the standard one. For example, 3 gives
        /// 164,55,58 and 9 gives 43,87,154.
        /// </summary>
        public System.Drawing.Color GetColorByCode(int StatusBarColorCode)
        {
            Color color = Color.FromArgb(43, 87, 154); // Standard color

            if (StatusBarColorCode == 4)
            {
                color = Color.Black;
            }
            switch (StatusBarColorCode)
            {
                case 0:
                    color = Color.FromArgb(43, 87, 154); break;
                case 1:
                    color = Color.FromArgb(33, 115, 70); break;
                case 2:
                    color = Color.FromArgb(64, 64, 64); break;
                case 4:
                    color = Color.FromArgb(128, 56, 123); break;

                case 3:
                    color = Color.FromArgb(164, 55, 58); break;
            }
            return color;
        }

        /// <summary>
        /// Applies a status bar colour by code and stores both the colour and the code. Code 4
        /// means "reuse the code in Current_Document_StatusBar", and code 5 returns without any
        /// change. An unknown code paints the standard colour but is stored as given.
        /// </summary>
        public void SetStatusBarColor(int StatusBarColor)

        {
            Color color = Color.FromArgb(43, 87, 154); // Standard color

            // For example, with Current_Document_StatusBar at 1, a call with 4 becomes 1 and
            // resolves to 33,115,70. The 128,56,123 case is reached only when the stored code is
            // itself 4.
            if (StatusBarColor == 4)
            {   // if Current StatusBarColor

                StatusBarColor = Current_Document_StatusBar;
            }
            switch (StatusBarColor)
            {
                case 0:
                    color = Color.FromArgb(43, 87, 154); break;
                case 1:
                    color = Color.FromArgb(33, 115, 70); break;
                case 2:
                    color = Color.FromArgb(64, 64, 64); break;
                case 4:
                    color = Color.FromArgb(128, 56, 123); break;

                case 3:
                    color = Color.FromArgb(164, 55, 58); break;

                case 5:
                    return; // exception
            }

            // When the bar already shows the resolved colour, the method returns early and leaves
            // CurrentColorofStatusBar, StatusBarCode and Current_Document_StatusBar unchanged. In
            // the example above, a bar already at 33,115,70 is left untouched.
            if (CodexDocumentStatusBar.BackColor.Equals(color))
            {
                return;
            }

            // The colour and code fields are updated together, so GetCurrentAddressBarColor and
            // GetCurrentAddressBarStatusCode report the same state. Current_Document_StatusBar is
            // the code that a later call with 4 resolves to.
            CodexDocumentStatusBar.BackColor = color;
            CurrentColorofStatusBar = color;
            StatusBarCode = StatusBarColor;

            Current_Document_StatusBar = StatusBarColor;

        }

        /// <summary>
        /// Copies DocumentTitle into the status bar label. The label changes only when this is
        /// called.
        /// </summary>
        public void UpdateStatusBar()
        {
            DocumentLabelOnStatusBar.Text = DocumentTitle;
        }


        /// <summary>
        /// Returns the code stored by the last SetStatusBarColor call that changed the colour.
        /// </summary>
        public int GetCurrentAddressBarStatusCode()
        {
            return StatusBarCode;
        }



        #endregion



        #region Page


        public void Show_Page(DocumentViewerPage page)
        {
        }


        #endregion




        #region Button_Click

        /// <summary>
        /// Shows how far back the archive reaches, using the ArchiveState date from the static data
        /// configuration.
        /// </summary>
        private void ICON_Info_Click(object sender, EventArgs e)
        {
            DateTime dt = CodexStaticDataConfiguration.Instance.content.ArchiveState;
            string fromMonthName = "";
            // DateTime.Month is always between 1 and 12, so a Georgian month name is always chosen
            // and fromMonthName is never left empty.
            switch (dt.Month)
            {
                case 1: fromMonthName = "იანვრიდან"; break;
                case 2: fromMonthName = "თებერვლიდან"; break;
                case 3: fromMonthName = "მარტიდან"; break;
                case 4: fromMonthName = "აპრილიდან"; break;
                case 5: fromMonthName = "მაისიდან"; break;
                case 6: fromMonthName = "ივნისიდან"; break;
                case 7: fromMonthName = "ივლისიდან"; break;
                case 8: fromMonthName = "აგვისტოდან"; break;
                case 9: fromMonthName = "სექტემბრიდან"; break;
                case 10: fromMonthName = "ოქტომბრიდან"; break;
                case 11: fromMonthName = "ნოემბრიდან"; break;
                case 12: fromMonthName = "დეკემბრიდან"; break;
            }

            // The message is built as year, then day, then month name.
            System.Windows.Forms.MessageBox.Show("არქივში დოკუმენტები ინახება " + dt.Year.ToString() + " წლის " + dt.Day.ToString() + " " + fromMonthName);


        }


        private void CompareButton_Click(object sender, EventArgs e)
        {
            CallComparationDialog();
        }







        /// <summary>
        /// Saves the open document as RTF into CodexDocumentDir and returns its path with every
        /// backslash doubled. If saving fails, it shows the error and returns an empty string.
        /// </summary>
        public string SaveDocumentFor_ShowInWordRTF_OLD()
        {
            CodexAppHelper.GetCurrentApplication(app.state.ActiveProgram);

            string remotpath = "";

            // Define Path
            string Name = CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram) + "_" + CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram);
            string Extention = ".rtf";
            int count = 0;
            string filen = Path.Combine(DirectoryConfiguration.Instance.CodexDocumentDir, Name + Extention);
            // Picks the first free name: Name.rtf, then Name_0.rtf, Name_1.rtf and so on. count is
            // increased after each try, so it ends one past the last suffix used.
            while (File.Exists(filen))
            {
                filen = Path.Combine(DirectoryConfiguration.Instance.CodexDocumentDir, Name + "_" + count.ToString() + Extention);
                count++;
            }

            try
            {
                obteZo.Save(filen, NorvoZo.StreamType.RichTextFormat);
                // Every backslash in the returned path is doubled, so C:\a\b.rtf becomes
                // C:\\a\\b.rtf.
                remotpath = filen.Replace(@"\", @"\\");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("არ ხერხდება დოკუმენტის ექსპორტი MS-Word ში" + "\n" + e.ToString());
                remotpath = "";
            }

            return remotpath;
        }



        /// <summary>
        /// Saves the document as WordprocessingML under a free .docx name in
        /// CodexTemporaryDirectory and opens it through the shell. A failure in either step shows
        /// the exception text in a message box.
        /// </summary>
        public void showinword()
        {

            CodexAppHelper.GetCurrentApplication(app.state.ActiveProgram);

            // Define Path
            string Name = CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram) + "_" + CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram);
            string Extention = ".docx";
            int count = 0;
            string filen = Path.Combine(DirectoryConfiguration.Instance.CodexTemporaryDirectory, Name + Extention);
            while (File.Exists(filen))
            {
                filen = Path.Combine(DirectoryConfiguration.Instance.CodexTemporaryDirectory, Name + "_" + count.ToString() + Extention);
                count++;
            }

            try
            {
                obteZo.Save(filen, NorvoZo.StreamType.WordprocessingML);
                // UseShellExecute lets the shell open the file with the program registered for its
                // type instead of starting it as an executable.
#if MONO
                // Mono's shell start runs executables only: the desktop's opener gets the document
                System.Diagnostics.Process.Start("xdg-open", "\"" + filen.Replace('\\', '/') + "\"");
#else
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = filen,
                    UseShellExecute = true
                });
#endif
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("არ ხერხდება დოკუმენტის ექსპორტი MS-Word ში" + "\n" + e.ToString());
            }
        }

        /// <summary>
        /// Saves the document as RTF to a temporary file and passes it, with a title line and a
        /// status line, to CodexWordPIA.GenerateOpenDocument_V365. That call produces a .docx in
        /// CodexDocumentDir, which is then opened through the shell. The caret and wait cursor are
        /// restored on every path.
        /// </summary>
        public void SaveDocumentFor_ShowInWord(int Mode = 0)
        {
            SingleCodexApp currentApp = CodexAppHelper.GetCurrentApplication(app.state.ActiveProgram);

            // Define Path
            string Name = CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram) + "_" + CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram);
            string Extention = ".rtf";
            // Mode 1 only changes the temporary file's extension to .docx. The save below writes
            // RichTextFormat in both modes.
            if (Mode == 1) { Extention = ".docx"; }
            int count = 0;
            string filen = Path.Combine(DirectoryConfiguration.Instance.CodexTemporaryDirectory, Name + Extention);
            while (File.Exists(filen))
            {
                filen = Path.Combine(DirectoryConfiguration.Instance.CodexTemporaryDirectory, Name + "_" + count.ToString() + Extention);
                count++;
            }
            // The output name reuses count from the loop above. If Name.rtf and Name_0.rtf already
            // exist in the temporary folder and Name.docx exists here, the next try is
            // Name_2.docx.
            string filenwordproc = Path.Combine(DirectoryConfiguration.Instance.CodexDocumentDir, Name + ".docx");
            while (File.Exists(filenwordproc))
            {
                filenwordproc = Path.Combine(DirectoryConfiguration.Instance.CodexDocumentDir, Name + "_" + count.ToString() + ".docx");
                count++;
            }

            string docTitle = "";
            string DocCode = "";
            // ActiveProgram chooses the collection: 2 reads Codex, 1 reads CGL, and 0 reads ICG,
            // whose title comes from DocumentCaption. Any other value leaves both strings empty.
            switch (app.state.ActiveProgram)
            {
                case 2:
                    {
                        docTitle = app.state.Codex.CurrentDocument.DocumentTitle;
                        DocCode = "";
                        if (app.state.Codex.CurrentDocument.FullDocumentModel.DocumentStatus == 1)
                        {
                            DocCode = "კოდიფიცირებული ";
                        }

                        break;
                    }
                case 1:
                    {
                        docTitle = app.state.CGL.CurrentDocument.DocumentTitle;
                        DocCode = "";
                        if (app.state.CGL.CurrentDocument.FullDocumentModel.DocumentStatus == 1)
                        {
                            DocCode = "კოდიფიცირებული " + CodexDateTime.DateToString(System.DateTime.Now) + " მდგომარეობით";
                        }
                        // For CGL, an archived state replaces the status text set just above, so a
                        // non-current document never carries the codified wording.
                        if (!app.state.CGL.CurrentDocument.IsCurrent)
                        {
                            DocCode = " ჩატვირთულია არქივიდან ბაზის " + CodexDateTime.HistoryDateTimetoString(app.state.CGL.CurrentDocument.StateDate) + " მდგომარეობით";
                        }
                        break;
                    }
                case 0:
                    {
                        docTitle = app.state.ICG.CurrentDocument.DocumentCaption;
                        DocCode = "";
                        if (!app.state.ICG.CurrentDocument.IsCurrent)
                        {
                            DocCode = " ჩატვირთულია არქივიდან ბაზის " + CodexDateTime.HistoryDateTimetoString(app.state.ICG.CurrentDocument.StateDate) + " მდგომარეობით";
                        }

                        break;
                    }
            }

            // Line breaks are removed so the title and status reach the Word generator as single
            // lines.
            docTitle = docTitle.Replace("\n", "").Replace("\r", "").Replace(Environment.NewLine, "");
            DocCode = DocCode.Replace("\n", "").Replace("\r", "").Replace(Environment.NewLine, "");

            // A history document overrides every status text chosen above with its own history
            // state date.
            if (currentApp.IsCurrentDocumentaHistory)
            {
                DocCode = "ისტორიის " + CodexDateTime.HistoryDateTimetoString(currentApp.CurrentDocument.ActiveHistoryDocument.StateDate) + " მდგომარეობით";
            }


            try
            {
                this.Cursor = Cursors.WaitCursor;

                int resultcode = -1;
                // Copying the control's page margins and page size keeps the temporary file's
                // layout the same as on screen. Images are written as JPEG.
                NorvoZo.SaveSettings settings = new NorvoZo.SaveSettings();
                settings.PageMargins = obteZo.PageMargins;
                settings.PageSize = obteZo.PageSize;
                settings.ImageSaveMode = NorvoZo.ImageSaveMode.JPEG;
                obteZo.Save(filen, NorvoZo.StreamType.RichTextFormat, settings);
                resultcode = CodexWordPIA.GenerateOpenDocument_V365(filen, filenwordproc, docTitle, DocCode);
                // GenerateOpenDocument_V365 returns 0 on success. Any other code is turned into an
                // exception, so the catch below reports it with the code in the message.
                if (resultcode != 0) { throw new System.Exception("Codex Word PIA ErrorCode:" + resultcode.ToString()); }

#if MONO
                // Mono's shell start runs executables only: the desktop's opener gets the document
                System.Diagnostics.Process.Start("xdg-open", "\"" + filenwordproc.Replace('\\', '/') + "\"");
#else
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = filenwordproc,
                    UseShellExecute = true
                });
#endif


            }
            catch (Exception e)
            {
                // The cursor is reset before the message box opens, so it does not look busy while
                // the error is shown. The finally block resets it again on every path.
                this.Cursor = Cursors.Default;
                VELROVIKMessageBox.ShowE(this, "არ ხერხდება დოკუმენტის გახსნა MS word ში", e.Message); ;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Mode 0 keeps the temporary file as .rtf.
        /// </summary>
        private void WordButton_Click(object sender, EventArgs e)
        {
            SaveDocumentFor_ShowInWord(0);
        }
    }
}
