using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.HistoryListBox;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>
    /// The document viewer inside the main window (Form1 behind the licence check, see
    /// MainWindowHarness) with the data-service stand-in (DataServiceFixture); the documents come
    /// from its data file.
    /// </summary>
    public class ViewerTests : IClassFixture<DataServiceFixture>
    {
        readonly string _uri;
        public ViewerTests(DataServiceFixture service) { _uri = service.Uri; }

        static Form_Document Viewer(Form1 form, string name) => MainWindowHarness.Field<Form_Document>(form, name);

        static void Open(Func<Task> call, Form_Document viewer, string expected)
        {
            var load = call();
            MainWindowHarness.Pump(() => load.IsCompleted && viewer.obteZo.Text.Contains(expected));
        }

        /// <summary>Answers the next modal dialogs in turn (a save dialog, a message box, ...).</summary>
        static void Answer(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                if (queue.Count == 1) timer.Stop();
                queue.Dequeue()(f);
            };
            timer.Start();
        }

        static Action<Form> Press(string text) => f => MainWindowHarness.Press(f, text);

        static Action<Form> SaveAs(string path, int type) => f =>
        {
            var boxes = MainWindowHarness.All(f).Where(c => c.GetType() == typeof(ComboBox)).Cast<ComboBox>().ToList();
            boxes[0].SelectedIndex = type; // the file type
            boxes[1].Text = path;           // the file name
            Press("Save")(f);
        };

        [Fact]
        public void OpenById_ShowsTheDocumentsText()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2. A company is registered");
                Assert.Contains("მუხლი 1. ეს კანონი აწესრიგებს", viewer.obteZo.Text);
                Assert.Equal("/ 1", MainWindowHarness.Field<Label>(viewer, "NumberOfPages").Text);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void Search_WordStandingThreeTimes_Reports3Hits()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(104), viewer, "a tax return");
                MainWindowHarness.Field<TextBox>(viewer, "CodexTextIn").Text = "tax"; // caption, "taxpayer", text
                typeof(Form_Document).GetMethod("FindClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, null);
                Assert.Equal("მოიძებნა 3 შედეგი", MainWindowHarness.Field<Label>(viewer, "SearchResultLabel").Text);
                Application.DoEvents();
                Assert.True(MainWindowHarness.Field<Control>(viewer, "elementHost_list").Height > 0, "the hit list shows");
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void SearchOverTheListLimit_ThenOneWithoutHits_LeavesTheDownButtonHarmless()
        {
            var file = Path.Combine(Path.GetTempPath(), "viewer-hits-" + Guid.NewGuid().ToString("N") + ".rtf");
            File.WriteAllText(file, @"{\rtf1\ansi " + string.Concat(Enumerable.Repeat("The tax is paid. ", 120)) + "}");
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                viewer.OpenRTFDocument(file);
                var box = MainWindowHarness.Field<TextBox>(viewer, "CodexTextIn");
                var find = typeof(Form_Document).GetMethod("FindClick", BindingFlags.NonPublic | BindingFlags.Instance);
                box.Text = "tax"; // more hits than the list shows: the buttons step through them
                find.Invoke(viewer, null);
                box.Text = "levy";
                find.Invoke(viewer, null);
                Assert.Equal("არ მოიძებნა", MainWindowHarness.Field<Label>(viewer, "SearchResultLabel").Text);
                typeof(Form_Document).GetMethod("SearchDown_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                Assert.Equal("არ მოიძებნა", MainWindowHarness.Field<Label>(viewer, "SearchResultLabel").Text);
                form.ForceExit = true;
                form.Close();
            });
            File.Delete(file);
        }

        [Fact]
        public void FitToWidth_LeavesTheFitMargin()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                typeof(Form_Document).GetMethod("ZoomPageWithHeight_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                double pageWidth = viewer.obteZo.Sections.GetItem().Format.PageSize.Width / (int)(1440 / viewer.obteZo.CreateGraphics().DpiX);
                Assert.Equal((int)(100.0 * viewer.obteZo.Width / (pageWidth + 65)), viewer.obteZo.ZoomFactor); // the page and a 65 pixel margin fill the width
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void CompareHistoryAsOriginal_ShowsItsTextRemoved()
        {
            // the desktop's opener, which the page hands the comparison to, is replaced by one that notes the file
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "compare-" + Guid.NewGuid().ToString("N"))).FullName;
            string opened = Path.Combine(bin, "opened");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                MainWindowHarness.OnUiThread(() =>
                {
                    var form = MainWindowHarness.Open(_uri);
                    var viewer = Viewer(form, "F_Codex_DOC");
                    Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                    form.CallComparationDialog();
                    var page = MainWindowHarness.Field<Form>(form, "F_CDX_ComparePage");
                    MainWindowHarness.Field<VELROVIK.Codex.Windows.Forms.CodexWinUIDrowDown>(page, "OriginalComboBox").SelectedIndex = 1; // the history version
                    page.GetType().GetMethod("Codex_Search_Button_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                    MainWindowHarness.Pump(() => File.Exists(opened));
                    using (var result = new RichTextBox())
                    {
                        result.LoadFile(File.ReadAllText(opened).Trim());
                        result.Select(result.Text.IndexOf("2025 წლის რედაქცია"), 5);
                        Assert.True(result.SelectionFont.Strikeout);
                        result.Select(result.Text.IndexOf("Article 2."), 5);
                        Assert.True(result.SelectionFont.Underline);
                    }
                    form.ForceExit = true;
                    form.Close();
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void SaveAs_WritesEachFormat_AndTheAttachmentWithItsBytes()
        {
            var dir = Path.Combine(Path.GetTempPath(), "viewer-save-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                var starts = new[] { "{\\rtf", "PK", "%PDF", "საქართველოს კანონი მეწარმეთა" };
                var types = new[] { "rtf", "docx", "pdf", "txt" };
                for (int i = 0; i < 4; i++)
                {
                    var file = Path.Combine(dir, "doc." + types[i]);
                    Answer(SaveAs(file, i), Press("OK"));
                    viewer.SaveDocument();
                    Assert.StartsWith(starts[i], Encoding.UTF8.GetString(File.ReadAllBytes(file)));
                }
                Assert.Equal("სარეგისტრაციო განცხადების ფორმა / registration form",
                    File.ReadAllText(Path.Combine(dir, "danarti-1.txt")));
                form.ForceExit = true;
                form.Close();
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AttachmentsWithoutAListing_AreListedFromTheirZip_AndSavedWithoutAQuestionMark()
        {
            var dir = Path.Combine(Path.GetTempPath(), "viewer-attach-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // a package whose ZIP holds one file named with a "?" and no attachementsv1.json listing
            string zip = Path.Combine(dir, "plain.zip"), package = Path.Combine(dir, "plain.cdpcat");
            File.WriteAllBytes(zip, CodexZip.Zip(Encoding.UTF8.GetBytes("annex"), "a?.txt"));
            new Codex.Codex365.CodexDocumetPackage.CodexAttachementPackage().CreateAttachementPackage(zip, package, Codex.Codex365.CodexDocumetPackage.CDPApplication.Codex);
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2."); // listed: danarti-1.txt
                VELROVIK.Codex.Codex365.AppStateManagement.app.state.Codex.CurrentDocument.FullDocumentModel.CodexAttachmentsLinks = File.ReadAllBytes(package);
                viewer.LoadAttachmentData();
                Assert.Equal("a?.txt", viewer._AttachmentViewModel.GridView.Single().FileName);
                for (int i = 1; i <= 2; i++)
                {
                    Answer(SaveAs(Path.Combine(dir, i + ".txt"), 3), Press("OK"));
                    viewer.SaveDocument();
                }
                Assert.Equal("annex", File.ReadAllText(Path.Combine(dir, "1a_.txt"))); // the second save's name clashed
                form.ForceExit = true;
                form.Close();
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CodifiedCGLDocument_PaintsTheCodifiedStatus()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                MainWindowHarness.Field<Button>(form, "codexTabButton_CGL").PerformClick();
                var viewer = Viewer(form, "F_CGL_DOC");
                Open(() => form.CGLListBoxDocumentClickAsync(201), viewer, "მუხლი 1.");
                Assert.Equal(1, viewer.GetCurrentAddressBarStatusCode()); // 201 is codified
                MainWindowHarness.Field<Button>(form, "codexTabButton_Codex").PerformClick();
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void HistoryVersion_OpensItsOwnText()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                form.codexHistoryCall(new HistoryListEventArgs(5001));
                MainWindowHarness.Pump(() => viewer.obteZo.Text.Contains("(2023 წლის რედაქცია)"));
                Assert.Contains("(2023 წლის რედაქცია)", viewer.obteZo.Text);
                Assert.DoesNotContain("Article 2.", viewer.obteZo.Text);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void CopyToUpdate_QueuesTheDocument_ThenSaysItIsThere()
        {
            // the policy Main sets once an internal licence has verified (the viewer offers the copy
            // in that mode alone); it is set once a process, so it is set back afterwards
            var configured = typeof(CodexRuntimePolicy).GetField("isConfigured", BindingFlags.NonPublic | BindingFlags.Static);
            CodexRuntimePolicy.License(true, false, true, "Internal", CodexRuntimePolicy.RunningMode.FullMode);
            try
            {
                MainWindowHarness.OnUiThread(() =>
                {
                    var form = MainWindowHarness.Open(_uri);
                    var viewer = Viewer(form, "F_Codex_DOC");
                    var messages = new List<string>();
                    for (int i = 1; i <= 2; i++) // the copy ends on the result list: the document is opened again
                    {
                        Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                        Answer(Press("Yes"), f => { messages.Add(MainWindowHarness.MessageText(f)); Press("OK")(f); });
                        MainWindowHarness.Field<Button>(viewer, "CopyButton").PerformClick();
                        MainWindowHarness.Pump(() => messages.Count == i);
                    }
                    Assert.Equal(new[] { "დოკუმენტი გადატანილია განახლების სიაში", "დოკუმენტი უკვე არსებობს განახლების სიაში" }, messages);
                    form.ForceExit = true;
                    form.Close();
                });
            }
            finally
            {
                configured.SetValue(null, false);
                CodexRuntimePolicy.License(false, false, false, "", 0);
                configured.SetValue(null, false);
            }
        }

        [Fact]
        public void LinksDockedBottomThenRight_ShowTheLinkRows()
        {
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                var split = MainWindowHarness.Field<SplitContainer>(viewer, "CodexSplitterPanel");
                var list = viewer.LinkListBox365.listBox1;
                viewer.Panel_Links_Dock(VELROVIK.Codex.Codex365.DocumentViewer.Panel_Links_Dock_Position.Bottom);
                Application.DoEvents();
                Assert.True(list.Items.Count == 2 && list.GetItemRectangle(1).Bottom <= list.ClientSize.Height); // both links in sight
                viewer.Panel_Links_Dock(VELROVIK.Codex.Codex365.DocumentViewer.Panel_Links_Dock_Position.Right);
                Assert.True(split.Panel2.Width >= 200 && split.SplitterDistance < split.Width);
                form.ForceExit = true;
                form.Close();
            });
        }

        [Fact]
        public void LongThenShortDocument_PageCountFollows_AndGoToPageLandsOnThatPage()
        {
            var file = Path.Combine(Path.GetTempPath(), "viewer-long-" + Guid.NewGuid().ToString("N") + ".rtf");
            string body = string.Concat(Enumerable.Repeat("The public servant acts in good faith and within the law. ", 10));
            File.WriteAllText(file, @"{\rtf1\ansi " + string.Concat(Enumerable.Range(1, 60).Select(i => $"Article {i}. {body}\\par ")) + "}");
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                viewer.OpenRTFDocument(file); // as Form1 opens the RTF it wrote
                Assert.Equal(1, viewer.obteZo.InputPosition.Page); // at its top
                MainWindowHarness.Field<TextBox>(viewer, "CurrentPageTextBox").Text = "5";
                typeof(Form_Document).GetMethod("CurrentPageTextBox_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                Assert.Equal(5, viewer.obteZo.InputPosition.Page);
                Assert.InRange(viewer.obteZo.GetPositionFromCharIndex(viewer.obteZo.SelectionStart).Y, 0, 5); // the top line of the view
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                Assert.Equal("/ 1", MainWindowHarness.Field<Label>(viewer, "NumberOfPages").Text);
                form.ForceExit = true;
                form.Close();
            });
            File.Delete(file);
        }

        [Fact]
        public void SaveFromDatabase_WritesTheDocumentsRtf()
        {
            var file = Path.Combine(Path.GetTempPath(), "viewer-db-" + Guid.NewGuid().ToString("N") + ".rtf");
            MainWindowHarness.OnUiThread(() =>
            {
                var form = MainWindowHarness.Open(_uri);
                var viewer = Viewer(form, "F_Codex_DOC");
                Open(() => form.CodexListBoxDocumentClickAsync(101), viewer, "Article 2.");
                string said = null;
                Answer(SaveAs(file, 0), f => { said = MainWindowHarness.MessageText(f); Press("OK")(f); });
                MainWindowHarness.Field<ToolStripMenuItem>(viewer, "MenuItem_SaveFromDBRTF").PerformClick();
                MainWindowHarness.Pump(() => said != null);
                Assert.Equal("დოკუმენტი ჩაწერილია", said);
                Assert.Equal(File.ReadAllBytes(VELROVIK.Codex.Codex365.AppStateManagement.app.state.Codex.CurrentDocument.RTFFile), File.ReadAllBytes(file));
                form.ForceExit = true;
                form.Close();
            });
            File.Delete(file);
        }
    }
}
