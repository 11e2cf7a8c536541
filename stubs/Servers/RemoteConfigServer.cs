// Stand-in for the remote-configuration server (the address and port the user types in the remote
// configuration window; default port 2231), a server that passes commands to devices it is linked
// with. JSON over HTTP: POST http://<address>:<port>/<request>; every request but gettoken and
// refreshtoken carries "Authorization: Bearer <access_token>". Its devices are simulated
// (SimulatedDevice); a command is "waiting" until a status request moves it to "processing", and
// the next one runs it on the device and reports it "done" with the device's reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers
{
    internal class RemoteConfigServer : HttpServer
    {
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);

        private readonly RemoteConfig config;
        private readonly List<SimulatedDevice> devices;
        private readonly Dictionary<string, DateTime> accessTokens = new Dictionary<string, DateTime>();
        private readonly HashSet<string> refreshTokens = new HashSet<string>();
        private readonly Dictionary<int, Query> queries = new Dictionary<int, Query>();
        private readonly object sync = new object();
        private int lastQueryId;

        public RemoteConfigServer(int port, RemoteConfig config) : base(port)
        {
            this.config = config;
            devices = config.devices.Select(d => new SimulatedDevice(d)).ToList();
            Console.WriteLine($"remote configuration on http://127.0.0.1:{port}/ (login {config.login}, {devices.Count} devices, files in {config.files})");
        }

        protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string name = request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
            string body = ReadBody(request);
            if (request.HttpMethod != "POST")
            {
                SendJson(response, 405, "{}");
                return;
            }

            JObject input = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            lock (sync)
            {
                if (name == "gettoken" || name == "refreshtoken")
                {
                    JObject tokens = name == "gettoken" ? Login(input) : Refresh(input);
                    SendJson(response, tokens == null ? 401 : 200, (tokens ?? new JObject()).ToString(Formatting.None));
                    return;
                }

                if (!IsAuthorized(request))
                {
                    SendJson(response, 401, "{}");
                    return;
                }

                JObject output;
                switch (name)
                {
                    case "getdevices":
                        output = GetDevices();
                        break;
                    case "addcommands":
                        output = AddCommands(input);
                        break;
                    case "getstatus":
                        output = GetStatus(input);
                        break;
                    case "cancelcommands":
                        output = CancelCommands(input);
                        break;
                    case "getfiles":
                        output = GetFiles(input);
                        break;
                    case "getlog":
                        output = GetLog(input);
                        break;
                    case "getremotefiles":
                        output = GetRemoteFiles(input);
                        break;
                    case "getremotefile":
                        output = GetRemoteFile(input);
                        break;
                    default:
                        SendJson(response, 404, "{}");
                        return;
                }

                SendJson(response, 200, output.ToString(Formatting.None));
            }
        }

        private JObject Login(JObject input)
        {
            bool valid = (string)input["login"] == config.login && (string)input["password"] == config.password;
            Console.WriteLine($"login {(string)input["login"]}: {(valid ? "accepted" : "refused")}");
            return valid ? NewTokens() : null;
        }

        private JObject Refresh(JObject input)
        {
            return refreshTokens.Remove((string)input["refresh_token"] ?? string.Empty) ? NewTokens() : null;
        }

        private JObject NewTokens()
        {
            string access = Guid.NewGuid().ToString("N");
            string refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = DateTime.UtcNow + TokenLifetime;
            refreshTokens.Add(refresh);
            return new JObject { ["access_token"] = access, ["refresh_token"] = refresh };
        }

        private bool IsAuthorized(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? string.Empty;
            const string bearer = "Bearer ";
            return header.StartsWith(bearer, StringComparison.OrdinalIgnoreCase)
                   && accessTokens.TryGetValue(header.Substring(bearer.Length).Trim(), out DateTime expires)
                   && expires > DateTime.UtcNow;
        }

        private JObject GetDevices()
        {
            return new JObject
            {
                ["devices"] = new JArray(devices.Select(d => new JObject
                {
                    ["device_id"] = d.Serial,
                    ["virtual_id"] = d.VirtualId,
                    ["state"] = d.State
                }))
            };
        }

        /// <summary>
        /// Queues the commands of each device under a new query number. Devices the login may not
        /// command (rights states) get "notauthorized" and nothing is queued.
        /// </summary>
        private JObject AddCommands(JObject input)
        {
            var answer = new JArray();
            foreach (JObject item in Items(input, "devices"))
            {
                int virtualId = (int?)item["virtual_id"] ?? 0;
                SimulatedDevice device = devices.FirstOrDefault(d => d.VirtualId == virtualId);
                bool allowed = device != null && device.State != 4 && device.State != 5;
                var query = new Query { Device = device, Id = ++lastQueryId };
                var commands = new JArray();
                foreach (JObject command in Items(item, "commands"))
                {
                    string text = (string)command["command"] ?? string.Empty;
                    if (allowed)
                    {
                        query.Commands.Add(new QueuedCommand { Text = text });
                    }

                    commands.Add(new JObject { ["command"] = text, ["result"] = allowed ? "success" : "notauthorized" });
                }

                if (query.Commands.Count > 0)
                {
                    queries[query.Id] = query;
                }

                Console.WriteLine($"device {virtualId}: query {query.Id}, {commands.Count} command(s){(allowed ? string.Empty : " refused")}");
                answer.Add(new JObject { ["virtual_id"] = virtualId, ["query_id"] = query.Id, ["commands"] = commands });
            }

            return new JObject { ["devices"] = answer };
        }

        /// <summary>
        /// Each status request moves every command of the asked queries one step on: waiting ->
        /// processing (when the device is online) -> done, run on the device. A device in the error
        /// state answers "serversideerror".
        /// </summary>
        private JObject GetStatus(JObject input)
        {
            var answer = new JArray();
            foreach (JObject item in Items(input, "devices"))
            {
                int virtualId = (int?)item["virtual_id"] ?? 0;
                SimulatedDevice device = devices.FirstOrDefault(d => d.VirtualId == virtualId);
                var answerQueries = new JArray();
                foreach (JObject asked in Items(item, "queries"))
                {
                    if (!queries.TryGetValue((int?)asked["query_id"] ?? -1, out Query query) || query.Device != device)
                    {
                        continue;
                    }

                    foreach (QueuedCommand command in query.Commands)
                    {
                        Advance(device, command);
                    }

                    answerQueries.Add(new JObject
                    {
                        ["query_id"] = query.Id,
                        ["commands"] = new JArray(query.Commands.Select(c => c.ToJson()))
                    });
                }

                answer.Add(new JObject
                {
                    ["device_id"] = device?.Serial ?? 0,
                    ["virtual_id"] = virtualId,
                    ["queries"] = answerQueries
                });
            }

            return new JObject { ["devices"] = answer };
        }

        private static void Advance(SimulatedDevice device, QueuedCommand command)
        {
            if (command.Status == "done")
            {
                return;
            }

            if (device.State == 3)
            {
                command.Finish("serversideerror", string.Empty);
                return;
            }

            if (device.State != 0)
            {
                return;
            }

            if (command.Status == "waiting")
            {
                command.Status = "processing";
                return;
            }

            var (supported, reply) = device.Execute(command.Text);
            command.Finish(supported ? "success" : "unsupportederror", reply);
            Console.WriteLine($"device {device.VirtualId}: {command.Text} -> {command.Result} {reply}");
        }

        /// <summary>
        /// Drops the commands of the named queries that the device has not taken yet.
        /// </summary>
        private JObject CancelCommands(JObject input)
        {
            foreach (JObject item in Items(input, "devices"))
            {
                foreach (JObject asked in Items(item, "queries"))
                {
                    if (queries.TryGetValue((int?)asked["query_id"] ?? -1, out Query query))
                    {
                        query.Commands.RemoveAll(c => c.Status == "waiting");
                        Console.WriteLine($"query {query.Id} cancelled");
                    }
                }
            }

            return new JObject();
        }

        /// <summary>
        /// The device's data files, oldest first (a running profile export grows this week's file
        /// by one piece first).
        /// </summary>
        private JObject GetFiles(JObject input)
        {
            var answer = new JArray();
            foreach (JObject item in Items(input, "devices"))
            {
                SimulatedDevice device = FindDevice(item);
                if (device == null)
                {
                    continue;
                }

                device.ContinueUpload();
                answer.Add(new JObject
                {
                    ["device_id"] = device.Serial,
                    ["virtual_id"] = device.VirtualId,
                    ["datafiles"] = new JArray(device.DataFiles.Select(f => new JObject
                    {
                        ["name"] = SimulatedDevice.FileName(f.Key),
                        ["dateTime"] = f.Key.ToString("yyyy-MM-dd'T'HH:mm:ss"),
                        ["size"] = f.Value.Count
                    }))
                });
            }

            return new JObject { ["devices"] = answer };
        }

        /// <summary>
        /// Content of the named data files from their offsets to the end.
        /// </summary>
        private JObject GetLog(JObject input)
        {
            var answer = new JArray();
            foreach (JObject item in Items(input, "devices"))
            {
                SimulatedDevice device = FindDevice(item);
                if (device == null)
                {
                    continue;
                }

                var files = new JArray();
                foreach (JObject asked in Items(item, "datafiles"))
                {
                    string name = (string)asked["name"];
                    var file = device.DataFiles.FirstOrDefault(f => SimulatedDevice.FileName(f.Key) == name);
                    if (file.Value == null)
                    {
                        continue;
                    }

                    int offset = Math.Max(0, Math.Min((int?)asked["offset"] ?? 0, file.Value.Count));
                    files.Add(new JObject
                    {
                        ["name"] = name,
                        ["dateTime"] = file.Key.ToString("yyyy-MM-dd'T'HH:mm:ss"),
                        ["size"] = file.Value.Count,
                        ["content"] = Convert.ToBase64String(file.Value.Skip(offset).ToArray())
                    });
                }

                answer.Add(new JObject { ["device_id"] = device.Serial, ["virtual_id"] = device.VirtualId, ["datafiles"] = files });
            }

            return new JObject { ["devices"] = answer };
        }

        /// <summary>
        /// The files the device uploaded: those under &lt;files&gt;/&lt;virtual_id&gt;.
        /// </summary>
        private JObject GetRemoteFiles(JObject input)
        {
            int virtualId = (int?)input["virtual_id"] ?? 0;
            var folder = new DirectoryInfo(Path.Combine(config.files, virtualId.ToString()));
            var items = new JArray();
            if (devices.Any(d => d.VirtualId == virtualId) && folder.Exists)
            {
                foreach (FileInfo file in folder.GetFiles("*", SearchOption.AllDirectories).OrderBy(f => f.FullName, StringComparer.Ordinal))
                {
                    items.Add(new JObject
                    {
                        ["file_name"] = file.FullName.Substring(folder.FullName.Length + 1).Replace(Path.DirectorySeparatorChar, '\\'),
                        ["file_date"] = file.LastWriteTimeUtc.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"),
                        ["file_size"] = file.Length
                    });
                }
            }

            return new JObject
            {
                ["files"] = new JArray(new JObject { ["virtual_id"] = virtualId, ["items"] = items })
            };
        }

        /// <summary>
        /// A part of an uploaded file: at most size bytes from offset (none past the end).
        /// </summary>
        private JObject GetRemoteFile(JObject input)
        {
            var answer = new JArray();
            foreach (JObject item in Items(input, "devices"))
            {
                int virtualId = (int?)item["virtual_id"] ?? 0;
                string folder = Path.GetFullPath(Path.Combine(config.files, virtualId.ToString())) + Path.DirectorySeparatorChar;
                var files = new JArray();
                foreach (JObject asked in Items(item, "datafiles"))
                {
                    string name = (string)asked["name"] ?? string.Empty;
                    string path = Path.GetFullPath(Path.Combine(folder, name.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar)));
                    if (!devices.Any(d => d.VirtualId == virtualId) || !path.StartsWith(folder, StringComparison.Ordinal) || !File.Exists(path))
                    {
                        continue;
                    }

                    byte[] content = File.ReadAllBytes(path);
                    int offset = Math.Max(0, Math.Min((int?)asked["offset"] ?? 0, content.Length));
                    int size = Math.Max(0, Math.Min((int?)asked["size"] ?? 0, content.Length - offset));
                    files.Add(new JObject { ["name"] = name, ["content"] = Convert.ToBase64String(content, offset, size) });
                }

                answer.Add(new JObject { ["virtual_id"] = virtualId, ["datafiles"] = files });
            }

            return new JObject { ["devices"] = answer };
        }

        /// <summary>
        /// The device a getfiles/getlog item names: by serial when include_real_id, else by its
        /// number on the server.
        /// </summary>
        private SimulatedDevice FindDevice(JObject item)
        {
            int id = (int?)item["device_id"] ?? 0;
            return (bool?)item["include_real_id"] == true
                ? devices.FirstOrDefault(d => d.Serial == id)
                : devices.FirstOrDefault(d => d.VirtualId == id);
        }

        private static IEnumerable<JObject> Items(JObject parent, string name)
        {
            return (parent[name] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>();
        }

        private class Query
        {
            public int Id;
            public SimulatedDevice Device;
            public readonly List<QueuedCommand> Commands = new List<QueuedCommand>();
        }

        private class QueuedCommand
        {
            public string Text;
            public string Status = "waiting";
            public string Result;
            public string Reply;
            public DateTime? ReplyDate;

            public void Finish(string result, string reply)
            {
                Status = "done";
                Result = result;
                Reply = reply;
                ReplyDate = DateTime.UtcNow;
            }

            public JObject ToJson()
            {
                var json = new JObject { ["query"] = Text, ["status"] = Status };
                if (ReplyDate.HasValue)
                {
                    json["reply"] = Reply;
                    json["result"] = Result;
                    json["reply_date"] = ReplyDate.Value.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
                }

                return json;
            }
        }
    }
}
