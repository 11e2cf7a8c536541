using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GSMConf.Domain.DevServer;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GSMConf.Tests.Remote
{
    public class RemoteServerClientTests
    {
        /// <summary>
        /// Each test sets its own password.
        /// </summary>
        private static Server LocalServer(LocalJsonServer listener) =>
            new Server { addrServer = "127.0.0.1", port = listener.Port.ToString(), login = "operator" };

        [Fact]
        public async Task GetTokenPostsLoginAndPasswordAndReadsBothTokens()
        {
            using var listener = new LocalJsonServer();
            listener.Reply(200, "{\"access_token\":\"A-1\",\"refresh_token\":\"R-1\"}");
            var server = LocalServer(listener);
            server.password = "secret";

            var response = await new OnlineConfig(null).ExecuteRequestAsync<GetAccessTokenResponse>(server, "gettoken");

            var request = listener.Next();
            Assert.Equal("POST", request.Method);
            Assert.Equal("/gettoken", request.Path);
            var body = JObject.Parse(request.Body);
            Assert.Equal("operator", (string)body["login"]);
            Assert.Equal("secret", (string)body["password"]);
            Assert.Equal("A-1", response.AccessToken);
            Assert.Equal("R-1", response.RefreshToken);
        }

        [Fact]
        public async Task LoggedInSessionSendsACommandAndReadsTheDeviceReply()
        {
            using var listener = new LocalJsonServer();
            listener.Reply(200, "{\"access_token\":\"A-1\",\"refresh_token\":\"R-1\"}");
            // Replies are served strictly in request order: token, addcommands, then getstatus.
            listener.Reply(200, "{\"devices\":[{\"virtual_id\":1002,\"query_id\":5,\"commands\":[{\"command\":\"GALIAS;\",\"result\":\"success\"}]}]}");
            listener.Reply(200, "{\"devices\":[{\"device_id\":860002,\"virtual_id\":1002,\"queries\":[{\"query_id\":5,\"commands\":[{\"query\":\"GALIAS;\",\"status\":\"done\",\"result\":\"success\",\"reply\":\"ALIAS=Truck 2\",\"reply_date\":\"2026-12-14T01:33:37Z\"}]}]}]}");
            var server = LocalServer(listener);
            server.password = "operator-pass";
            var config = new OnlineConfig(null);
            var token = await config.ExecuteRequestAsync<GetAccessTokenResponse>(server, "gettoken");
            server.accessToken = token.AccessToken;
            // A refresh time an hour ahead keeps the token valid, so no renewal happens before the
            // calls.
            server.refreshTime = DateTime.Now.AddHours(1);
            config.SetServer(server);
            var service = new RemoteDeviceService(config, NullLogger.Instance);
            service.SetServer(server);

            var queued = await service.AddCommandRequest(new List<Device> { new Device { virtual_id = 1002, commands = new List<Commands> { new Commands { command = "GALIAS;" } } } });
            // Asks about the query_id returned by the add reply, which is 5.
            var status = await service.GetCommandRequestStatus(new List<Device> { new Device { virtual_id = 1002, queries = new List<Queries> { new Queries { query_id = queued.devices[0].query_id } } } });

            // Next returns requests in the order they arrived.
            Assert.Equal("/gettoken", listener.Next().Path);
            var add = listener.Next();
            Assert.Equal("/addcommands", add.Path);
            Assert.Equal("Bearer A-1", add.Authorization);
            var addBody = JObject.Parse(add.Body);
            Assert.Equal(1002, (int)addBody["devices"][0]["virtual_id"]);
            Assert.Equal("GALIAS;", (string)addBody["devices"][0]["commands"][0]["command"]);
            var ask = listener.Next();
            Assert.Equal("/getstatus", ask.Path);
            Assert.Equal(5, (int)JObject.Parse(ask.Body)["devices"][0]["queries"][0]["query_id"]);
            var reply = status.devices[0].queries[0].commands[0];
            Assert.Equal(StatusResponce.done, reply.status);
            Assert.Equal(StateResponce.success, reply.result);
            Assert.Equal("ALIAS=Truck 2", reply.reply);
        }

        [Fact]
        public async Task RefusedPasswordIsReportedAsAProtocolError()
        {
            using var listener = new LocalJsonServer();
            listener.Reply(401, "");
            var server = LocalServer(listener);
            server.password = "wrong";

            // The 401 must surface as a WebException with ProtocolError status.
            var error = await Assert.ThrowsAsync<System.Net.WebException>(() => new OnlineConfig(null).ExecuteRequestAsync<GetAccessTokenResponse>(server, "gettoken"));

            Assert.Equal("/gettoken", listener.Next().Path);
            Assert.Equal(System.Net.WebExceptionStatus.ProtocolError, error.Status);
        }

        [Fact]
        public async Task RejectedTokenIsRenewedThroughTheWindowAndTheDeviceListIsAskedAgain()
        {
            using var listener = new LocalJsonServer();
            // The first getdevices is refused with 401. The renewal follows, then a second
            // getdevices takes the device list.
            listener.Reply(401, "");
            listener.Reply(200, "{\"devices\":[{\"device_id\":1201,\"virtual_id\":7,\"state\":1},{\"device_id\":1305,\"virtual_id\":9}]}");
            var server = LocalServer(listener);
            server.accessToken = "A-old";
            server.refreshToken = "R-1";
            server.refreshTime = DateTime.Now.AddHours(1);
            var config = new OnlineConfig(null);
            config.SetServer(server);
            string asked = null;
            // The renewal hook records what it was asked for, installs a new token, and reports
            // success.
            config.MakeConnectionToServer = typeReq =>
            {
                asked = typeReq;
                server.accessToken = "A-new";
                server.refreshTime = DateTime.Now.AddHours(1);
                config.SetConnectionResult(true);
            };
            var service = new RemoteDeviceService(config, NullLogger.Instance);
            service.SetServer(server);

            var devices = await service.GetDeviceListResponse();

            var first = listener.Next();
            var second = listener.Next();
            Assert.Equal("/getdevices", first.Path);
            Assert.Equal("Bearer A-old", first.Authorization);
            Assert.Equal("refreshtoken", asked);
            Assert.Equal("/getdevices", second.Path);
            Assert.Equal("Bearer A-new", second.Authorization);
            // The second device has no state in the reply.
            Assert.Equal(new[] { 1201, 1305 }, devices.Select(d => d.device_id));
            Assert.Equal(new[] { 7, 9 }, devices.Select(d => d.virtual_id));
            Assert.Equal(1, devices[0].state);
        }

        [Fact]
        public async Task FailedRenewalAsksForTheLoginAndSendsNothing()
        {
            using var listener = new LocalJsonServer();
            var server = LocalServer(listener);
            server.accessToken = "A-old";
            server.refreshToken = "R-1";
            // A refresh time a minute in the past makes the token count as expired before any
            // request.
            server.refreshTime = DateTime.Now.AddMinutes(-1);
            var config = new OnlineConfig(null);
            config.SetServer(server);
            // Renewal reports failure, which must lead to the login prompt and no request at all.
            config.MakeConnectionToServer = _ => config.SetConnectionResult(false);
            bool loginAsked = false;
            config.InputDataAuthorization = () => loginAsked = true;
            var service = new RemoteDeviceService(config, NullLogger.Instance);

            var devices = await service.GetDeviceListResponse();

            Assert.Null(devices);
            Assert.True(loginAsked);
            Assert.Empty(listener.Requests);
        }
    }
}
