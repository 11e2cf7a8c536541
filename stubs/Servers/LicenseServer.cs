// Stand-in for the licence server (AppConfig.licenseServerPath; the licence client posts to
// <address>/api/v1/licenses/<request>: the access-token request with the licence file, then
// status and update checks). It always refuses: every request is answered 401, which the client
// reads as a failed request, so it gets no access token and no licence status.
using System.Net;

namespace Servers
{
    internal class LicenseServer : HttpServer
    {
        public LicenseServer(int port) : base(port)
        {
        }

        protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            ReadBody(request);
            SendJson(response, 401, "{\"error\":\"licence refused\"}");
        }
    }
}
