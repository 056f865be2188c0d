// Stand-in for the VelriRen service, which can't be had here: a small REST server on 127.0.0.1 that
// keeps records in memory, one collection per path, so that the client library's calls do real
// work. It is not the service and knows none of its rules beyond the ones below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VelriRenServer
{
    /// <summary>
    /// POST on a collection adds a record with a new id; GET lists it (conditions "field = value"
    /// joined by "and", page, pageSize), ".../count" counts it and POST ".../search" filters by the
    /// body's conditions; GET, PUT, PATCH and DELETE on ".../{id}" work on one record. Every request
    /// must carry the HTTP Basic credentials the server was started with.
    /// </summary>
    public class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _authorization;
        private readonly Dictionary<string, List<JObject>> _collections = new Dictionary<string, List<JObject>>();
        private int _lastId;

        public Server(int port, string username, string password)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
        }

        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: VelriRenServer.exe PORT USERNAME PASSWORD");
                return 2;
            }
            using (var server = new Server(int.Parse(args[0]), args[1], args[2]))
            {
                server.Start();
                Console.WriteLine("VelriRen stand-in listening on http://127.0.0.1:" + args[0] + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    try { Handle(context); }
                    catch (Exception e) { Answer(context, 400, Error("BadRequest", e.Message)); }
                }
            });
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            if (request.Headers["Authorization"] != _authorization)
            {
                Answer(context, 401, Error("Unauthorized", "Invalid credentials"));
                return;
            }
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var path = request.Url.AbsolutePath.TrimEnd('/');
            var last = path.Substring(path.LastIndexOf('/') + 1);
            var parent = path.Substring(0, path.LastIndexOf('/'));
            var query = request.QueryString;
            int id;
            lock (_collections)
            {
                if (int.TryParse(last, out id))
                    HandleRecord(context, Records(parent), id, body);
                else if (last == "count" && request.HttpMethod == "GET")
                    Answer(context, 200, new JObject { ["count"] = Select(parent, query["conditions"]).Count() });
                else if (last == "search" && request.HttpMethod == "POST")
                    Answer(context, 200, new JArray(Page(Select(parent, (string)Parse(body)["conditions"]), query)));
                else if (request.HttpMethod == "GET")
                    Answer(context, 200, new JArray(Page(Select(path, query["conditions"]), query)));
                else if (request.HttpMethod == "POST")
                {
                    var record = (JObject)Parse(body);
                    record["id"] = ++_lastId;
                    Records(path).Add(record);
                    Answer(context, 201, record);
                }
                else
                    Answer(context, 405, Error("MethodNotAllowed", request.HttpMethod + " is not allowed on " + path));
            }
        }

        private void HandleRecord(HttpListenerContext context, List<JObject> records, int id, string body)
        {
            var index = records.FindIndex(r => (int)r["id"] == id);
            if (index < 0)
            {
                Answer(context, 404, Error("NotFound", "No record with id " + id));
                return;
            }
            switch (context.Request.HttpMethod)
            {
                case "GET":
                    break;
                case "PUT":
                    records[index] = (JObject)Parse(body);
                    records[index]["id"] = id;
                    break;
                case "PATCH":
                    foreach (var operation in Parse(body))
                    {
                        var field = ((string)operation["path"]).TrimStart('/');
                        var op = (string)operation["op"];
                        if (op == "remove")
                            records[index].Remove(field);
                        else if (op == "replace" || op == "add")
                            records[index][field] = operation["value"];
                        else
                            throw new ArgumentException("Unsupported patch operation " + op);
                    }
                    break;
                case "DELETE":
                    records.RemoveAt(index);
                    Answer(context, 204, null);
                    return;
                default:
                    Answer(context, 405, Error("MethodNotAllowed", context.Request.HttpMethod + " is not allowed on a record"));
                    return;
            }
            Answer(context, 200, records[index]);
        }

        private List<JObject> Records(string path)
        {
            List<JObject> records;
            if (!_collections.TryGetValue(path, out records))
                _collections[path] = records = new List<JObject>();
            return records;
        }

        /// <summary>
        /// The records of a collection that meet every "field = value" of the conditions.
        /// </summary>
        private IEnumerable<JObject> Select(string path, string conditions)
        {
            IEnumerable<JObject> records = Records(path);
            if (string.IsNullOrWhiteSpace(conditions))
                return records;
            foreach (var condition in Regex.Split(conditions, @"\s+and\s+", RegexOptions.IgnoreCase))
            {
                var match = Regex.Match(condition, @"^\s*(\w+)\s*=\s*(""(.*)""|'(.*)'|\[(.*)\]|(\S+))\s*$");
                if (!match.Success)
                    throw new ArgumentException("Unsupported condition: " + condition);
                var field = match.Groups[1].Value;
                var value = match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Success ? match.Groups[4].Value
                    : match.Groups[5].Success ? match.Groups[5].Value : match.Groups[6].Value;
                records = records.Where(r => r[field] != null && string.Equals(Text(r[field]), value, StringComparison.OrdinalIgnoreCase));
            }
            return records;
        }

        private static string Text(JToken token)
        {
            return token.Type == JTokenType.Boolean ? ((bool)token ? "true" : "false") : (string)token;
        }

        private static IEnumerable<JObject> Page(IEnumerable<JObject> records, System.Collections.Specialized.NameValueCollection query)
        {
            var page = int.Parse(query["page"] ?? "1");
            var pageSize = int.Parse(query["pageSize"] ?? "25");
            return records.Skip((page - 1) * pageSize).Take(pageSize);
        }

        private static JToken Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader);
        }

        private static JObject Error(string code, string message)
        {
            return new JObject { ["code"] = code, ["message"] = message };
        }

        private static void Answer(HttpListenerContext context, int status, JToken json)
        {
            context.Response.StatusCode = status;
            if (json != null)
            {
                var bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }
    }
}
