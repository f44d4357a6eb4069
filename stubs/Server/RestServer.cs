// Stand-in for the REST server that the client talks to: an HttpListener over JSON kept in memory.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace StubServer
{
    /// <summary>
    /// Loads users and collections from a data file and answers the client's requests one at a
    /// time on a background thread. Nothing is written back to the file.
    /// </summary>
    public class RestServer : IDisposable
    {
        public const int Created = 0, Opened = 1, Confirmed = 2, Canceled = 3;

        private static readonly string[] CollectionNames =
        {
            "declarants", "organizations", "measuredevices", "measuredevicetypes", "testequipments",
            "verificationdevices", "stamptypes", "measurementtypes",
            "requestdocs", "allocationdocs", "shippingdocs", "verificationdocs"
        };
        private static readonly string[] DocumentNames = { "requestdocs", "allocationdocs", "shippingdocs", "verificationdocs" };

        private readonly HttpListener listener = new HttpListener();
        private readonly JArray users;
        private readonly Dictionary<string, List<JObject>> collections = new Dictionary<string, List<JObject>>();
        private readonly HashSet<string> tokens = new HashSet<string>();
        private Thread thread;

        public static string DefaultDataPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");

        public RestServer(string prefix, string dataPath)
        {
            listener.Prefixes.Add(prefix);
            var data = JObject.Parse(File.ReadAllText(dataPath, Encoding.UTF8));
            users = data["users"] as JArray ?? new JArray();
            foreach (var name in CollectionNames)
                collections[name] = (data[name] as JArray ?? new JArray()).OfType<JObject>().ToList();
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            thread?.Join(1000);
            thread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop closes the listener, which ends the wait for a request.
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception)
                {
                    // The client went away before its answer was written.
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            string text, contentType = "application/json; charset=utf-8";
            try
            {
                text = Dispatch(context.Request).ToString(Formatting.None);
            }
            catch (Exception e)
            {
                status = e is StatusException se ? se.Status : 500;
                text = e.Message;
                contentType = "text/plain; charset=utf-8";
            }
            var bytes = Encoding.UTF8.GetBytes(text);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private JToken Dispatch(HttpListenerRequest request)
        {
            var method = request.HttpMethod;
            var parts = request.Url.AbsolutePath.ToLowerInvariant().Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || parts[0] != "api")
                throw NotFound();
            var body = ReadBody(request);
            if (parts.Length == 2 && parts[1] == "token" && method == "POST")
                return Login(body as JObject);

            var auth = request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !tokens.Contains(auth.Substring("Bearer ".Length).Trim()))
                throw new StatusException(401, "Требуется авторизация");

            var name = parts[1];
            if (name == "stamps" && parts.Length == 3 && method == "POST" && (parts[2] == "allocation" || parts[2] == "verification"))
                return Queries.CheckStamps(body as JArray ?? throw BadRequest("Ожидался список позиций"), parts[2] == "allocation", collections);
            if (!collections.TryGetValue(name, out var items))
                throw NotFound();

            if (parts.Length == 2 && method == "GET")
                return new JArray(items);
            if (parts.Length == 2 && method == "POST")
                return Create(name, items, body);
            if (parts.Length == 3 && parts[2] == "filter" && method == "POST")
                return Queries.Filter(items, body as JObject ?? new JObject());
            if (parts.Length == 4 && method == "POST")
                return SetState(name, parts[2], Find(items, parts[3]));
            if (parts.Length != 3)
                throw NotFound();

            var item = Find(items, parts[2]);
            switch (method)
            {
                case "GET":
                    return item;
                case "PUT":
                    var replacement = Shape(name, body);
                    replacement["Id"] = item["Id"];
                    if (DocumentNames.Contains(name))
                    {
                        replacement["DocState"] = item["DocState"] ?? Created;
                        replacement["LastChange"] = DateTime.Now;
                    }
                    items[items.IndexOf(item)] = replacement;
                    return new JObject();
                case "DELETE":
                    items.Remove(item);
                    return new JObject();
            }
            throw NotFound();
        }

        private static JToken ReadBody(HttpListenerRequest request)
        {
            string text;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            if (string.IsNullOrWhiteSpace(text))
                return null;
            try
            {
                return JToken.Parse(text);
            }
            catch (JsonException e)
            {
                throw BadRequest("Неверный JSON: " + e.Message);
            }
        }

        private JToken Login(JObject login)
        {
            var known = login != null && users.Any(u =>
                (string)u["Email"] == (string)login["Email"] && (string)u["Password"] == (string)login["Password"]);
            if (!known)
                throw new StatusException(401, "Неверный логин или пароль");
            var token = Guid.NewGuid().ToString("N");
            tokens.Add(token);
            return new JObject { ["token"] = token };
        }

        private JToken Create(string name, List<JObject> items, JToken body)
        {
            var item = Shape(name, body);
            var id = items.Count == 0 ? 1 : items.Max(i => (int?)i["Id"] ?? 0) + 1;
            item["Id"] = id;
            if (DocumentNames.Contains(name))
            {
                item["DocState"] = Created;
                item["LastChange"] = DateTime.Now;
            }
            items.Add(item);
            return new JObject { ["id"] = id.ToString() };
        }

        private static JToken SetState(string name, string action, JObject document)
        {
            if (name == "requestdocs" && action == "work")
                document["DocState"] = Opened;
            else if ((name == "allocationdocs" || name == "verificationdocs") && action == "verify")
                document["DocState"] = Confirmed;
            else
                throw NotFound();
            document["LastChange"] = DateTime.Now;
            return new JObject();
        }

        /// <summary>
        /// The stored form of a posted body: a copy of it, except that verification documents
        /// arrive as VerificationDocumentCreate and are kept as VerificationDocument.
        /// </summary>
        private JObject Shape(string name, JToken body)
        {
            var model = body as JObject ?? throw BadRequest("Ожидался объект JSON");
            if (name != "verificationdocs")
                return (JObject)model.DeepClone();
            return new JObject
            {
                ["Id"] = 0,
                ["Code"] = 0,
                ["DocState"] = Created,
                ["DocType"] = null,
                ["LastChange"] = null,
                ["Number"] = null,
                ["CreatorId"] = null,
                ["Date"] = model["Date"],
                ["DetailItems"] = model["DetailItems"],
                ["Declarant"] = Lookup("declarants", model["DeclarantId"]),
                ["MeasureDevice"] = Lookup("measuredevices", model["MeasureDeviceId"]),
                ["VerificationDevices"] = model["VerificationDevices"],
                ["DKP"] = model["DKP"],
                ["VerificationComment"] = model["VerificationComment"],
                ["VerificationPassing"] = model["VerificationPassing"]
            };
        }

        private JToken Lookup(string name, JToken id)
        {
            var item = collections[name].FirstOrDefault(i => (int?)i["Id"] == (int?)id);
            return item?.DeepClone() ?? throw BadRequest($"В {name} нет записи с Id {id}");
        }

        private static JObject Find(List<JObject> items, string id)
        {
            var item = int.TryParse(id, out var number) ? items.FirstOrDefault(i => (int?)i["Id"] == number) : null;
            return item ?? throw new StatusException(404, $"Запись {id} не найдена");
        }

        private static StatusException NotFound()
        {
            return new StatusException(404, "Не найдено");
        }

        private static StatusException BadRequest(string message)
        {
            return new StatusException(400, message);
        }

        private class StatusException : Exception
        {
            public int Status { get; }

            public StatusException(int status, string message) : base(message)
            {
                Status = status;
            }
        }
    }
}
