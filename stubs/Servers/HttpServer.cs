// Part of the server stand-ins: the HTTP listener the HTTP servers share (127.0.0.1 only).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Servers
{
    internal abstract class HttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        protected HttpServer(int port)
        {
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(Listen);
        }

        /// <summary>
        /// Answers one request; an exception answers 500.
        /// </summary>
        protected abstract void Handle(HttpListenerRequest request, HttpListenerResponse response);

        public void Dispose()
        {
            listener.Close();
        }

        protected static string ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        protected static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        protected static void SendJson(HttpListenerResponse response, int status, string json)
        {
            Send(response, status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json));
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                Handle(context.Request, context.Response);
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {context.Response.StatusCode}");
            }
            catch (Exception e)
            {
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> 500 {e.Message}");
                try
                {
                    SendJson(context.Response, 500, "{}");
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                context.Response.Close();
            }
        }
    }
}
