// Stand-in for ServiceNow's REST table API: an HTTP listener on 127.0.0.1 that answers
// GET /api/now/table/{table} and GET /api/now/table/{table}/{sys_id} from the stored records,
// checking basic authentication against the users.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ServiceNowStub
{
    public class ServiceNowServer
    {
        const string TablePath = "/api/now/table/";
        const int DefaultLimit = 10000;

        readonly Store store;
        volatile HttpListener listener;
        Thread thread;

        /// <summary>
        /// Serves ServiceNowData.json from the program's folder (the assembly may run from a shadow copy).
        /// </summary>
        public ServiceNowServer() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceNowData.json"))
        {
        }

        public ServiceNowServer(string dataFile)
        {
            store = Store.Load(dataFile);
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var current = listener;
            thread = new Thread(() => Listen(current)) { IsBackground = true, Name = "ServiceNow stand-in" };
            thread.Start();
        }

        public void Stop()
        {
            var current = listener;
            listener = null;
            current?.Close();
            thread?.Join(5000);
            thread = null;
        }

        void Listen(HttpListener current)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception) when (listener != current)
                {
                    // Stopped.
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            int status;
            JObject body;
            try
            {
                body = Answer(context.Request, context.Response, out status);
            }
            catch (Exception ex)
            {
                status = 500;
                body = Error(ex.GetType().Name, ex.Message);
            }
            try
            {
                var bytes = new UTF8Encoding(false).GetBytes(body.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json;charset=UTF-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        static JObject Error(string message, string detail) =>
            new JObject { ["error"] = new JObject { ["message"] = message, ["detail"] = detail }, ["status"] = "failure" };

        JObject Answer(HttpListenerRequest request, HttpListenerResponse response, out int status)
        {
            // Only a Basic header matched against the stored sys_user records lets a request in;
            // ServiceNow's REST API also accepts other schemes such as OAuth bearer tokens, which
            // this stub answers with 401.
            if (Authenticate(request.Headers["Authorization"]) == null)
            {
                response.AddHeader("WWW-Authenticate", "BASIC realm=\"Service-now\"");
                status = 401;
                return Error("User Not Authenticated", "Required to provide Auth information");
            }

            // The add-in writes its parameters unencoded, so the raw query is split here rather
            // than by the listener: the first '=' of each '&' part ends the name.
            var raw = request.RawUrl;
            int mark = raw.IndexOf('?');
            var path = mark < 0 ? raw : raw.Substring(0, mark);
            var parameters = Parameters(mark < 0 ? "" : raw.Substring(mark + 1));
            var parts = path.StartsWith(TablePath, StringComparison.Ordinal)
                ? path.Substring(TablePath.Length).Split('/').Select(Uri.UnescapeDataString).ToArray()
                : new string[0];

            if (parts.Length < 1 || parts.Length > 2 || parts.Any(p => p == ""))
            {
                status = 400;
                return Error("Requested URI does not represent any resource", null);
            }
            // Any method other than GET gets 405 here, whereas ServiceNow's table API also
            // creates, changes and removes records with POST, PUT, PATCH and DELETE.
            if (request.HttpMethod != "GET")
            {
                status = 405;
                return Error("Method not Supported", $"{request.HttpMethod} is not served by this stand-in");
            }
            var table = store.Table(parts[0]);
            if (table == null)
            {
                status = 400;
                return Error($"Invalid table {parts[0]}", null);
            }

            // Of the sysparm_ parameters only display_value, fields, query, limit and offset are
            // read; others that ServiceNow honors, such as sysparm_exclude_reference_link, are
            // ignored, so a set reference always keeps its link.
            var mode = Parameter(parameters, "sysparm_display_value")?.ToLowerInvariant();
            var fields = Parameter(parameters, "sysparm_fields")?.Split(',').Select(f => f.Trim()).Where(f => f != "").ToArray();
            var baseUrl = request.Url.GetLeftPart(UriPartial.Authority);

            if (parts.Length == 2)
            {
                var row = store.Find(table, parts[1]);
                if (row == null)
                {
                    status = 404;
                    return Error("No Record found", "Record doesn't exist or ACL restricts the record retrieval");
                }
                status = 200;
                return new JObject { ["result"] = Render(row, table, fields, mode, baseUrl) };
            }

            EncodedQuery query;
            try
            {
                query = new EncodedQuery(store, table, Parameter(parameters, "sysparm_query"));
            }
            catch (QueryException ex)
            {
                status = 400;
                return Error("Invalid query", ex.Message);
            }
            var rows = query.Apply(table.Rows).ToList();
            int limit = int.TryParse(Parameter(parameters, "sysparm_limit"), out var l) && l > 0 ? l : DefaultLimit;
            int offset = int.TryParse(Parameter(parameters, "sysparm_offset"), out var o) && o > 0 ? o : 0;

            // Only the total count is sent as a header; ServiceNow also sends a Link header with
            // the URLs of the first, previous, next and last pages, which this stub leaves out.
            response.AddHeader("X-Total-Count", rows.Count.ToString());
            status = 200;
            return new JObject { ["result"] = new JArray(rows.Skip(offset).Take(limit).Select(r => Render(r, table, fields, mode, baseUrl))) };
        }

        /// <summary>
        /// The user whose user_name (in any case) and password match, if active and not locked out.
        /// </summary>
        Row Authenticate(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string pair;
            try
            {
                pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            int colon = pair.IndexOf(':');
            if (colon < 0)
            {
                return null;
            }
            var name = pair.Substring(0, colon);
            var password = pair.Substring(colon + 1);
            return store.Rows("sys_user").FirstOrDefault(u =>
                string.Equals(Store.Text(u.Data["user_name"]), name, StringComparison.OrdinalIgnoreCase) &&
                Store.Text(u.Data["user_password"]) == password &&
                Store.Text(u.Data["active"]) != "false" && Store.Text(u.Data["locked_out"]) != "true");
        }

        static Dictionary<string, string> Parameters(string query)
        {
            var result = new Dictionary<string, string>();
            foreach (var part in query.Split('&').Where(p => p != ""))
            {
                int eq = part.IndexOf('=');
                var name = WebUtility.UrlDecode(eq < 0 ? part : part.Substring(0, eq));
                if (!result.ContainsKey(name))
                {
                    result[name] = eq < 0 ? "" : WebUtility.UrlDecode(part.Substring(eq + 1));
                }
            }
            return result;
        }

        static string Parameter(Dictionary<string, string> parameters, string name) => parameters.TryGetValue(name, out var value) ? value : null;

        /// <summary>
        /// The listed fields (dot-walked ones under their dotted name), or every field of the table.
        /// Unknown fields are left out.
        /// </summary>
        JObject Render(Row row, Table table, IEnumerable<string> fields, string mode, string baseUrl)
        {
            var result = new JObject();
            foreach (var name in fields ?? table.AllFields.Where(f => f.Type != "password").Select(f => f.Name))
            {
                var cell = store.Get(row, table, name);
                if (cell != null)
                {
                    result[name] = Render(cell, mode, baseUrl);
                }
            }
            return result;
        }

        /// <summary>
        /// sysparm_display_value: "false" (the default) gives values, "true" display values, "all"
        /// both as {display_value, value}; a set reference adds its link, and is an object in every
        /// mode.
        /// </summary>
        static JToken Render(Cell cell, string mode, string baseUrl)
        {
            var link = cell.ReferenceTable == null ? null : $"{baseUrl}/api/now/table/{cell.ReferenceTable}/{cell.Value}";
            switch (mode)
            {
                case "true":
                    return link == null ? (JToken)cell.Display : new JObject { ["display_value"] = cell.Display, ["link"] = link };
                case "all":
                    var both = new JObject { ["display_value"] = cell.Display };
                    if (link != null)
                    {
                        both["link"] = link;
                    }
                    both["value"] = cell.Value;
                    return both;
                default:
                    return link == null ? (JToken)cell.Value : new JObject { ["link"] = link, ["value"] = cell.Value };
            }
        }
    }
}
