/*
 * Stand-in for the Codex 365 data service (stubs/DataService): the answers, computed from the data
 * file. Searches filter by id, text (caption, or caption and body), date range, number list,
 * status, the chosen attributes (or all but them), keywords and news period, then sort and page;
 * documents are packaged the way the client unpacks them: the body as RTF, zipped under the
 * collection's entry name and encrypted with the client's own IDEA class and the same key
 * placeholder that CodexClientDocument.DecryptCDS uses; links as the JSON rows the client's link
 * readers (Codex365.LinkRepository) take.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Codex.Codex365.CodexDocumetPackage;
using Codex.Codex365.DataAccess;
using Codex365.LinkRepository;
using Codex365DataAccessClient.Codex365DataAccessClient.Models;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;
using Codex365DataAccessClient.Models;
using Codex365Domain;
using Codex365Domain.Attributes;
using DalroZa.Codex365DataAccessClient.Models;
using VELROVIK.Codex.Codex365;
using VELROVIK.Codex.Codex365.AppStateManager.ViewModels;
using VELROVIK.Codex.Codex365.DataServiceLayer.Models;
using VELROVIK.Codex.Codex365.ViewModels;
using VELROVIK.Codex.Cryptography.CodexSafeModule;

namespace Codex365.Stubs.DataService
{
    public class DataStore
    {
        readonly DataFile _data;
        readonly object _lock = new object();
        // (collection, kind, id) of documents copied to the update database; kind "main" or "history"
        readonly HashSet<string> _inUpdate = new HashSet<string>();
        // attachment packages by collection/id, made once (each package leaves a work folder in TEMP)
        readonly Dictionary<string, byte[]> _attachments = new Dictionary<string, byte[]>();

        public DataStore(DataFile data)
        {
            _data = data;
        }

        public static int AppNumber(string app)
        {
            switch (app)
            {
                case "cgl": return 1;
                case "icg": return 0;
                default: return 2;
            }
        }

        public DataCollection Collection(string app)
        {
            return _data.Collections.TryGetValue(app, out var c) ? c : new DataCollection();
        }

        // --- attributes and state ---

        public Codex365MainDBAttributesModel Attributes(string app)
        {
            return Collection(app).Attributes;
        }

        public Codex365MainDatabaseState MainDatabaseState()
        {
            var s = new Codex365MainDatabaseState();
            s.Codex_Main_DocumentCount = Collection("codex").Documents.Count;
            s.CGL_Main_DocumentCount = Collection("cgl").Documents.Count;
            s.ICG_Main_DocumentCount = Collection("icg").Documents.Count;
            s.Codex_History_DocumentCount = Collection("codex").Documents.Sum(d => d.History.Count);
            s.CGL_History_DocumentCount = Collection("cgl").Documents.Sum(d => d.History.Count);
            s.ICG_History_DocumentCount = Collection("icg").Documents.Sum(d => d.History.Count);
            s.Codex_DataBaseState = Collection("codex").DatabaseState;
            s.CGL_DataBaseState = Collection("cgl").DatabaseState;
            s.ICG_DataBaseState = Collection("icg").DatabaseState;
            s.CDataBaseState = LastDatabaseState();
            s.XDataBaseState = s.CDataBaseState;
            return s;
        }

        DateTime? LastDatabaseState()
        {
            return _data.Collections.Values.Select(c => c.DatabaseState).Max();
        }

        public Codex365DatabaseStageViewModel GlobalDatabaseStage()
        {
            return new Codex365DatabaseStageViewModel
            {
                LastUpdateDate = LastDatabaseState() ?? DateTime.MinValue,
                CodexDocumentQuantity = Collection("codex").Documents.Count,
                CGLDocumentQuantity = Collection("cgl").Documents.Count,
                ICGDocumentQuantity = Collection("icg").Documents.Count,
                Application = 2,
                LastUpdateId = _data.LastUpdateId,
            };
        }

        // --- search ---

        static string One(NameValueCollection q, string name)
        {
            var v = q[name];
            return string.IsNullOrEmpty(v) ? null : v.Split(',')[0].Trim();
        }

        static int? Int(NameValueCollection q, string name)
        {
            return int.TryParse(One(q, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : (int?)null;
        }

        static bool? Bool(NameValueCollection q, string name)
        {
            return bool.TryParse(One(q, name), out bool v) ? v : (bool?)null;
        }

        static DateTime? Date(NameValueCollection q, string name)
        {
            return DateTime.TryParse(One(q, name), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime v) ? v : (DateTime?)null;
        }

        static List<string> Many(NameValueCollection q, string name)
        {
            return (q.GetValues(name) ?? new string[0]).Where(s => s != "").ToList();
        }

        /// <summary>"12-15,20": true when the number is 12 to 15 or 20.</summary>
        static bool NumberMatches(string numbers, int? number)
        {
            if (!number.HasValue) return false;
            foreach (var part in numbers.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var range = part.Split('-');
                if (range.Length == 2 && int.TryParse(range[0], out int from) && int.TryParse(range[1], out int to))
                {
                    if (number >= from && number <= to) return true;
                }
                else if (int.TryParse(part, out int n) && n == number)
                    return true;
            }
            return false;
        }

        static bool Picked(NameValueCollection q, string name, int? value)
        {
            var items = Many(q, name + ".SelectedItems").Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToList();
            if (items.Count == 0) return true;
            bool found = value.HasValue && items.Contains(value.Value);
            return Bool(q, name + ".IsInverseMode") == true ? !found : found;
        }

        static bool Contains(string text, string part)
        {
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static DateTime NewsStart(DateTime newsDate, int measure, int last)
        {
            switch (measure)
            {
                case 0: return newsDate.Date.AddDays(-last);
                case 1: return newsDate.Date.AddDays(-7 * last);
                default: return newsDate.Date.AddMonths(-last);
            }
        }

        bool Matches(string app, DataDocument d, NameValueCollection q)
        {
            var doc = d.Document;
            if (Bool(q, "InNews") == true)
            {
                DateTime start = NewsStart(Date(q, "NewsDate") ?? DateTime.Today, Int(q, "NewsMeasure") ?? 0, Int(q, "NewsLast") ?? 1);
                if (!(doc.CodexDocumentCreationeDate >= start)) return false;
                if (Bool(q, "WithNews") != true) return true;
            }

            string search = One(q, "Search");
            if (search != null)
            {
                bool inText = Bool(q, "InText") == true;
                if (!Contains(doc.Caption, search) && !(inText && (Contains(d.Text, search) || Contains(doc.PlainText, search))))
                    return false;
            }

            // ICG sends withDateRange (apply the range only when true) and withUnknowDates
            // (documents without a date pass); Codex and CGL always apply the range.
            bool withRange = app != "icg" || Bool(q, "withDateRange") != false;
            DateTime? begin = Date(q, "BeginDate"), end = Date(q, "EndDate");
            if (withRange && (begin.HasValue || end.HasValue))
            {
                if (!doc.DocumentDate.HasValue)
                {
                    if (Bool(q, "withUnknowDates") != true) return false;
                }
                else if (doc.DocumentDate < begin || doc.DocumentDate > end)
                    return false;
            }

            string number = One(q, "Number");
            if (number != null && !NumberMatches(q["Number"], doc.DocumentNumber)) return false;

            // Status 0: codified and original, 1: codified only, 2: original only.
            int status = Int(q, "Status") ?? 0;
            if (status == 1 && doc.DocumentStatus != 1) return false;
            if (status == 2 && doc.DocumentStatus != 0) return false;

            if (!Picked(q, "Authors", doc.DocumentAuthorId)) return false;
            if (!Picked(q, "Types", doc.DocumentTypeId)) return false;
            if (!Picked(q, "Subjects", doc.DocumentSubjectId)) return false;

            var words = Many(q, "Words.SelectedItems");
            if (words.Count > 0)
            {
                bool found = words.Any(w => Contains(doc.KeyWords, w));
                if ((Bool(q, "Words.IsInverseMode") == true) == found) return false;
            }
            return true;
        }

        string CaptionOf(List<Codex365AttribureItemModel> items, int? id)
        {
            return items.Where(i => i.Id == id).Select(i => i.Caption).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// Sort keys in the order of the page's sort list: 0 date (newest first), 1 date (oldest
        /// first), 2 issuing body, 3 type, 4 number, 5 status.
        /// </summary>
        IOrderedEnumerable<DataDocument> SortBy(IEnumerable<DataDocument> docs, IOrderedEnumerable<DataDocument> sorted, int key, DataCollection c)
        {
            Func<DataDocument, object> f;
            bool desc = false;
            switch (key)
            {
                case 1: f = d => d.Document.DocumentDate ?? DateTime.MinValue; break;
                case 2: f = d => CaptionOf(c.Attributes.Authors, d.Document.DocumentAuthorId); break;
                case 3: f = d => CaptionOf(c.Attributes.Types, d.Document.DocumentTypeId); break;
                case 4: f = d => d.Document.DocumentNumber ?? 0; break;
                case 5: f = d => d.Document.DocumentStatus; break;
                default: f = d => d.Document.DocumentDate ?? DateTime.MinValue; desc = true; break;
            }
            if (sorted == null)
                return desc ? docs.OrderByDescending(f) : docs.OrderBy(f);
            return desc ? sorted.ThenByDescending(f) : sorted.ThenBy(f);
        }

        public DocumentSearchResult365 Search(string app, NameValueCollection q)
        {
            var c = Collection(app);
            int? id = Int(q, "Id");
            var found = id.HasValue
                ? c.Documents.Where(d => d.Document.Id == id.Value).ToList()
                : c.Documents.Where(d => Matches(app, d, q)).ToList();

            var sorted = SortBy(found, null, Int(q, "OrderBy") ?? 0, c);
            int? then = Int(q, "ThenOrderBy");
            // The second sort list starts with "---", so its index is one more than the key.
            if (then.HasValue && then > 0)
                sorted = SortBy(found, sorted, then.Value - 1, c);
            var ordered = sorted.ThenBy(d => d.Document.Id).ToList();

            int pageSize = Int(q, "PageSize") ?? 100;
            if (pageSize <= 0) pageSize = 100;
            int page = Math.Max(1, Int(q, "Page") ?? 1);
            string search = One(q, "Search");

            var result = new DocumentSearchResult365();
            result.Totals = ordered.Count;
            result.Page = page;
            result.PageCount = (ordered.Count + pageSize - 1) / pageSize;
            foreach (var d in ordered.Skip((page - 1) * pageSize).Take(pageSize))
                result.Items.Add(ListItem(d, ordered.Count, search));
            result.Top = pageSize;
            return result;
        }

        static int Occurrences(string text, string part)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(part)) return 0;
            int n = 0, i = 0;
            while ((i = text.IndexOf(part, i, StringComparison.OrdinalIgnoreCase)) >= 0) { n++; i += part.Length; }
            return n;
        }

        static Codex365DocumentListViewItem ListItem(DataDocument d, int total, string search)
        {
            var doc = d.Document;
            return new Codex365DocumentListViewItem
            {
                Id = doc.Id,
                Caption = doc.Caption ?? "",
                AuthorId = doc.DocumentAuthorId ?? 0,
                TypeId = doc.DocumentTypeId ?? 0,
                Words = doc.KeyWords,
                Number = doc.DocumentNumber ?? 0,
                CDate = doc.DocumentDate,
                ModifiedDate = doc.CodexDocumentModificationDate,
                CreatedDate = doc.CodexDocumentCreationeDate,
                Status = doc.DocumentStatus,
                DocEncoding = doc.EncodingId,
                PlainText = doc.PlainText,
                History = d.History.Count,
                TotalRow = total,
                InCaptionOccurance = Occurrences(doc.Caption, search),
                HasPDF = 0,
                HasISO = 0,
                HasAttachement = d.Attachments.Count > 0 ? 1 : 0,
                CDSStatus = doc.CodexCDSStatus,
            };
        }

        // --- documents ---

        /// <summary>The key placeholders of CodexClientDocument.DecryptCDS, by application.</summary>
        static string CdsKey(int app)
        {
            if (app == 1) return "CDS_KEY_CODIFICATION_PLACEHOLDER";
            if (app == 0) return "CDS_KEY_LAWANALYSIS_PLACEHOLDER";
            return "CDS_KEY_CODEX_PLACEHOLDER";
        }

        /// <summary>The zip entry of the body, as CodexClientDocument.GetMainDocZipFileName.</summary>
        static string CdsEntry(int app)
        {
            if (app == 1) return "D.RTF";
            if (app == 0) return "C.RTF";
            return "i.txt";
        }

        /// <summary>Plain text as RTF: the caption in bold, then one paragraph a line.</summary>
        public static string ToRtf(string caption, string text)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 DejaVu Sans;}}\f0\fs24 {\b ");
            Escape(sb, caption ?? "");
            sb.Append(@"}\par\par ");
            foreach (var line in (text ?? "").Replace("\r", "").Split('\n'))
            {
                Escape(sb, line);
                sb.Append(@"\par ");
            }
            return sb.Append('}').ToString();
        }

        static void Escape(StringBuilder sb, string s)
        {
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch < 128) sb.Append(ch);
                else sb.Append(@"\u").Append(((short)ch).ToString(CultureInfo.InvariantCulture)).Append('?');
            }
        }

        public static byte[] PackageBody(int app, string caption, string text)
        {
            byte[] zip = CodexZip.Zip(Encoding.ASCII.GetBytes(ToRtf(caption, text)), CdsEntry(app));
            return new CodexCryptoIDEAEncryption().IDEAEncrypt(zip, CdsKey(app));
        }

        /// <summary>The R4 links as the client's CodexLinks reads them.</summary>
        static byte[] R4Links(DataDocument d)
        {
            var rows = d.Links.Select((l, i) => new LinksItemViewModel
            {
                SourceId = d.Document.Id, LinkedTo = l.Id, Caption = l.Caption, LinkType = l.Type, DisplayOrder = i,
            });
            return Encoding.UTF8.GetBytes(JsonSerializer.Serialize(rows.ToList()));
        }

        /// <summary>The 365 link table as the client's Codex365LinkAggergator reads it.</summary>
        static byte[] Links365(DataDocument d)
        {
            var rows = d.Links.Select((l, i) => new Codex365DocumentLinkTableBase
            {
                Id = i + 1, ApplicationIdentificator = l.App, Caption = l.Caption, DisplayOrder = i, LinkType = l.Type,
                LinkedToIdentificator = l.Id, SourceIdentificator = d.Document.Id, LinkVisible = 0, // 0: shown in the client
            });
            return Encoding.UTF8.GetBytes(JsonSerializer.Serialize(rows.ToList()));
        }

        static byte[] Sha512(byte[] data)
        {
            using (var sha = System.Security.Cryptography.SHA512.Create())
                return sha.ComputeHash(data);
        }

        /// <summary>
        /// The attachments as the viewer reads them: a zip of the files and their
        /// attachementsv1.json listing, wrapped by the client's own CodexAttachementPackage.
        /// </summary>
        static byte[] AttachmentsPackage(int app, DataDocument d)
        {
            if (d.Attachments.Count == 0) return null;
            string dir = Path.Combine(Path.GetTempPath(), "codex365-dataservice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string zipFile = Path.Combine(dir, "attachments.zip");
                var listing = new List<AttachementItemViewModel>();
                using (var zip = System.IO.Compression.ZipFile.Open(zipFile, System.IO.Compression.ZipArchiveMode.Create))
                {
                    int order = 0;
                    foreach (var a in d.Attachments)
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(a.Text ?? "");
                        using (var s = zip.CreateEntry(a.FileName).Open())
                            s.Write(bytes, 0, bytes.Length);
                        listing.Add(new AttachementItemViewModel { Caption = a.Caption, FileName = a.FileName, FileSize = bytes.Length, DisplayOrder = order++ });
                    }
                    byte[] json = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(listing));
                    using (var s = zip.CreateEntry("attachementsv1.json").Open())
                        s.Write(json, 0, json.Length);
                }
                string package = Path.Combine(dir, "attachments.cdpcat");
                new CodexAttachementPackage().CreateAttachementPackage(zipFile, package, (CDPApplication)app);
                return File.ReadAllBytes(package);
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        DataDocument Find(string app, int id)
        {
            return Collection(app).Documents.FirstOrDefault(d => d.Document.Id == id);
        }

        public Codex365MainDocumentModel Document(string app, int id)
        {
            var d = Find(app, id);
            if (d == null) return null;
            int appNo = AppNumber(app);
            var m = new Codex365MainDocumentModel(d.Document);
            m.Legacy_RString = m.Legacy_RString ?? ""; // the update line, blank when the data file has none
            m.CodexCDS = PackageBody(appNo, m.Caption, d.Text);
            m.CodexCDS_Size = m.CodexCDS.Length;
            m.CodexCDS_Hash = Sha512(m.CodexCDS);
            m.CodexR4Links = R4Links(d);
            m.CodexR4Links_Size = m.CodexR4Links.Length;
            m.Codex365Links = Links365(d);
            m.Codex365Links_Size = m.Codex365Links.Length;
            m.Codex365Links_Hash = Sha512(m.Codex365Links);
            lock (_lock)
            {
                if (!_attachments.TryGetValue(app + "/" + id, out var package))
                    _attachments[app + "/" + id] = package = AttachmentsPackage(appNo, d);
                m.CodexAttachmentsLinks = package;
            }
            m.CodexAttachmentsLinks_Size = m.CodexAttachmentsLinks?.Length ?? 0;
            return m;
        }

        public List<HistoryItemViewModel> HistoryList(string app, int id)
        {
            var d = Find(app, id);
            if (d == null) return null;
            return d.History.OrderByDescending(h => h.Date).Select(h => new HistoryItemViewModel
            {
                HistoryId = h.Id,
                PacketDate = h.Date,
                Access = h.Access,
                DateTimeCaption = h.Date,
                SourceId = id,
                LASTEDIT = h.Date,
                ENTERDATE = d.Document.CodexDocumentCreationeDate,
                DocFormat = 0,
                DocEncoding = d.Document.EncodingId,
                HistoryType = 0,
            }).ToList();
        }

        public Codex365HistoryDocumentModel HistoryDocument(string app, int historyId)
        {
            var d = Collection(app).Documents.FirstOrDefault(x => x.History.Any(h => h.Id == historyId));
            if (d == null) return null;
            var v = d.History.First(h => h.Id == historyId);
            var doc = d.Document;
            int appNo = AppNumber(app);
            var m = new Codex365HistoryDocumentModel
            {
                Id = v.Id,
                Caption = doc.Caption,
                KeyWords = doc.KeyWords,
                DocumentNumber = doc.DocumentNumber,
                DocumentNumberStr = doc.DocumentNumberStr,
                DocumentDate = doc.DocumentDate,
                DocumentStatus = doc.DocumentStatus,
                LanguageId = doc.LanguageId,
                EncodingId = doc.EncodingId,
                CodexCDSStatus = doc.CodexCDSStatus,
                PrimarySource = doc.PrimarySource,
                DocumentAuthorId = doc.DocumentAuthorId,
                DocumentTypeId = doc.DocumentTypeId,
                DocumentSubjectId = doc.DocumentSubjectId,
                PlainText = v.Text,
                CodexCDS = PackageBody(appNo, doc.Caption, v.Text),
                MotherDocumentIdentificator = doc.Id,
                UpdateInformation = v.UpdateInformation,
                ArchiveAccess = v.Access,
                ByUpdaePackage = v.Date,
                OnDbState = v.Date,
                DataBaseState = v.Date,
                DocumentActualState = v.Date,
                DocumentStatusInHistory = doc.DocumentStatus,
            };
            m.CodexCDS_Size = m.CodexCDS.Length;
            return m;
        }

        public Codex365DocumentLinksModel Links(string app, int id)
        {
            var d = Find(app, id);
            if (d == null) return null;
            byte[] r4 = R4Links(d), links = Links365(d);
            return new Codex365DocumentLinksModel
            {
                DocumentID = id,
                LinksR4 = r4, LinksR4Size = r4.Length, LinksR4Hash = Sha512(r4),
                Links365 = links, Links365Size = links.Length, Links365Hash = Sha512(links),
            };
        }

        // --- internal mode ---

        /// <summary>0: copied to the update list; 1: already in it; -1: no such document.</summary>
        public int CopyToUpdate(string app, string kind, int id)
        {
            bool exists = kind == "main" ? Find(app, id) != null : HistoryDocument(app, id) != null;
            if (!exists) return -1;
            lock (_lock)
                return _inUpdate.Add(app + "/" + kind + "/" + id) ? 0 : 1;
        }

        /// <summary>Stores a re-converted document's ISO/PDF/links; 0 done, -1 no such document.</summary>
        public int Convert(string app, string kind, int id, CodexConvertedDocumentModels model)
        {
            if (kind == "main")
            {
                var d = Find(app, id);
                if (d == null) return -1;
                lock (_lock)
                {
                    d.Document.CodexCDSStatus = model.CodexCDSStatus;
                    d.Document.ISODocument = model.ISODocument;
                    d.Document.ISODocument_Size = model.ISODocument_Size;
                    d.Document.PDFDocument = model.PDFDocument;
                    d.Document.PDFDocument_Size = model.PDFDocument_Size;
                }
                return 0;
            }
            return HistoryDocument(app, id) != null ? 0 : -1;
        }
    }
}
