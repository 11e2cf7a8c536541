using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ServerKey;
using Xunit;

namespace GSMConf.Tests.ServerKey
{
    public class ServerKeyV3Tests
    {
        /// <summary>
        /// Each parameter is written from this offset on; a 1000-byte file ends before it.
        /// </summary>
        private const int FirstOffset = 0x3E49;

        // Builds a 64 KB V2.4 key file: each parameter is [length][encoded text][next offset][hash].
        // The closing whole-file hash is left as zeros, so no file made here is a valid licence.
        private static byte[] KeyFile(params string[] parameters)
        {
            var buff = new byte[0x10000];
            Encoding.ASCII.GetBytes("JalvoNor Server License Key V2.4").CopyTo(buff, 0);
            int offset = FirstOffset;
            foreach (var p in parameters)
            {
                // Each byte is shifted modulo 0xFF, e.g. 'A' (65) becomes (65 + 255 - 25) % 255 =
                // 40.
                var raw = Encoding.ASCII.GetBytes(p).Select(b => (byte)((b + 0xFF - 0x19) % 0xFF)).ToArray();
                BitConverter.GetBytes(raw.Length).CopyTo(buff, offset);
                raw.CopyTo(buff, offset + 4);
                // An entry takes 4 length bytes, the text, 4 next-offset bytes and a 16-byte hash,
                // so it is 24 bytes longer than its text.
                int next = offset + raw.Length + 24;
                BitConverter.GetBytes(next).CopyTo(buff, offset + 4 + raw.Length);
                ParamHash(raw).CopyTo(buff, offset + raw.Length + 8);
                offset = next;
            }
            BitConverter.GetBytes(20).CopyTo(buff, offset);
            return buff;
        }

        private static byte[] ParamHash(byte[] raw)
        {
            using (var md5 = MD5.Create())
            {
                var h = md5.ComputeHash(raw);
                var s = new byte[16];
                for (int i = 0; i < 16; i += 4)
                {
                    // Each 4-byte group of the first digest is rotated right by one byte before it
                    // is hashed again.
                    s[i] = h[i + 3]; s[i + 1] = h[i]; s[i + 2] = h[i + 1]; s[i + 3] = h[i + 2];
                }
                return md5.ComputeHash(s);
            }
        }

        [Fact]
        public void KeyFileFieldsAreReadButItsLicenceHashIsRefused()
        {
            var key = new JalvoNorServerKeyV3(KeyFile("01-02-2024 10:20:30", "4711", "Dealer", "User", "", "", "25", "31-12-2030", "UID-1", "1234", "5678"), "key.tkl");

            // The date is read day first, so "01-02-2024" is 1 February.
            Assert.Equal(new DateTime(2024, 2, 1, 10, 20, 30), key.Created);
            Assert.Equal(4711, key.LicenseNumber);
            Assert.Equal("Dealer", key.Dealer);
            Assert.Equal("User", key.User);
            Assert.Equal(25, key.Devices.MaxDevices);
            Assert.Equal(new DateTime(2030, 12, 31), key.ValidUntil);
            Assert.Equal("UID-1", key.UID);
            Assert.Equal(new[] { 1234, 5678 }, key.Devices.Serials);
            // The fields are still read although the whole-file hash is refused.
            Assert.False(key.LicenseHashValid);
        }

        [Fact]
        public void DamagedOrForeignFilesAreRefused()
        {
            var shortFile = KeyFile("01-02-2024 10:20:30").Take(1000).ToArray();
            Assert.Throws<InvalidDataException>(() => new JalvoNorServerKeyV3(shortFile));

            var foreign = KeyFile("01-02-2024 10:20:30");
            Encoding.ASCII.GetBytes("Another Product License Key V2.4").CopyTo(foreign, 0);
            Assert.Throws<InvalidDataException>(() => new JalvoNorServerKeyV3(foreign));

            var badLength = KeyFile("01-02-2024 10:20:30");
            // A length of 0x10000 would run past the end of the 64 KB file.
            BitConverter.GetBytes(0x10000).CopyTo(badLength, FirstOffset);
            Assert.Throws<InvalidDataException>(() => new JalvoNorServerKeyV3(badLength));

            Assert.Throws<InvalidDataException>(() => new JalvoNorServerKeyV4(new byte[1000000]));
        }
    }
}
