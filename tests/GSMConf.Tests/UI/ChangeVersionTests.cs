using System;
using System.Collections.Generic;
using System.IO;
using GSMConf.Domain.Version;
using GSMConf.Domain.Version.ChangeVersionHandler;
using Xunit;

namespace GSMConf.Tests.UI
{
    public class ChangeVersionTests
    {
        // The saved table layout survives a restart of the same version and is removed when
        // another version starts.
        [Fact]
        public void TableLayoutIsRemovedOnlyWhenTheVersionChanged()
        {
            // A fresh folder per run keeps runs from sharing or leaving behind a layout file.
            string folder = Path.Combine(Path.GetTempPath(), "GSMConf.Tests." + Guid.NewGuid().ToString("N"));
            string layout = Path.Combine(folder, "widgetstyle.xml");
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(layout, "<layout/>");
                var handlers = new List<IChangeVersionHandler> { new RemoveGridStyleChangeVersion(folder) };

                // The same version on both sides counts as no change, so the layout must stay.
                new ChangeVersionProcessor(handlers, VersionInformation.Parse("5.1.0"), VersionInformation.Parse("5.1.0")).Process();
                Assert.True(File.Exists(layout));

                // Differing versions make the handler delete the layout.
                new ChangeVersionProcessor(handlers, VersionInformation.Parse("5.2.0"), VersionInformation.Parse("5.1.0")).Process();
                Assert.False(File.Exists(layout));
            }
            finally
            {
                // Deleting recursively removes the folder even when an assertion failed.
                Directory.Delete(folder, true);
            }
        }
    }
}
