using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.License
{
    public class LoaderFileKeyTests
    {
        private static string KeyFile(byte[] content)
        {
            string path = Path.Combine(TestEnvironment.Root, "key-" + Guid.NewGuid().ToString("N") + ".key");
            Directory.CreateDirectory(TestEnvironment.Root);
            File.WriteAllBytes(path, content);
            return path;
        }

        // The reader the licence files go through refuses, without throwing, a file shorter than a
        // key header and a key of a version it does not read (a damaged V5 key: LicenseAccessTests).
        [Fact]
        public void KeyFileCutShortOrOfAnotherVersionIsRefused()
        {
            var reader = new LoaderFileKey(NullLogger.Instance);
            byte[] header = Encoding.ASCII.GetBytes("JalvoNor Conf License Key V5.0");

            Assert.Null(reader.Load(KeyFile(header.Take(12).ToArray())));
            Assert.Null(reader.Load(KeyFile(Encoding.ASCII.GetBytes("JalvoNor Conf License Key V4.0").Concat(new byte[512]).ToArray())));
        }
    }
}
