using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GSMConf.Domain.UpdateApp;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Domain
{
    public class UpdateCheckTests
    {
        // The program's update check on a local release feed (the updater reads its RELEASES):
        // no RELEASES or only the running release gives no update; a newer release is offered.
        [Fact]
        public async Task FeedOffersAnUpdateOnlyWhenItHoldsANewerRelease()
        {
            string feed = Path.Combine(TestEnvironment.Root, "feed-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(feed);
            var check = new VersionControllerForUpdates(NullLogger.Instance);
            var running = new Version(5, 0, 1, 3);

            Assert.Null(await check.CheckUpdateByPath(false, running, feed));

            File.WriteAllText(Path.Combine(feed, "RELEASES"), "5E2A0C9F6B1D48A7C3E5F0A1B2C3D4E5F6A7B8C9 GSMConf-5.0.1-full.nupkg 52428800\n");
            Assert.Null(await check.CheckUpdateByPath(false, running, feed));

            File.AppendAllText(Path.Combine(feed, "RELEASES"), "0A1B2C3D4E5F60718293A4B5C6D7E8F901234567 GSMConf-5.0.2-full.nupkg 52430000\n");
            var update = await check.CheckUpdateByPath(false, running, feed);
            Assert.Equal(new Version(5, 0, 2, 0), update.ReleasesToApply.Last().Version.Version);
        }
    }
}
