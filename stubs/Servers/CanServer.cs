// Stand-in for the CAN API server (can-api.example) that CanClient calls. HEAD/GET ping answers
// 200. Every other request needs a valid licence (auth takes the licence file and gives a
// token; the other requests carry that token), and none exists here: they are refused with 401.
using System.Net;

namespace Servers
{
    internal class CanServer : HttpServer
    {
        public CanServer(int port) : base(port)
        {
        }

        protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.Url.AbsolutePath.Trim('/') == "ping" && (request.HttpMethod == "HEAD" || request.HttpMethod == "GET"))
            {
                response.StatusCode = 200;
                response.ContentLength64 = 0;
                return;
            }

            ReadBody(request);
            SendJson(response, 401, "{\"error\":\"licence not accepted\"}");
        }
    }
}
