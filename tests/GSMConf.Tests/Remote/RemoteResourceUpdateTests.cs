using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Domain.FileManager.RemoteResourceLoadSystem;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Remote
{
    public class RemoteResourceUpdateTests
    {
        [Fact]
        public async Task ChangedDocumentIsAskedOnceUntilAManualRunAndThenDownloaded()
        {
            using var listener = new LocalJsonServer();
            string folder = Path.Combine(Path.GetTempPath(), "gsmconf-res-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var help = new ResourceFromUpdate { PathFile = Path.Combine(folder, "help.chm") };
            File.WriteAllText(help.PathFile, "old");
            var asked = new List<string[]>();
            bool accept = false;
            string baseUrl = $"http://127.0.0.1:{listener.Port}/";
            // The callback records the names it was asked about and answers with accept as it is
            // at that moment.
            var updater = new UpdaterRemoteResourceSystemFactory(NullLogger.Instance, new[] { help }, false,
                baseUrl + "public-docs/pub_docs_list.txt", baseUrl, 3600000,
                names => { asked.Add(names); return Task.FromResult(accept); }).Create();
            // Of the two listed names, only help.chm matches a known resource, so it is the only
            // one asked about.
            const string list = "public-docs/help.chm\npublic-docs/unknown.pdf\n";

            // Each run does a GET of the list and then a HEAD of help.chm. The HEAD takes the
            // second reply, but its body is not sent.
            listener.Reply(200, list);
            listener.Reply(200, "newer");
            await updater.UpdateResources(false, CancellationToken.None);
            listener.Reply(200, list);
            listener.Reply(200, "newer");
            // This is an automatic run with the same change, so it must not ask again. Asked
            // counts 2 after all three runs.
            await updater.UpdateResources(false, CancellationToken.None);
            accept = true;
            listener.Reply(200, list);
            listener.Reply(200, "newer");
            listener.Reply(200, "newer");
            // A manual run asks again despite the earlier refusal. Now accepted, the file is
            // downloaded with a third GET.
            await updater.UpdateResources(true, CancellationToken.None);

            Assert.Equal(2, asked.Count);
            Assert.Equal(new[] { "help.chm" }, asked[0]);
            var paths = new List<string>();
            while (listener.Requests.TryTake(out var request))
            {
                paths.Add(request.Method + " " + request.Path);
            }
            Assert.Equal(new[]
            {
                "GET /public-docs/pub_docs_list.txt", "HEAD /public-docs/help.chm",
                "GET /public-docs/pub_docs_list.txt", "HEAD /public-docs/help.chm",
                "GET /public-docs/pub_docs_list.txt", "HEAD /public-docs/help.chm", "GET /public-docs/help.chm"
            }, paths);
            Assert.Equal("newer", File.ReadAllText(help.PathFile));
            // The folder is removed only when every assertion has passed.
            Directory.Delete(folder, true);
        }
    }
}
