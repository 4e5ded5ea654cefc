/*
 * Stands in for the Codex 365 licence (activation) server, which can't be had. It listens on
 * http://127.0.0.1:<port>/ (port from the command line) and answers the routes of the client's
 * CodexActivationServiceCaller:
 *   GET  api/codex365/v1/activation/connection  200 "true" (the server answers)
 *   GET  api/codex365/v1/activation/footprint   200 "" (it is not the product's server: no footprint)
 *   POST api/codex365/v1/activation/activate    reply envelope with status -404 (KEY_NOTFOUND)
 *   POST api/codex365/v1/activation/validate    reply envelope with status -404 (KEY_NOTFOUND)
 * Every activation and validation request is refused; nothing is signed or encrypted. Each request
 * is printed on stdout. Anything else gets 404.
 */
using System.Net;
using System.Text;

namespace LicenseServer
{
    static class Program
    {
        const string Root = "/api/codex365/v1/activation/";

        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: LicenseServer.exe <port>");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"licence server stand-in on http://127.0.0.1:{port}/ (refuses every request)");
            while (true)
            {
                var ctx = listener.GetContext();
                try
                {
                    Answer(ctx);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        static void Answer(HttpListenerContext ctx)
        {
            var path = ctx.Request.Url.AbsolutePath.ToLowerInvariant();
            var method = ctx.Request.HttpMethod;
            string body = null;
            int status = 200;
            if (method == "GET" && path == Root + "connection")
            {
                body = "true";
            }
            else if (method == "GET" && path == Root + "footprint")
            {
                body = "\"\"";
            }
            else if (method == "POST" && (path == Root + "activate" || path == Root + "validate"))
            {
                using (var r = new StreamReader(ctx.Request.InputStream)) { r.ReadToEnd(); }
                body = "{\"codex365_globalkeyid\":null,\"codex365_activation_responce_encrypted\":null,\"envelope_version\":1,\"codex365_activation_status\":-404}";
            }
            else
            {
                status = 404;
                body = "";
            }
            Console.WriteLine($"{DateTime.Now:s} {method} {path} -> {status} {body}");
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
