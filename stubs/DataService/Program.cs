/*
 * Stand-in for the Codex 365 data service (stubs/DataService): an HttpListener on 127.0.0.1 (and
 * the name localhost, which the client's default address uses) serving the routes the client's
 * REST clients call — the client API (attributes, header state, search, documents, history),
 * the global proxy's database stage, the internal copy/convert operations, and the local update
 * service's isProcessRuning and processManual. Every package sent to processManual is refused.
 *   mono DataService.exe [port, default 7770] [data file, default data/documents.json]
 */
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Codex365DataAccessClient.Codex365DataAccessInternal.Models;

namespace Codex365.Stubs.DataService
{
    public class Program
    {
        /// <summary>The data-service port of the client's default address (licence mode 0).</summary>
        public const int DefaultPort = 7770;

        /// <summary>The local update service's answer for a refused update key.</summary>
        const int UpdateKeyRefused = -4001;
        /// <summary>Its answer for a file that is not an update package.</summary>
        const int NotAnUpdateFile = -1000;

        readonly DataStore _store;
        readonly HttpListener _listener = new HttpListener();
        int _updatesRunning;

        public Program(DataStore store, int port)
        {
            _store = store;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add($"http://localhost:{port}/");
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            string dataFile = args.Length > 1 ? args[1]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "documents.json");
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TEMP")))
                Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());

            var program = new Program(new DataStore(DataFile.Load(dataFile)), port);
            program._listener.Start();
            Console.WriteLine($"data service stand-in on http://127.0.0.1:{port}/ with {dataFile}");
            program.Serve();
            return 0;
        }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static NameValueCollection Query(HttpListenerRequest request)
        {
            return HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8);
        }

        static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            int status = 200;
            object reply;
            try
            {
                reply = Route(request.HttpMethod, request.Url.AbsolutePath.Trim('/').ToLowerInvariant(), request);
                if (reply == null) status = 404;
            }
            catch (Exception ex)
            {
                status = 500;
                reply = ex.Message;
            }
            Console.WriteLine($"{request.HttpMethod} {request.RawUrl} -> {status}");
            byte[] body = status == 404 ? new byte[0] : Encoding.UTF8.GetBytes(JsonSerializer.Serialize(reply));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        static Match M(string path, string pattern)
        {
            return Regex.Match(path, "^" + pattern + "$");
        }

        /// <summary>The reply object, or null for 404.</summary>
        object Route(string method, string path, HttpListenerRequest request)
        {
            const string client = "api/codex365/v1/client/";
            const string app = "(codex|cgl|icg)";
            Match m;

            if (method == "GET")
            {
                if (path == client + "headermaindbstate")
                    return _store.MainDatabaseState();
                if ((m = M(path, client + app + "/getattributes")).Success)
                    return _store.Attributes(m.Groups[1].Value);
                if ((m = M(path, client + app + "/documentsearch")).Success)
                    return _store.Search(m.Groups[1].Value, Query(request));
                if ((m = M(path, client + app + @"/getdocument/(-?\d+)")).Success)
                    return _store.Document(m.Groups[1].Value, int.Parse(m.Groups[2].Value));
                if ((m = M(path, client + app + @"/document/history/(-?\d+)")).Success)
                    return _store.HistoryDocument(m.Groups[1].Value, int.Parse(m.Groups[2].Value));
                if ((m = M(path, client + app + @"/document/(-?\d+)/history/list")).Success)
                    return _store.HistoryList(m.Groups[1].Value, int.Parse(m.Groups[2].Value));
                if ((m = M(path, client + app + @"/document/links/(-?\d+)")).Success)
                    return _store.Links(m.Groups[1].Value, int.Parse(m.Groups[2].Value));
                if (path == "api/codex365/v1/proxy/codex365globaldatabasestage")
                    return _store.GlobalDatabaseStage();
                if ((m = M(path, @"api/codex365/v1/internal/operation/(main|history)toupdate/" + app + @"/(-?\d+)/(-?\d+)")).Success)
                    return _store.CopyToUpdate(m.Groups[2].Value, m.Groups[1].Value, int.Parse(m.Groups[3].Value));
                if (path == "api/codex365/v1/update/commands/isprocessruning")
                    return Volatile.Read(ref _updatesRunning);
            }
            else if (method == "POST")
            {
                if ((m = M(path, @"api/codex365/v1/internal/convert/(main|history)/" + app + @"/(-?\d+)")).Success)
                    return _store.Convert(m.Groups[2].Value, m.Groups[1].Value, int.Parse(m.Groups[3].Value),
                        JsonSerializer.Deserialize<CodexConvertedDocumentModels>(Body(request)));
                if (path == "api/codex365/v1/update/commands/processmanual")
                    return ProcessManual(Body(request));
            }
            return null;
        }

        /// <summary>
        /// A manual update: a file that can't be read is not an update package; any package is
        /// refused (no update key is valid here). isProcessRuning counts it while it runs.
        /// </summary>
        int ProcessManual(string body)
        {
            Interlocked.Increment(ref _updatesRunning);
            try
            {
                using (var doc = JsonDocument.Parse(body))
                {
                    string file = doc.RootElement.TryGetProperty("updateFile", out var f) ? f.GetString() : null;
                    if (string.IsNullOrEmpty(file) || !File.Exists(file))
                        return NotAnUpdateFile;
                    return UpdateKeyRefused;
                }
            }
            finally
            {
                Interlocked.Decrement(ref _updatesRunning);
            }
        }
    }
}
