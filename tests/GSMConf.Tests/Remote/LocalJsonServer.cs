using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GSMConf.Tests.Remote
{
    /// <summary>
    /// A small HTTP/1.1 listener on 127.0.0.1 (one request per connection) that answers each
    /// request with the next queued reply and keeps what the client sent. Written on TcpListener:
    /// Mono's HttpListener stops answering once the program has registered the code-page
    /// encodings (as the licence-key reader does).
    /// </summary>
    internal sealed class LocalJsonServer : IDisposable
    {
        internal sealed class Request
        {
            public string Method;
            public string Path;
            public string Authorization;
            public string Body;
        }

        /// <summary>
        /// Port 0 lets the system pick a free port, which the constructor reads back.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly ConcurrentQueue<(int status, string body)> _replies = new ConcurrentQueue<(int, string)>();
        public readonly BlockingCollection<Request> Requests = new BlockingCollection<Request>();
        public int Port { get; }

        public LocalJsonServer()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // A background thread, so it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Reply(int status, string body) => _replies.Enqueue((status, body));

        /// <summary>
        /// Waits up to 10 s and returns null if no request arrived.
        /// </summary>
        public Request Next() => Requests.TryTake(out var request, TimeSpan.FromSeconds(10)) ? request : null;

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Dispose stops the listener, which makes AcceptTcpClient throw and ends this
                    // loop.
                    return;
                }

                using (client)
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // The request line is "METHOD PATH VERSION"; only one request is read per
                    // connection.
                    var requestLine = reader.ReadLine().Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (var line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    {
                        var colon = line.IndexOf(':');
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }

                    // The body is read through the same reader because it may already have
                    // buffered bytes past the headers. Content-Length counts bytes, and the ASCII
                    // reader yields one char per byte, so the two counts match.
                    var body = new char[headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0];
                    for (int read = 0; read < body.Length;)
                    {
                        read += reader.Read(body, read, body.Length - read);
                    }

                    Requests.Add(new Request
                    {
                        Method = requestLine[0],
                        Path = requestLine[1],
                        Authorization = headers.TryGetValue("Authorization", out var authorization) ? authorization : null,
                        Body = new string(body)
                    });

                    // With no reply queued, the answer is 500 with an empty body.
                    var (status, replyBody) = _replies.TryDequeue(out var reply) ? reply : (500, "");
                    var content = Encoding.UTF8.GetBytes(replyBody);
                    var head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status} X\r\nContent-Type: application/json\r\n" +
                                                      $"Content-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    // A HEAD answer gets the headers only, still with the body's Content-Length.
                    if (requestLine[0] != "HEAD")
                    {
                        stream.Write(content, 0, content.Length);
                    }
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
