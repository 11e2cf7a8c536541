// Stand-in for the program's file servers: the reference-document server (files.example: the
// list public-docs/pub_docs_list.txt and the files it names) and, if wanted, an http update feed
// (RELEASES and packages). Serves the files of a folder: GET gives the file, HEAD its
// Content-Length and Last-Modified; a missing file is 404.
using System;
using System.IO;
using System.Net;

namespace Servers
{
    internal class FileServer : HttpServer
    {
        private readonly string root;

        public FileServer(int port, string root) : base(port)
        {
            this.root = root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Console.WriteLine($"serving {this.root} on http://127.0.0.1:{port}/");
        }

        protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.HttpMethod != "GET" && request.HttpMethod != "HEAD")
            {
                SendJson(response, 405, "{}");
                return;
            }

            string relative = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/')
                .Replace('/', Path.DirectorySeparatorChar);
            string path = Path.GetFullPath(Path.Combine(root, relative));
            if (!path.StartsWith(root, StringComparison.Ordinal) || !File.Exists(path))
            {
                SendJson(response, 404, "{}");
                return;
            }

            var file = new FileInfo(path);
            response.Headers.Add("Last-Modified", file.LastWriteTimeUtc.ToString("R"));
            if (request.HttpMethod == "HEAD")
            {
                response.StatusCode = 200;
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = file.Length;
                return;
            }

            Send(response, 200, "application/octet-stream", File.ReadAllBytes(path));
        }
    }
}
