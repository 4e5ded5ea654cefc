/*
 * Shows a legal document in a TX ObteZo and backs the toolbar, menus and shortcuts: PDF
 * export, printing, attachments, page jumps, link opening and legacy-font copying. Printing copies
 * the document or the selection as bytes into a hidden TXPrintDoc form. It then builds a header
 * table with a page-number field and a footer table with a title and the date before printing.
 * Attachments arrive as bytes on the current document model and are written to a temp file and
 * extracted to a ZIP. The ZIP's listing then fills the shared _AttachmentViewModel, which the list
 * box, save and open actions all read.
 */
#region

#pragma warning disable CS8618
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using NorvoZo;
using VELROVIK.Codex.Codex365.CodexPages.DocumentViewer.TXDialogs;
using status = CodexDocumentStatus.Status;
using Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365.CodexHelpers;
using VELROVIK.Codex.Codex365.CommondSourceCode;
using VELROVIK.Codex.Codex365.ViewModels;
using VELROVIK.Codex.XML;
using Serilog;
using VELROVIK.Windows.Forms;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.AppStateManager.ViewModels;
using VELROVIK.Codex.Codex365.ClientDocument;
using VELROVIK.Codex.Codex365.DocumentViewer;




#endregion



namespace VELROVIK.Codex.Codex365;



public partial class Form_Document:System.Windows.Forms.Form, IDocumentViewer {



    #region Toolbar Functions

    //Save




