using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Codex.Codex365.Caller;
using Codex.Codex365.CodexDocumetPackage;
using Codex365.LinkRepository;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.ClientDocument;
using VELROVIK.Codex.Codex365.Document;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.DocumentQuery;
using Xunit;

namespace Codex365.Tests
{
    /// <summary>Starts stubs/DataService on a free loopback port with its data file.</summary>
    public sealed class DataServiceFixture : IDisposable
    {
        readonly Process _process;
        public string Uri { get; }

        public DataServiceFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Codex365.sln"))) root = Path.GetDirectoryName(root);
            string dir = Path.Combine(root, "stubs", "DataService");
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _process = Process.Start(new ProcessStartInfo("mono",
                $"\"{Path.Combine(dir, "bin", "Debug", "net48", "DataService.exe")}\" {port} \"{Path.Combine(dir, "data", "documents.json")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            _process.StandardOutput.ReadLine(); // "data service stand-in on ..." once it listens
            new Thread(() => { while (_process.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
            Uri = $"http://127.0.0.1:{port}/";
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit(5000);
        }
    }

    /// <summary>The service callers against the data-service stand-in.</summary>
    public class DataServiceTests : IClassFixture<DataServiceFixture>
    {
        public DataServiceTests(DataServiceFixture service)
        {
            CodexServiceCaller.instance.InitializeConnectionToService(service.Uri, CodexServiceConnectionType.REST);
        }

        [Fact]
        public async Task SearchByTextAndDateRangeReturnsTheMatchingDocuments()
        {
            var result = await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(new Codex365DocumentSearchModel
            {
                Search = "კანონი", InText = false, Status = 0, OrderBy = 0,
                BeginDate = new DateTime(2010, 1, 1), EndDate = new DateTime(2022, 12, 31),
            });
            Assert.Equal(new[] { 101, 102 }, result.Items.Select(i => i.Id));
            Assert.Equal(2, result.Totals);
        }

        [Fact]
        public async Task SearchFiltersByStatusNumbersAndInverseAuthorsAndSortsByNumber()
        {
            var search = new Codex365DocumentSearchModel { Status = 2, OrderBy = 4 };
            Assert.Equal(new[] { 103, 104 }, (await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
            search.Status = 0;
            search.Number = "200-300,996";
            search.Authors = new SelectionSimplePickerModel { SelectedItems = { 2 }, IsInverseMode = true };
            Assert.Equal(new[] { 104 }, (await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
        }

        [Fact]
        public async Task NewsSearchTakesTheLastWeeksAndOnlyWithNewsAddsTheFilters()
        {
            var search = new Codex365DocumentSearchModel { InNews = true, NewsDate = new DateTime(2026, 11, 30), NewsMeasure = 1, NewsLast = 2, Search = "კანონი" };
            Assert.Equal(new[] { 101, 103 }, (await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
            search.WithNews = true;
            Assert.Equal(new[] { 101 }, (await DocumentQueryManger.Codex_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
        }

        [Fact]
        public void QueryDatesKeepTheirFormatUnderAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fi-FI"); // time separator "."
            try { Assert.Equal("?BeginDate=2010-01-01T10:20:30&", new Codex365DocumentSearchModel { BeginDate = new DateTime(2010, 1, 1, 10, 20, 30) }.ToQueryString()); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void KeywordWithAmpersandReachesTheServerWhole()
        {
            var search = new Codex365DocumentSearchModel { Words = new SelectionStringPickerModel { SelectedItems = { "R&D + tax" } } };
            Assert.Equal("R&D + tax", System.Web.HttpUtility.ParseQueryString(search.ToQueryString(), System.Text.Encoding.UTF8)["Words.SelectedItems"]);
            Assert.Equal("?Encoding=2&", new Codex365DocumentSearchModel { Encoding = 2 }.ToQueryString());
        }

        [Fact]
        public async Task IcgSearchKeepsUndatedDocumentsOnlyWhenAsked()
        {
            var search = new Codex365DocumentSearchModel { BeginDate = new DateTime(1900, 1, 1), EndDate = new DateTime(2000, 1, 1),
                WithDateRange = true, WithUnknowDates = true, OrderBy = 1 };
            Assert.Equal(new[] { 303, 301, 302 }, (await DocumentQueryManger.ICG_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
            search.WithUnknowDates = false;
            Assert.Equal(new[] { 301, 302 }, (await DocumentQueryManger.ICG_GetResultCallFromServiceModelAsync(search)).Items.Select(i => i.Id));
        }

        [Fact]
        public async Task OpenByIdLoadsTheDocumentAndTheClientDecryptsAndUnzipsItsRtf()
        {
            await DocumentPorcessing.CGLOpenDocumentDataAsync(201);
            var doc = app.state.CGL.CurrentDocument;
            Assert.Equal("საქართველოს სამოქალაქო კოდექსი (Civil Code of Georgia)", doc.DocumentCaption);
            Assert.Equal(new int?[] { 6001 }, doc.DocumentHistory.Select(h => h.HistoryId));
            Assert.Equal(new[] { 202 }, doc.Document365Links.Select(l => l.LinkedToIdentificator));
            byte[] zip = CodexClientDocument.DecryptCDS(doc.FullDocumentModel.CodexCDS, 1);
            string rtf = System.Text.Encoding.ASCII.GetString(CodexZip.UnZip(zip, CodexClientDocument.GetMainDocZipFileName(1)));
            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Contains(@"\u4332?", rtf, StringComparison.Ordinal); // Georgian letters as RTF \u escapes
        }

        [Fact]
        public async Task AttachmentsPackageExtractsToTheZipWithItsListing()
        {
            var doc = await CodexServiceCaller.instance.GetCodexDocumentAsync(101);
            string dir = Path.Combine(Path.GetTempPath(), "codex-att-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllBytes(Path.Combine(dir, "a.cdpcat"), doc.CodexAttachmentsLinks);
                new CodexAttachementPackage().ExtractAttachements(Path.Combine(dir, "a.cdpcat"), Path.Combine(dir, "a.zip"));
                Assert.True(CodexZip.IsEntryExists(Path.Combine(dir, "a.zip"), "ATTACHEMENTSV1.JSON", true));
                Assert.Contains("danarti-1.txt", CodexZip.UnZipString(Path.Combine(dir, "a.zip"), "attachementsv1.json"), StringComparison.Ordinal);
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public async Task AttributesHeaderCountsAndHistoryLoad()
        {
            var attributes = await CodexServiceCaller.instance.GetCodex365MainDBAttributesAsync(1);
            Assert.Equal("კოდექსი", attributes.Types.Single(t => t.Id == 1).Caption);
            var state = await CodexServiceCaller.instance.GetMainDBStateFromHeaderAsync();
            Assert.Equal(new int?[] { 5, 3, 3, 4 }, new[] { state.Codex_Main_DocumentCount, state.CGL_Main_DocumentCount, state.ICG_Main_DocumentCount, state.Codex_History_DocumentCount });
            Assert.Equal(5, (await CodexServiceCaller.instance.GlobalCodex365CurrentDatabaseStageAsync()).CodexDocumentQuantity);
            var history = await CodexServiceCaller.instance.GetCodex365DocumentHistoryListForAsync(101);
            Assert.Equal(new int?[] { 5002, 5001 }, history.Select(h => h.HistoryId));
            Assert.Equal(101, (await CodexServiceCaller.instance.GetCodexHistoryDocumentAsync(5001)).MotherDocumentIdentificator);
        }

        [Fact]
        public async Task LinksComeFromTheServiceWithTransitionalOnesOnlyWhenAsked()
        {
            Assert.Equal(new[] { 105 }, (await new Codex365LinkAggergator().Get365Links(2, 101, false)).Select(l => l.LinkedToIdentificator));
            Assert.Equal(new int?[] { 105, 201 }, (await new CodexLinksAgregator().GetLinks(101, CodexLinksAgregator.Applications.Codex, true)).Select(l => l.LinkedTo));
        }

        [Fact]
        public async Task MissingDocumentGivesNull()
        {
            Assert.Null(await CodexServiceCaller.instance.GetICGDocumentAsync(999));
        }
    }
}