    /// <summary>
    /// საქაღალდეში ჩაწერა.
    /// </summary>
    public void SaveInPDF() {

        // Margins and page size are copied from the viewer so the exported pages match the
        // on-screen layout; SaveAsData stores images inside the output file.
        NorvoZo.SaveSettings? saveSettings=new NorvoZo.SaveSettings();
        saveSettings.PageMargins=obteZo.PageMargins;
        saveSettings.PageSize=obteZo.PageSize;
        saveSettings.ImageSaveMode=ImageSaveMode.SaveAsData;

        SaveFileDialog SLDialog=new SaveFileDialog();
        SLDialog.Filter= "PDF/A (*.pdf)|*.pdf|Portable Document Format (*.pdf)|*.pdf";
        // FilterIndex is 1-based, so 2 preselects plain PDF and 1 means PDF/A.
        SLDialog.FilterIndex=2;
        SLDialog.RestoreDirectory=true;
        SLDialog.InitialDirectory=DirectoryConfiguration.Instance.CodexDocumentDir;
        // The built-in overwrite prompt is off because an existing file is handled below with the
        // application's own message box.
        SLDialog.OverwritePrompt=false;

        var stream_type=NorvoZo.StreamType.InternalUnicodeFormat;


        stream_type=StreamType.AdobePDF;





        if (SLDialog.ShowDialog(MainFormRef)==DialogResult.OK) {
            // The chosen filter decides the stream type, which replaces the values assigned above.
            switch (SLDialog.FilterIndex) {
                case 1:stream_type=StreamType.AdobePDFA; break;
                case 2:stream_type=StreamType.AdobePDF; break;

            }
            if (File.Exists(SLDialog.FileName)) {
                // When the file already exists, it is overwritten only after the answer Yes.
                if (VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this,"თქვენს მიერ მითითებული ფაილი "+global::System.IO.Path.GetFileName(SLDialog.FileName)+Environment.NewLine+
                                "უკვე არსებობს, გადავაწერო ?","",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                    obteZo.Save(SLDialog.FileName,stream_type,saveSettings);
            } else {
                obteZo.Save(SLDialog.FileName,stream_type,saveSettings);
            }

        }

      
    }

    #endregion
    #region File Menu Functions


    private void FindInTextButton_Click(object sender,EventArgs e) {
        FindInDocumentLeftPanel();

    }



    private void CurrentPageTextBox_Enter(object sender,EventArgs e) {

        // Remembers the page number shown on entry so the Leave handler can restore it when the
        // typed value is rejected.
        currentpage=CurrentPageTextBox.Text;



    }

    private void CurrentPageTextBox_Leave(object sender,EventArgs e) {
        int num=-1;

        // Only whole numbers from 1 to the page count scroll the view, to the top of that page.
        // For example, "0", "abc" or 15 in a 12-page document put the previous text back.
        if (int.TryParse(CurrentPageTextBox.Text.Trim(),out num)&&(num>0)&&(num<=obteZo.Pages)) {
            obteZo.ScrollLocation=new Point(obteZo.ScrollLocation.X,obteZo.GetPages()[num].Bounds.Top);
        } else {
            CurrentPageTextBox.Text=currentpage;
        }
    }



    /// <summary>
    /// Returns an empty string when the active program is none of the three cases.
    /// </summary>
    private string GetFooterTitle() {
        
        string document_title="";
        switch (app.state.ActiveProgram) {
            case SingleCodexApp.CGL:document_title=app.state.CGL.CurrentDocument.DocumentTitle;
                
                // For CGL, a codified document gets a codified-as-of-today text in place of its
                // title, built from the current date.
                if (app.state.CGL.CurrentDocument.FullDocumentModel.DocumentStatus==(int)status.Codified) {
                    document_title="კოდიფიცირებული "+CommondSourceCode.CodexDateTime.DateToString(DateTime.Now)+" მდგომარეობით";
                }
                break;
            case SingleCodexApp.Codex:document_title=app.state.Codex.CurrentDocument.DocumentTitle;
                if (app.state.Codex.CurrentDocument.FullDocumentModel.DocumentStatus==(int)status.Codified) {
                    // For Codex, the codified word is appended straight after the title rather
                    // than replacing it.
                    document_title+="კოდიფიცირებული ";
                }
                break;
            case SingleCodexApp.ICG:document_title=app.state.ICG.CurrentDocument.DocumentCaption;
                break;
        }

        return document_title;
    }


    /// <summary>
    /// კლიენტისთვის ბეჭდვა.
    /// </summary>
    /// <param name="FullDoc">A boolean to know if it is a full doc or a selection..</param>
    public void printDoc(bool FullDoc) {

        // save content of ObteZo to file
        byte[] buffer=new byte[]{ };


        // The content travels as an InternalUnicodeFormat byte buffer, so the printed copy keeps
        // the formatting without touching the visible control.
        if (FullDoc) {

            obteZo.Save(out buffer,BinaryStreamType.InternalUnicodeFormat);
        } else {
            // The same two-character threshold is used by PrintButton_MouseUp to decide whether a
            // selection is offered for printing.
            if (obteZo.Selection.Length<=2) {
                obteZo.Save(out buffer, BinaryStreamType.InternalUnicodeFormat);
            }
            obteZo.Selection.Save(out buffer,BinaryStreamType.InternalUnicodeFormat);


        }


        // A zero-sized TXPrintDoc is placed almost fully above its own top edge, shown once and
        // then hidden, so it never appears while its obtezo loads and prints the buffer.
        TXPrintDoc? myDoc=new TXPrintDoc();

        myDoc.Width=0;
        myDoc.Height=0;

        myDoc.obteZo1.Top=-myDoc.obteZo1.Height+8;
        myDoc.Show();
        myDoc.Visible=false;

        myDoc.obteZo1.Load(buffer,BinaryStreamType.InternalUnicodeFormat);

        // Any headers and footers carried over with the content are removed, so the output always
        // gets exactly one fresh header and one fresh footer.
        if (myDoc.obteZo1.HeadersAndFooters.Count!=0) {
            myDoc.obteZo1.HeadersAndFooters.Remove(HeaderFooterType.All);
        }


        if (myDoc.obteZo1.HeadersAndFooters.Count==0) {
            myDoc.obteZo1.HeadersAndFooters.Add(HeaderFooterType.Header);
        }
        myDoc.obteZo1.HeaderFooterFrameStyle=HeaderFooterFrameStyle.TwoLines;



        var tempFound = myDoc.obteZo1.HeadersAndFooters.GetItem(HeaderFooterType.Header);
        // Tables.Add returns false when it cannot add a table with that ID, so the ID is raised
        // until one is free. For example, if 7777 is taken, 7778 is used.
        int tableID = 7777;
        while (tempFound.Tables.Add(1,2,tableID)==false) {
            tableID=tableID+1;
        }
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,1).Text="Codex 365";
        // The total page count is written as text, and the page number field is inserted at the
        // start of this cell below. Page 3 of 12 thus prints as "3 /12".
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).Text=" /"+myDoc.obteZo1.Pages;
        var textPos = tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).Start;
        // The header must be activated before its selection can be used; selecting one character
        // lets the right alignment apply to the cell's paragraph.
        tempFound.Activate();
        tempFound.Selection.Start=textPos;
        tempFound.Selection.Length=1;
        tempFound.Selection.ParagraphFormat.Alignment=NorvoZo.HorizontalAlignment.Right;
        tempFound.Selection.Length=0;
        // Existing page number fields are cleared first, and a new one is added only when CanAdd
        // allows it at the current position.
        tempFound.PageNumberFields.Clear(false);
        if (tempFound.PageNumberFields.CanAdd) {

            tempFound.PageNumberFields.Add(new NorvoZo.PageNumberField(1,NumberFormat.Arabic));
        }
        tempFound.Deactivate();

        // Only the bottom borders are 1, which draws a single line under the header across both
        // cells.
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,1).CellFormat.BottomBorderWidth=1;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,1).CellFormat.RightBorderWidth=0;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,1).CellFormat.LeftBorderWidth=0;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,1).CellFormat.TopBorderWidth=0;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).CellFormat.BottomBorderWidth=1;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).CellFormat.RightBorderWidth=0;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).CellFormat.LeftBorderWidth=0;
        tempFound.Tables.GetItem(tableID).Cells.GetItem(1,2).CellFormat.TopBorderWidth=0;


        // After the reset above the header is the only item, so the count of 1 means the footer
        // still has to be added.
        if (myDoc.obteZo1.HeadersAndFooters.Count==1) {
            myDoc.obteZo1.HeadersAndFooters.Add(HeaderFooterType.Footer);
        }

        var ftr = myDoc.obteZo1.HeadersAndFooters.GetItem(HeaderFooterType.Footer);

        string s = "";
        string fragment_tempval="";
        if (FullDoc==false) {
            fragment_tempval=" ფრაგმენტი";
        }


        var documentviewmodel=CodexAppHelper.ActiveApp().CurrentDocument;
        var footertitle = GetFooterTitle();
        // The footer reads the title, then the printed marker (with the fragment word for a
        // selection), then today's date in parentheses.
        s=" "+footertitle+" ( დაბეჭდილია"+fragment_tempval+" : "+CodexDateTime.DateToString(DateTime.Now)+" )";

        // For a document loaded from the archive, a second line names the archive package date it
        // was loaded at.
        if (!documentviewmodel.IsCurrent) {

            s+="\n დოკუმენტი ჩატვირთულია არქივიდან ბაზის "+CodexDateTime.HistoryDateTimetoString(documentviewmodel.ActiveHistoryDocument.HistoryPackageDate)+" მდგომარეობით";
        }

        int tableIDFt = 7778;
        while (ftr.Tables.Add(1,1,tableIDFt)==false) {
            tableIDFt=tableIDFt+1;
        }
        ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).CellFormat.BottomBorderWidth=0;
        ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).CellFormat.RightBorderWidth=0;
        ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).CellFormat.LeftBorderWidth=0;
        // Only the top border is set, drawing a line above the footer text.
        ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).CellFormat.TopBorderWidth=1;
        ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).Text=s;


        textPos=ftr.Tables.GetItem(tableIDFt).Cells.GetItem(1,1).Start;
        // The selection covers the whole footer text so the left alignment, Sylfaen font and size
        // apply to all of it.
        ftr.Activate();
        ftr.Selection.Start=textPos;
        ftr.Selection.Length=s.Length;
        ftr.Selection.ParagraphFormat.Alignment=NorvoZo.HorizontalAlignment.Left;
        ftr.Selection.FontName="Sylfaen";
        ftr.Selection.FontSize=_TXSearchDisplayLimit;
        ftr.Selection.Length=0;
        ftr.Deactivate();



        if (FullDoc) {

            // The print job name carries the document ID, for example "Codex_42" or
            // "Codex_Selection_42" for document 42.
            myDoc.obteZo1.Print("Codex_"+documentviewmodel.DocumentId.ToString());
        } else {
            myDoc.obteZo1.Print("Codex_Selection_"+documentviewmodel.DocumentId.ToString());
        }
    }


    private void PrintButton_MouseUp(object sender,MouseEventArgs e) {
        // With more than two selected characters a menu offers document or selection; otherwise
        // the whole document prints at once.
        if (obteZo.Selection.Length>2)
        {

            PrintcontextMenu.Show(PrintButton,e.Location);
        } else {
            printDoc(true);
        }
    }

    private void MenuItemPrintDocument_Click(object sender,EventArgs e) {
        printDoc(true);
    }

    private void MenuItemPrintSellection_Click(object sender,EventArgs e) {
        printDoc(false);
    }


    private void PrintMenuItem_Click(object sender,EventArgs e) {
        printDoc(true);
    }




    #endregion



    #region  Codex365AttachmentListBox

    /// <summary>
    /// With IsHistory false the attachments come from the current document; with true the branch is
    /// entered only when the active history document has attachment bytes. Both branches return
    /// after displaying, and any other case ends with an empty view model.
    /// </summary>
    public void LoadAttachmentData(bool IsHistory=false) {
        var currentApp=CodexAppHelper.GetCurrentApplication();

        if (!IsHistory) {
            if (currentApp.CurrentDocument!=null&&currentApp.CurrentDocument.FullDocumentModel.CodexAttachmentsLinks!=null) {

#pragma warning disable CA1416
                var cpackage = new global::Codex.Codex365.CodexDocumetPackage.CodexAttachementPackage();
                // The temp name comes from the application name and document ID, so each document
                // reuses its own .cdpcat and .ZIP pair.
                string tempName = CodexClientDocument.GetTempFileName(CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram),currentApp.CurrentDocument.FullDocumentModel.Id);
                string cdatFile = tempName+".cdpcat";
                string zipfile = tempName+".ZIP";

                var currentDocumentModel = currentApp.CurrentDocument.FullDocumentModel;

                // The raw attachment bytes are written to a fresh .cdpcat file, which
                // ExtractAttachements unpacks into the ZIP that every later attachment action
                // reads from.
                CodexFile.DeleteIfExists(cdatFile);
                File.WriteAllBytes(cdatFile,currentDocumentModel.CodexAttachmentsLinks);

                cpackage.ExtractAttachements(cdatFile,zipfile);

                // The view model is created once and kept, so a reload only replaces its ZIP name
                // and listing.
                if (_AttachmentViewModel==null) {
                    _AttachmentViewModel = new AttachementsViewModel();
                }


                _AttachmentViewModel.ZipFileName=zipfile;
                _AttachmentViewModel.HasAttachments=true;
                LoadAttachementJson(_AttachmentViewModel.ZipFileName);
                 
                DisplayAttachments();
                return;

#pragma warning restore CA1416
            }
        } else {

            if (currentApp.CurrentDocument.ActiveHistoryDocument != null && currentApp.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel.CodexAttachmentsLinks != null) {

                var cpackage=new global::Codex.Codex365.CodexDocumetPackage.CodexAttachementPackage();

                string tempName = CodexClientDocument.GetTempFileName(CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram),currentApp.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel.Id);
                string cdatFile = tempName+".cdpcat";
                string zipfile = tempName+".ZIP";

                var currentDocumentModel = currentApp.CurrentDocument.ActiveHistoryDocument.FullHistoryDocumentModel;

                CodexFile.DeleteIfExists(cdatFile);

                File.WriteAllBytes(cdatFile,currentDocumentModel.CodexAttachmentsLinks);

        
                cpackage.ExtractAttachements(cdatFile,zipfile);
               

                if (_AttachmentViewModel==null) {
                    _AttachmentViewModel=new AttachementsViewModel();
                }
           

                _AttachmentViewModel.ZipFileName=zipfile;
                _AttachmentViewModel.HasAttachments=true;
                LoadAttachementJson(_AttachmentViewModel.ZipFileName);
                DisplayAttachments();
                return;

            }
        }

        // No attachments: a new empty view model lets DisplayAttachments run with no rows.
        _AttachmentViewModel=new AttachementsViewModel();
        DisplayAttachments();

    }


    private void LoadAttachementJson(string zipfilename) {
        // The listing is read from the "attachementsv1.json" entry when the ZIP has it. An empty
        // or missing entry makes the view model build the list from the ZIP's own contents.
        string jsonfilename = _AttachmentViewModel.ZipFileName+".json";
        if (CodexZip.IsEntryExists(_AttachmentViewModel.ZipFileName,"attachementsv1.json",true))
        {
            var jsonstr = CodexZip.UnZipString(_AttachmentViewModel.ZipFileName,"attachementsv1.json");
            if (jsonstr!="") {
                _AttachmentViewModel.ReadJson(jsonstr);
            } else {
                _AttachmentViewModel.FillFromZipData(_AttachmentViewModel.ZipFileName);
            }
        } else {
            _AttachmentViewModel.FillFromZipData(_AttachmentViewModel.ZipFileName);
        }
      
    }

    private void DisplayAttachments() {
        // A null grid gets an empty list and the method returns early, leaving the list box and
        // splitter as they were.
        if (_AttachmentViewModel.GridView==null) {
            _AttachmentViewModel.GridView=new List<AttachementItemViewModel>();
            return;
        } else {
            // Each attachment is copied into the list box's own item type, keeping type, caption,
            // display order and file name.
            var converted_gridview = new List<VELROVIK.Windows.Forms.AttachementListItemViewModel.Codex365AttachementListItemViewModel>();
            foreach (var VARIABLE in _AttachmentViewModel.GridView) {
                converted_gridview.Add(new VELROVIK.Windows.Forms.AttachementListItemViewModel.Codex365AttachementListItemViewModel()
                {
                    AttachementType=VARIABLE.AttachmentType,
                        Caption=VARIABLE.Caption,
                        DisplayOrder=VARIABLE.DisplayOrder,
                        FileName=VARIABLE.FileName
                });
            }
            codex365AttachmentListBox1.DataSource=converted_gridview;
            codex365AttachmentListBox1.UpdateListView(true);
        }
        // Without attachments the lower panel is collapsed; otherwise it takes the bottom 15
        // percent. For example, a height of 600 puts the splitter at 510, and the panel is never
        // smaller than 50.
        if (_AttachmentViewModel.HasAttachments==false) {
            InnerDocumentSplitContainer.Panel2Collapsed=true;
        } else {
            InnerDocumentSplitContainer.Panel2MinSize=50;
            InnerDocumentSplitContainer.SplitterDistance=(int)(InnerDocumentSplitContainer.Height*0.85);
            InnerDocumentSplitContainer.Panel2Collapsed=false;
        }

    }

    private void codex365AttachmentListBox1_DocumentClick(object sender,Codex365Controls.CodexAttachmentList365EventArgs e) {
        OpenSingleAttachement();
    }

   
    #region SaveAttachement

    private void SaveSingleAttachement() {
        if (_AttachmentViewModel.GridView.Count==0) {
            return;
        }
        if (codex365AttachmentListBox1.ActiveRow==null) { return; }

        string filename = codex365AttachmentListBox1.ActiveRow.FileName;
        // Only the last path part of the stored entry name is used for the file on disk; the full
        // entry name is still used to read the ZIP.
        string localname = GetAttachmentLocalName(filename);

        var FolderDialog = new FolderBrowserDialog();
        FolderDialog.ShowNewFolderButton=true;
        FolderDialog.SelectedPath=DirectoryConfiguration.Instance.CodexDocumentDir;
        string fd = "";
        if (FolderDialog.ShowDialog()==DialogResult.OK) {
            fd=FolderDialog.SelectedPath;
        } else {
            return;
        }


        // A "?" is not allowed in Windows file names, so it becomes "_".
        string fullname = fd+"\\"+localname;
        fullname=fullname.Replace("?","_");


        // A clash gets a number put in front of the name until it is free. For example, "a.pdf",
        // then "1a.pdf", then "2a.pdf".
        int num_file_comp = 1;
        while (File.Exists(fullname)) {
            fullname=fd+"\\"+num_file_comp.ToString()+localname;

            num_file_comp+=1;
        }
        // A path at or over MAX_PATH is reported to the user and then replaced by a GUID name that
        // keeps the original extension.
        if (fullname.Length>=MAX_PATH) {
            VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this,"მიერთებული ფაილის დასახელება არის ოპერაციულ სისტეამში განსაზღვრულ სიგრძეზე დიდი"+Environment.NewLine+
                                  fullname.ToString()+Environment.NewLine+"შეცვალეთ მიერთებული ფაილის სახელი",
                "",MessageBoxButtons.OK,MessageBoxIcon.Error);

            do {
                string f_random = Guid.NewGuid().ToString()+Path.GetExtension(filename);
                fullname = Path.Combine(fd,f_random);
            } while (File.Exists(fullname));
        }
        CodexZip.UnZip(_AttachmentViewModel.ZipFileName,filename,fullname,true);
        VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this,"ფაილი ჩაწერილია");
    }

    private void SaveAllAttachement() {
        if (_AttachmentViewModel.GridView.Count==0) {
            return;
        }
        var FolderDialog = new FolderBrowserDialog();
        FolderDialog.ShowNewFolderButton=true;
        string fd = "";
        FolderDialog.SelectedPath=DirectoryConfiguration.Instance.CodexDocumentDir;
        if (FolderDialog.ShowDialog()==DialogResult.OK) {
            fd=FolderDialog.SelectedPath;
        } else {
            return;
        }

        // Every listed attachment goes into the one chosen folder with the same clash numbering
        // and long-path handling as a single save; the message is shown once, after the loop.
        foreach (var item in _AttachmentViewModel.GridView) {
            string filename = item.FileName;
            string localname = GetAttachmentLocalName(filename);

            string fullname = fd+"\\"+localname;
            fullname=fullname.Replace("?","_");


            int num_file_comp = 1;
            while (File.Exists(fullname)) {
                fullname=fd+"\\"+num_file_comp.ToString()+localname;

                num_file_comp+=1;
            }

            if (fullname.Length>=MAX_PATH) {
                VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this,"მიერთებული ფაილის დასახელება არის ოპერაციულ სისტეამში განსაზღვრულ სიგრძეზე დიდი"+Environment.NewLine+
                                      fullname.ToString()+Environment.NewLine+"შეცვალეთ მიერთებული ფაილის სახელი",
                    "",MessageBoxButtons.OK,MessageBoxIcon.Error);

                do {
                    string f_random = Guid.NewGuid().ToString()+Path.GetExtension(filename);
                    fullname = Path.Combine(fd,f_random);
                } while (File.Exists(fullname));
            }

            CodexZip.UnZip(_AttachmentViewModel.ZipFileName,filename,fullname,true);

        }


        VELROVIK.Windows.Forms.VELROVIKMessageBox.Show(this,"ფაილები ჩაწერილია");
    }

    /// <summary>
    /// Same as the dialog version, but the folder is given by the caller and no message box is
    /// shown, not even for an overlong path.
    /// </summary>
    private void SaveAllAttachement(string PathStr) {
        if (_AttachmentViewModel.GridView.Count==0) {
            return;
        }
        foreach (var item in _AttachmentViewModel.GridView) {
            string filename = item.FileName;
            string localname = GetAttachmentLocalName(filename);

            string fullname = PathStr+"\\"+localname;
            fullname=fullname.Replace("?","_");


            int num_file_comp = 1;
            while (File.Exists(fullname)) {
                fullname=PathStr+"\\"+num_file_comp.ToString()+localname;

                num_file_comp+=1;
            }

            if (fullname.Length>=MAX_PATH) {
                do {
                    string f_random = Guid.NewGuid().ToString()+Path.GetExtension(filename);
                    fullname = Path.Combine(PathStr,f_random);
                } while (File.Exists(fullname));
            }

            CodexZip.UnZip(_AttachmentViewModel.ZipFileName,filename,fullname,true);

        }
    }

    #endregion

    private void OpenSingleAttachement() {
        if (_AttachmentViewModel.GridView.Count==0) {
            return;
        }
        if (codex365AttachmentListBox1.ActiveRow==null) { return; }

        string filename = codex365AttachmentListBox1.ActiveRow.FileName;
        string localname = GetAttachmentLocalName(filename);

        string location = DirectoryConfiguration.Instance.CodexDocumentDir;
        string fullname = location+"\\"+localname;
        fullname=fullname.Replace("?","_");


        int num_file_comp = 1;
        var appNameStr = CodexAppHelper.GetApplicationNameString(app.state.ActiveProgram);
        var docId = 0;
        // The ID comes from the history model when a history document is open, otherwise from the
        // current model, so both cases name their files apart.
        if (CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).IsHistory)
        {
            docId = CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).ActiveHistoryDocument.FullHistoryDocumentModel.Id;
        }
        else
        {
            docId = CodexAppHelper.GetCurrentDocument(app.state.ActiveProgram).FullDocumentModel.Id;
        }
        // The opened copy is named application, ID, counter, name. For example,
        // "Codex_42_1_a.pdf"; if that exists, the counter goes up to "Codex_42_2_a.pdf".
        do {
            
            fullname=Path.Combine(location,$"{appNameStr}_{docId}_{num_file_comp}_{localname}");

            num_file_comp+=1;
        }
        while (File.Exists(fullname));

        if (fullname.Length>=MAX_PATH) {
            do { string f_random = Guid.NewGuid().ToString()+Path.GetExtension(filename); fullname = Path.Combine(location,f_random); }
            while (File.Exists(fullname));
        }

        CodexZip.UnZip(_AttachmentViewModel.ZipFileName,filename,fullname,true);

        // UseShellExecute makes Windows open the file with the program registered for its
        // extension.
#if MONO
        // Mono's shell start runs executables only: the desktop's opener gets the file
        Process.Start("xdg-open", "\"" + fullname.Replace('\\', '/') + "\"");
#else
        Process.Start(new System.Diagnostics.ProcessStartInfo { FileName=fullname,UseShellExecute=true });
#endif
    }

    private static string GetAttachmentLocalName(string filename) {
        // A null name becomes empty, a name made only of dots or spaces, such as "..", gets a
        // GUID, and a "?" becomes "_", so a usable file name always comes out.
        string name = Path.GetFileName(filename ?? "");
        if (string.IsNullOrWhiteSpace(name)||name.Trim('.',' ').Length==0) {
            name=Guid.NewGuid().ToString();
        }
        return name.Replace("?","_");
    }



    private void SaveSingleAttachementMenuItem_Click(object sender,EventArgs e) {
        SaveSingleAttachement();
    }

    private void SaveAllAttachementMenuItem_Click(object sender,EventArgs e) {
        SaveAllAttachement();
    }

    #endregion

    #region ObteZo Logic


    private void SellectAllMenuItem_Click(object sender,EventArgs e) {
        obteZo.SelectAll();
    }

    private void CopyMenuItem_Click(object sender,EventArgs e) {

        if (obteZo.CanCopy==true) {
            obteZo.Copy();
        }
    }

    private void obteZo_InputPositionChanged(object sender,EventArgs e) {

        // Keeps the page box in step with the page that holds the input position.
        CurrentPageTextBox.Text=obteZo.InputPosition.Page.ToString();

    }
    #endregion




    private void button1_MouseUp(object sender,MouseEventArgs e) {

        SaveDocumentContextMenu.Show(SaveButton,e.Location);

    }

    private void SaveButton_Click(object sender,EventArgs e) {
        SaveDocument();
         
    }



    private void MenuItem_ExporttoPDF_Click(object sender,EventArgs e) {

        
       
        SaveInPDF();

         
       


    }

    private void Form_Document_Resize(object sender,EventArgs e) {

           
            ZoomingDocument();
        


    }
  

    protected override Boolean ProcessCmdKey(ref Message msg,Keys keyData) {
        
        // Returning true marks the key as handled so it goes no further; all other keys go to the
        // base form.
        if (keyData==(Keys.Control|Keys.Shift|Keys.F)) {

            var findDialog = new TXSearchAndNavigation(MainFormRef,obteZo,"UNICODE",TXSearchAndNavigation.CodexFondGoDialogMode.FindInText);
            findDialog.ShowDialog();
            return true;
        }
        if (keyData==(Keys.Control|Keys.F)) {
            FindInDocumentLeftPanel();
           
            return true;
        }
        if (keyData==(Keys.Control|Keys.P)) {
            printDoc(true);
            return true;
        }
        return base.ProcessCmdKey(ref msg,keyData);
    }





    #region Save Menu Functions


    private void SaveMenuItem_Click(object sender,EventArgs e) {
        SaveButton_Click(null,null);

    }
    #endregion

    #region Navigation Menu Functions


    private async void BackMenuItem_Click(object sender,EventArgs e) {
        await MainFormRef.DoBack();
    }

    private async void ForwardMenuItem_Click(object sender,EventArgs e) {
        await MainFormRef.DoForward();
    }

    private void HomeMenuItem_Click(object sender,EventArgs e) {
        MainFormRef.DoHome();
    }
    #endregion

    #region Debug Menu Functions


    private void MenuItem_SaveFromDBRTF_Click(object sender,EventArgs e) {
        MainFormRef.SaveFromDatabase();
    }

    #endregion

    #region Comparation Menu Functions




    private async void codexBackToCurrent_Click(object sender,EventArgs e) {
        await MainFormRef.Reload_ActiveDoc();
    }

    private void CompareButton2_Click(object sender,EventArgs e) {
        MainFormRef.CallComparationDialog();
    }


    #endregion











    #region LinkedListBox Events

    private void LinkListBox365_DocumentClick(object sender,Codex365Controls.CodexLinkList365EventArgs e) {
        MainFormRef.CodexLinkBox365_DocumentClick(sender,e,false);
    }

    #endregion

    private void LinkListBox365_Resize(object sender,EventArgs e) {
        // Without a data source there is nothing to redraw, so the resize is ignored.
        if (LinkListBox365.DataSource==null)
        {
            return;
        }
        LinkListBox365.Invalidate(true);
        LinkListBox365.ResizeRefresh();
    }

    private void MenuItemOpenLinkHere_Click(object sender,EventArgs e) {
        if (LinkListBox365.ActiveRow!=null) {
            // The event arguments are built from the active row; a null Uri becomes an empty
            // string.
            var evargs = new VELROVIK.Codex.Codex365Controls.CodexLinkList365EventArgs(LinkListBox365.ActiveRow.AppId,

                LinkListBox365.ActiveRow.LinkedTo,LinkListBox365.ActiveRow.LinkCaption,
                LinkListBox365.ActiveRow.LinkType,LinkListBox365.ActiveRow.Uri ?? ""
                )
            { };
            MainFormRef.CodexLinkBox365_DocumentClick(sender,evargs,false);


        }
    }

    private void MenuItemOpenLinkInNewWindows_Click(object sender,EventArgs e) {
        if (LinkListBox365.ActiveRow!=null) {
            var evargs = new VELROVIK.Codex.Codex365Controls.CodexLinkList365EventArgs(LinkListBox365.ActiveRow.AppId,
                LinkListBox365.ActiveRow.LinkedTo,LinkListBox365.ActiveRow.LinkCaption,


                LinkListBox365.ActiveRow.LinkType,LinkListBox365.ActiveRow.Uri ?? ""
                )
            { };

            // Same call as opening the link here, but with true rather than false as the third
            // argument.
            MainFormRef.CodexLinkBox365_DocumentClick(sender,evargs,true);
        }
    }

    #region CodexLinkSmartCopy


    private void DocumentcontextMenuStrip1_Opening(object sender,CancelEventArgs e) {
        // Smart copy is offered only when the document encoding, trimmed and upper-cased, is not
        // "UNICODE"; for example, " unicode " still hides it.
        if (MainFormRef.GetCurrentDocumentEncoding().Trim().ToUpper()!="UNICODE") {
            MenuItemSmartCopy.Enabled=true;
            MenuItemSmartCopy.Visible=true;

        } else {
            MenuItemSmartCopy.Enabled=false;
            MenuItemSmartCopy.Visible=false;
        }
    }

    private void MenuItemSmartCopy_Click(object sender,EventArgs e) {
        SmartCopyText();
    }


    public void SmartCopy() {
        // A ServerObteZo works on a formatted copy of the selection, without a window and
        // without changing the visible text.
        var servertext = new NorvoZo.ServerObteZo();
        servertext.Create();
        servertext.Text="";
        byte[] servertext_text = new byte[]{ };
        obteZo.Selection.Save(out servertext_text,BinaryStreamType.InternalFormat);
        servertext.Selection.Load(servertext_text,BinaryStreamType.InternalFormat);
        // Each character is selected alone; text in the "GEO ABC" font is converted with
        // converttoGuni and set to Sylfaen, while other fonts stay as they are.
        for (int i = 0;i<servertext.Text.Length;i++)
        {
            servertext.Select(i,1);
            if (servertext.Selection.FontName.ToUpper().Trim()=="GEO ABC")
            {
                servertext.Selection.Text=LinkXMLConvert.converttoGuni(servertext.Selection.Text);
                servertext.Selection.FontName="Sylfaen";
            }
        }

        servertext_text=new byte[] { };
        servertext.Save(out servertext_text,BinaryStreamType.InternalFormat);
        servertext.Dispose();
        servertext=null;
         
        // The converted content is loaded into a hidden TXPrintDoc, set up as in printDoc, so Copy
        // puts formatted text on the clipboard before the form is closed.
        TXPrintDoc? myDoc = new TXPrintDoc();

        myDoc.Width=0;
        myDoc.Height=0;

        myDoc.obteZo1.Top=-myDoc.obteZo1.Height+8;
        myDoc.Show();
        myDoc.Visible=false;
  
        myDoc.obteZo1.Load(servertext_text,BinaryStreamType.InternalFormat);

       
        myDoc.obteZo1.SelectAll();
        myDoc.obteZo1.Copy();
        myDoc.Close();
        myDoc.Dispose();
    }

    public void SmartCopyText() {
        // An empty selection leaves the clipboard untouched.
        if (obteZo.Selection.Length==0) { return; }
        var selected_text = obteZo.Selection.Text;

        // The whole selection is converted as plain text, with no font checks, and stored as
        // Unicode text, so formatting is not copied.
        string converted_text = LinkXMLConvert.converttoGuni(selected_text);
        Clipboard.SetText(converted_text,TextDataFormat.UnicodeText);


    }

    #endregion

    #region Favorite


    private void AddToFavoriteMenuItem_Click(object sender,EventArgs e) {
        MainFormRef.AddNewFavorite();
    }



    #endregion

    private void Form_Document_DpiChangedAfterParent(object sender,EventArgs e) {
        AdjustDPI();
    }

    private void CodexTextIn_TextChanged(object sender,EventArgs e) {
            // Typing in the box shows and enables its search button.
            CodexTextInSearchButton.Visible=true;
        CodexTextInSearchButton.Enabled=true;
    } 


    private void NotificationButton_Click(object sender,EventArgs e) {
        // The button is shown only when the open document has a reminder; it opens the reminder list.
        using var reminders = new DocumentReminder(app.state.ActiveProgram);
        reminders.ShowDialog(this);
    }

    public void SetNotificationButton(bool notificaiton_exists) {
        // One flag drives both visibility and enabling, so the button is never shown disabled.
        NotificationButton.Visible=notificaiton_exists;
        NotificationButton.Enabled=notificaiton_exists;
    }




}
