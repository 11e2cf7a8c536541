/*
 * Reads a fixed-size licence key image, detects its kind from a plain-text header, decodes the
 * rest of the buffer and walks a chain of signed parameter records to fill the licence properties.
 * The constructor runs the whole load, and the kind found first steers every later step: the first
 * record offset, the per-byte decode, the MD5 rounds and shuffle behind record signatures, and the
 * fixed bytes used in the whole-file check. The cursor field carries the position from record to
 * record and is left on the terminating hash record, which the file check then reads, so that
 * check must follow the record walk. Several classes at the end build settings from string
 * dictionaries through the helper extensions, which also turn raw parameter bytes into numbers,
 * text and dates.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using TKCommon;

namespace ServerKey
{
    public class JalvoNorServerKeyV4
    {
        /// <summary>
        /// Day-first format for CreatedDate; the trailing UTC letters are emitted as literal text
        /// and no time-zone conversion takes place.
        /// </summary>
        private const string DT_FORMAT = "dd-MM-yyyy HH:mm UTC";
        /// <summary>
        /// Absolute offset of the first parameter record in a decoded Server key; FIRST_OFFSET_CONF
        /// plays the same role for Conf keys.
        /// </summary>
        private const int FIRST_OFFSET_SERVER = 49710;
        private const int FIRST_OFFSET_CONF = 26411;

        /// <summary>
        /// Set from the key type at load, moved by GetNextParameter to each record's next pointer,
        /// and read by CheckLicenseHash wherever the walk stopped.
        /// </summary>
        private int currentOffset;

        /// <summary>
        /// Written over the stored file hash before a Server key's digest is recomputed;
        /// initHashValue_conf is used instead for Conf keys.
        /// </summary>
        private readonly byte[] initHashValue_server = new byte[]{
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private readonly byte[] initHashValue_conf = new byte[]{
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// Key words and the iv below are handed to GOSTAlgorithm to decode everything after the
        /// first 160 bytes.
        /// </summary>
        private uint[] key = {
            0x00000000, 0x00000000, 0x00000000, 0x00000000, 0x00000000,
            0x00000000, 0x00000000, 0x00000000 };

        private uint[] iv = {
            0x00000000, 0x00000000
        };


        /// <summary>
        /// Cleared at load start and set only by the whole-file check; a bad record signature just
        /// ends the walk and does not touch this flag directly.
        /// </summary>
        public bool LicenseHashValid { get; private set; }

        public LicenseV4Type LicenseV4Type { get; private set; }

        public string CreatedDate
        {
            get { return Created.ToString(DT_FORMAT); }
        }

        public DateTime Created { get; private set; }

        /// <summary>
        /// Stays null when the key's expiry date is all zeros.
        /// </summary>
        public DateTime? ValidUntil { get; private set; }

        public int LicenseNumber { get; private set; }

        public string Dealer { get; private set; }

        public string User { get; private set; }

        public ServerKeyDevices Devices { get; private set; }

        public string UID { get; private set; }

        public string FileName { get; private set; }

        /// <summary>
        /// Copy of the bytes as passed in, still encoded; decoding works on a separate buffer.
        /// </summary>
        public byte[] Content { get; private set; }

        /// <summary>
        /// Parses immediately and throws InvalidDataException for a wrong size, an unknown header
        /// or a record running past the buffer end.
        /// </summary>
        public JalvoNorServerKeyV4(byte[] buff, string fileName = null)
        {
            LoadKeyFile(buff, fileName);
        }

        private void LoadKeyFile(byte[] buff, string fileName = null)
        {
            // Makes code page 1251, used by KeyPrmAsString, available on runtimes where it is not
            // built in.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            LicenseHashValid = false;

            // Only images of exactly 1,000,000 bytes are accepted.
            if (buff.Length != 1000000)
                throw new InvalidDataException("Corrupted license");

            // The type must be known before the cursor is set, since the start offset and every
            // decode step depend on it.
            LicenseV4Type = GetLicenseType(buff);
            currentOffset = LicenseV4Type == LicenseV4Type.Server
                            ? FIRST_OFFSET_SERVER
                            : FIRST_OFFSET_CONF;

            FileName = fileName;

            Content = buff.ToArray();

            // первые 160 байт ключа в незашифрованном виде
            // остальное расшифровать по алгоритму ГОСТ 28147-89
            GOSTAlgorithm algorithm = new GOSTAlgorithm(iv, key);
            // Same size as the input, so record offsets inside the decoded copy match those of the
            // file.
            byte[] buffdecode = new byte[buff.Length];
            Array.Copy(buff, 0, buffdecode, 0, 160);
            algorithm.gostofb(buff, 160, buffdecode, 160, buff.Length - 160);

            Load30Key(buffdecode);
        }

        private LicenseV4Type GetLicenseType(byte[] buff)
        {
            // The Conf header (30 chars) is tried first, then the Server header (32 chars); a
            // buffer matching neither throws.
            var rawHeader = Encoding.Default.GetString(buff, 0, "JalvoNor Conf License Key V3.0".Length);
            if (rawHeader == "JalvoNor Conf License Key V3.0")
                return LicenseV4Type.Conf;
            rawHeader = Encoding.Default.GetString(buff, 0, "JalvoNor Server License Key V3.0".Length);
            if (rawHeader == "JalvoNor Server License Key V3.0")
                return LicenseV4Type.Server;
            throw new InvalidDataException("Corrupted license");
        }

        /// <summary>
        /// Reads records in fixed order: positions 0 to 8 are named fields (4 and 5 ignored) and
        /// every later record is a device serial. The loop ends on the terminating record or on the
        /// first record whose signature does not match, and that mismatching record's data is
        /// dropped unread.
        /// </summary>
        private void Load30Key(byte[] buff)
        {
            var data = GetNextParameter(buff, out var isValid);
            List<int> dSerial = new List<int>();

            for (int id = 0; data != null && isValid; id++, data = GetNextParameter(buff, out isValid))
            {
                switch (id)
                {
                    case 0: // DATE
                        Created = data.KeyPrmAsDateTime();
                        break;
                    case 1: // NUMBER
                        LicenseNumber = data.KeyPrmAsInt();
                        break;
                    case 2: // DEALER
                        Dealer = data.KeyPrmAsString();
                        break;
                    case 3: // USER
                        User = data.KeyPrmAsString();
                        break;
                    case 4: // reserved
                        break;
                    case 5: // reserved
                        break;
                    case 6: // MAXSERIAL
                        // Devices is created only by this record; the serials gathered by the
                        // default branch are attached to it after the loop.
                        Devices = new ServerKeyDevices(data.KeyPrmAsInt());
                        break;
                    case 7: // VALIDUNTIL
                        var valid = data.KeyPrmAsDateTime();
                        // An all-zero date comes back as DateTime.MinValue and leaves ValidUntil
                        // null.
                        if (valid != DateTime.MinValue) ValidUntil = valid;
                        break;
                    case 8: // UID 
                        UID = data.KeyPrmAsString();
                        break;
                    default:
                        // Only records shorter than 8 bytes, so at most seven digits, count as
                        // serials; a record reading 1234567 is added, while one reading 0 or an
                        // empty one is skipped.
                        if (data.Length < 8)
                        {
                            int num = data.KeyPrmAsInt();
                            if (num != 0)
                            {
                                dSerial.Add(num);
                            }
                        }
                        break;
                }
            }

            // Must run after the loop, because it reads the record the cursor was left on.
            LicenseHashValid = CheckLicenseHash(buff);
            Devices.Serials = dSerial.ToArray();
        }
        /// <summary>
        /// A record at currentOffset is a 4-byte length N, N encoded data bytes, a 4-byte absolute
        /// offset of the next record and a 16-byte signature, N + 24 bytes in all. With N = 10 at
        /// offset 26411, data is at 26415–26424, the next pointer at 26425 and the signature at
        /// 26429–26444.
        /// </summary>
        private byte[] GetNextParameter(byte[] buff, out bool isValid)
        {
            isValid = false;

            uint size = BitConverter.ToUInt32(buff, currentOffset);
            // Summing in ulong keeps a huge stored length from wrapping past the bound check.
            if (((ulong)currentOffset + size + 24UL) > (ulong)buff.Length)
                throw new InvalidDataException("Corrupted license data");

            uint nextSize = BitConverter.ToUInt32(buff, currentOffset + (int)size + 4);
            // A zero next pointer, or one leaving no room for a record, marks the current record
            // as the terminator: the cursor stays on it and null ends the loop without decoding
            // it.
            if (nextSize == 0 || (nextSize > buff.Length - 24))
                return null;            //EOF

            var signature = buff.Skip((int)(currentOffset + (int)size + 8)).Take(16).ToArray();
            // The signature covers the record's encoded bytes, not the decoded value.
            var dataHash = ComputeHash(buff, currentOffset + 4, (int)size);

            isValid = signature.SequenceEqual(dataHash);

            var data = DecodeParameter(buff, currentOffset + 4, (int)size);

            // The pointer is absolute, so records may sit anywhere in the buffer.
            currentOffset = (int)nextSize;

            return data;
        }

        /// <summary>
        /// MD5 of the record bytes is shuffled, then hashed again once for Server keys or twice for
        /// Conf keys; the 16-byte result is what the record's signature is compared with.
        /// </summary>
        private byte[] ComputeHash(byte[] buff, int offset, int length)
        {
            using (var md = MD5.Create())
            {
                byte[] hashBytes = md.ComputeHash(buff, offset, length);
                this.ShuffleBytes(hashBytes);
                if (this.LicenseV4Type == LicenseV4Type.Server)
                    return md.ComputeHash(hashBytes);
                else
                    return md.ComputeHash(md.ComputeHash(hashBytes));
            }

        }

        /// <summary>
        /// Rearranges the digest in place in 4-byte groups, so its length must be a multiple of 4;
        /// both MD5 and the file check pass 16 bytes.
        /// </summary>
        private void ShuffleBytes(byte[] hashBytes)
        {
            byte[] bBytes = new byte[4];
            for (int i = 0; i < hashBytes.Length; i += 4)
            {
                Array.Copy(hashBytes, i, bBytes, 0, 4);
                if (this.LicenseV4Type == LicenseV4Type.Server)
                {
                    // Server order: bytes 01 02 03 04 become 03 04 02 01.
                    hashBytes[i] = bBytes[2];
                    hashBytes[i + 1] = bBytes[3];
                    hashBytes[i + 2] = bBytes[1];
                    hashBytes[i + 3] = bBytes[0];
                }
                else
                {
                    // Conf: the group is read as a uint in machine byte order; the low 16 bits
                    // move up 9, the third byte moves up 8 and only the top 7 bits of the high
                    // byte remain, shifted down 25. A word of 0x00000001 becomes 0x00000200.
                    uint shuffleWord = BitConverter.ToUInt32(bBytes, 0);
                    Array.Copy(BitConverter.GetBytes(
                        ((shuffleWord & 0x0000FFFF) << 9) |
                         (shuffleWord & 0x00FF0000) << 8 |
                        (shuffleWord & 0xFF000000) >> 25), 0, hashBytes, i, 4);
                }
            }
        }

        /// <summary>
        /// Decodes each byte on its own: Server keys swap nibbles and add 0x19, Conf keys rotate
        /// left by 2 bits and add 0x0D.
        /// </summary>
        private byte[] DecodeParameter(byte[] buff, int offset, int length)
        {
            byte[] value = new byte[length];
            for (int i = 0; i < length; i++)
            {
                byte buffByte = buff[offset + i];
                int curByte;
                if (this.LicenseV4Type == LicenseV4Type.Server)
                {
                    curByte = ((buffByte & 0xF0) >> 4 | (buffByte & 0x0F) << 4) + 0x19;
                }
                else
                {
                    curByte = ((buffByte & 0xC0) >> 6 | (buffByte & 0x3F) << 2) + 0x0D;
                }
                // Sums above 255 wrap modulo 255 while 255 itself is kept: for Server, 0x4A gives
                // 0xA4 + 25 = 189, and 0xFF gives 280, stored as 25; for Conf, 0x41 gives 0x05 +
                // 13 = 18.
                value[i] = (byte)(curByte == 255 ? curByte : curByte % 255);
            }
            return value;
        }

        /// <summary>
        /// Expects the cursor on a terminating record of length 20 holding a 20-byte value. That
        /// value is saved and its slot overwritten with the per-type fixed bytes; MD5 over the
        /// decoded buffer except its last byte is shuffled and run through SHA-1, and the 20-byte
        /// result must equal the saved value.
        /// </summary>
        private bool CheckLicenseHash(byte[] buff)
        {
            if (currentOffset == 0 || currentOffset + 20 > buff.Length)
                return false;

            if (BitConverter.ToUInt32(buff, currentOffset) != 20)
                return false;

            byte[] hashValue = buff.Skip(currentOffset + 4).Take(20).ToArray();

            // Must happen before hashing, so the digest never includes the value it is checked
            // against; only the decoded working copy changes, not Content.
            Array.Copy(this.LicenseV4Type == LicenseV4Type.Server ? initHashValue_server : initHashValue_conf, 0, buff, currentOffset + 4, 20);

            using (var md = MD5.Create())
            {
                byte[] hashBytes = md.ComputeHash(buff, 0, buff.Length - 1);
                this.ShuffleBytes(hashBytes);
                using (var sha = SHA1.Create())
                {
                    var hashResult = sha.ComputeHash(hashBytes);
                    return hashValue.SequenceEqual(hashResult);
                }
            }

        }
    }

    internal enum LicenseFileVersion
    {
        V20 = 0,
        V21 = 1,
        V22 = 2,
        V24 = 3,
    }

    public enum LicenseType
    {
        Base = 19,
        BaseUnlocked = 20,
        ListExtender = 21,
        ConfigV4 = 22,
        Converter = 23,
        NetService = 24,
        WebServer = 25,
        Lite = 26,
        ConfigV5 = 27
    }

    /// <summary>
    /// Chosen from the header and used to pick the start offset, hash rounds, shuffle and byte
    /// decode.
    /// </summary>
    public enum LicenseV4Type
    {
        Server = 0x00000000,
        Conf = 0x00000001
    }

    public enum LicenseActivityKind
    {
        Lite = 0,
        ClientNotUsed = 1,
        Basic = 2,
        DilerSubscribe = 3,
        PublicCompany = 4,
        ServiceCenter = 5,
        InternalUsage = 6,
        CommerceUsage = 7,
        Testing = 8,
        // Kinds the configurator's licence code names (key storages, key types, server status rules).
        Production = 9,
        Proxy = 10,
        Service = 11,
        ExpireInDay = 12,
        List = 13,
        UniqueMobileHours = 14,
    }

    /// <summary>
    /// Array properties start empty, so readers get an empty array rather than null until a loader
    /// assigns one; the V4 loader fills Serials.
    /// </summary>
    public class ServerKeyDevices
    {
        public int MaxDevices { get; }
        public int MaxPaidDevices { get; }
        public int[] Serials { get; internal set; } = new int[0];
        public int[] Wifi { get; internal set; } = new int[0];
        public int[] Redirect { get; internal set; } = new int[0];
        public int[] Converter { get; internal set; } = new int[0];

        internal ServerKeyDevices(Dictionary<string, string> values)
        {
            MaxDevices = values.GetIntValue("MaxDevices");
            MaxPaidDevices = values.GetIntValue("MaxPaidDevices");
        }

        /// <summary>
        /// Used by the binary loader, where the key carries only a device maximum; MaxPaidDevices
        /// is fixed at 0.
        /// </summary>
        internal ServerKeyDevices(int maxDevices)
        {
            MaxDevices = maxDevices;
            MaxPaidDevices = 0;
        }
    }

    [Flags]
    public enum ServerKeyModules
    {
        Dispatcher = 0x01,
        Wifi = 0x02,
        GSM = 0x04,
        Navigator = 0x08,
        Redirect = 0x10,
    }

    [Flags]
    public enum ServerKeyReceivers
    {
        None = 0x00,
        JalvoNor = 0x01,
        EGTS = 0x02,
        WialonIPS = 0x04,
    }

    public class ServerKeyCheckParams
    {
        public bool Enabled { get; }
        public DateTime StartTime { get; }
        public TimeSpan TimeSlot { get; }
        public TimeSpan Interval { get; }
        public string[] HostHeaders { get; }

        /// <summary>
        /// Missing or unparsable keys read as 0 through GetIntValue.
        /// </summary>
        internal ServerKeyCheckParams(Dictionary<string, string> values)
        {
            int cstartTime = values.GetIntValue("CheckStartTime");
            // CheckStartTime counts seconds from the Unix epoch in UTC; 3600 gives one hour past
            // it, and 0 or less leaves StartTime at DateTime.MinValue.
            if (cstartTime > 0)
            {
                StartTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                    .AddSeconds(cstartTime);
            }
            Interval = TimeSpan.FromSeconds(values.GetIntValue("CheckTimeInterval"));
            TimeSlot = TimeSpan.FromSeconds(values.GetIntValue("CheckTimeSlot"));

            string hostHeaders;
            // Hosts here are split on commas only and trimmed, unlike GetWebHosts.
            HostHeaders = values.TryGetValue("WebHosts", out hostHeaders)
                ? hostHeaders.Split(',').Select(p => p.Trim()).ToArray()
                : new string[0];

            // Checking counts as enabled exactly when a positive start time was read.
            Enabled = StartTime != DateTime.MinValue;
        }
    }

    public class ServerKeyMails
    {
        public string AdminMail { get; }
        public string EventMail { get; }

        /// <summary>
        /// A missing mail key becomes an empty string, not null.
        /// </summary>
        internal ServerKeyMails(Dictionary<string, string> values)
        {
            string adminMail;
            string eventMail;

            AdminMail = values.TryGetValue("LicenseAdminEmail", out adminMail)
                ? adminMail : "";

            EventMail = values.TryGetValue("LicenseEventEmail", out eventMail)
                ? eventMail : "";
        }
    }

    /// <summary> Ограничения, заложенные в лицензию для обработки перенаправления </summary>
    public class ServerKeyRedirectLimits
    {
        /// <summary> Количество активных серверов перенаправления </summary>
        public int MaxActiveServers { get; }
        /// <summary> Максимальное количество установленных настроек типов объектов на сервер перенаправления </summary>
        public int MaxDataTypesOnServer { get; }
        /// <summary> Типы объектов, доступные для перенаправления </summary>
        public int[] DataTypes { get; }
        /// <summary> Типы объектов перенаправления по умолчанию </summary>
        public int[] DefaultDataTypes { get; }
        /// <summary> Форматы перенаправления, доступные для перенаправления </summary>
        public int[] Formats { get; }
        /// <summary> Форматы перенаправления по умолчанию </summary>
        public int[] DefaultFormats { get; }

        /// <summary>
        /// Missing keys give 0 for counts and empty arrays for lists.
        /// </summary>
        internal ServerKeyRedirectLimits(Dictionary<string, string> values)
        {
            MaxActiveServers = values.GetIntValue("RDR.MaxActiveServer");
            MaxDataTypesOnServer = values.GetIntValue("RDR.MaxDataTypesOnSever");
            DataTypes = values.GetIntValues("RDR.DataTypes");
            DefaultDataTypes = values.GetIntValues("RDR.DefaultDataTypes");
            Formats = values.GetIntValues("RDR.Formats");
            DefaultFormats = values.GetIntValues("RDR.DefaultFormats");
        }
    }

    internal static class Extenders
    {
        /// <summary>
        /// Returns defValue both for a missing key and for text that is not an int, so "abc" reads
        /// as 0 by default.
        /// </summary>
        internal static int GetIntValue(this Dictionary<string, string> values, string name, int defValue = 0)
        {
            string svalue;
            int value;

            return values.TryGetValue(name, out svalue)
                && int.TryParse(svalue, out value)
                ? value : defValue;
        }

        /// <summary>
        /// Empty pieces and non-numbers are dropped, so "3,,x,7" yields [3, 7].
        /// </summary>
        internal static int[] GetIntValues(this Dictionary<string, string> values, string name)
        {
            string svalue;
            if (!values.TryGetValue(name, out svalue))
                return new int[0];

            return (svalue ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p =>
                {
                    int id;
                    return int.TryParse(p, out id) ? (int?)id : (int?)null;
                })
                .Where(p => p != null)
                .Select(p => p.Value).ToArray();
        }

        /// <summary>
        /// Reads 4-byte ints in machine byte order, lazily; the length must be a multiple of 4, or
        /// the last read throws.
        /// </summary>
        internal static IEnumerable<int> GetIntArray(this byte[] buff)
        {
            for (int i = 0; i < buff.Length; i += 4)
            {
                yield return BitConverter.ToInt32(buff, i);
            }
        }

        /// <summary>
        /// Entry names must match exactly; a missing entry returns default(T) without calling the
        /// parser.
        /// </summary>
        internal static T IfExist<T>(this ZipFile zipFile, string entryName, Func<byte[], T> dataParser)
        {
            ZipEntry e = zipFile.FirstOrDefault(p => p.FileName == entryName);
            if (e == null) return default(T);
            using (var stream = new MemoryStream())
            {
                e.Extract(stream);
                return dataParser(stream.ToArray());
            }
        }

        /// <summary>
        /// Each module flag is set only when its key parses to exactly 1; EnDispModule=1 and
        /// EnGSMModule=1 give 0x05.
        /// </summary>
        internal static ServerKeyModules GetAllowedModules(this Dictionary<string, string> values)
        {
            return (ServerKeyModules)(
                (values.GetIntValue("EnDispModule", 0) == 1
                    ? (int)ServerKeyModules.Dispatcher : 0) |
                (values.GetIntValue("EnWiFiModule", 0) == 1
                    ? (int)ServerKeyModules.Wifi : 0) |
                (values.GetIntValue("EnGSMModule", 0) == 1
                    ? (int)ServerKeyModules.GSM : 0) |
                (values.GetIntValue("EnNAVModule", 0) == 1
                    ? (int)ServerKeyModules.Navigator : 0) |
                (values.GetIntValue("EnRedirectModule", 0) == 1
                    ? (int)ServerKeyModules.Redirect : 0)
            );
        }

        /// <summary>
        /// A missing Receivers key yields the 0x01 receiver alone, while a present key with no
        /// valid names yields None; valid names in the list are ORed together.
        /// </summary>
        internal static ServerKeyReceivers GetAllowedReceivers(this Dictionary<string, string> values)
        {
            string rcvValue;
            if (!values.TryGetValue("Receivers", out rcvValue))
                return ServerKeyReceivers.JalvoNor;

            var receiversList = rcvValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            ServerKeyReceivers result = ServerKeyReceivers.None;

            foreach (string receiver in receiversList)
            {
                ServerKeyReceivers chk;
                if (Enum.TryParse(receiver, out chk))
                    result |= chk;
            }

            return result;
        }

        /// <summary>
        /// Reads the bytes as UTF-16, re-encodes them to the default encoding and splits on the
        /// platform newline. Lines without '=' are dropped, keys are not trimmed, and the first
        /// occurrence of a duplicate key wins, so "A=1" followed by "A=2" keeps "1".
        /// </summary>
        internal static Dictionary<string, string> Decode(this byte[] binaryBasePart)
        {
            return Encoding.Default.GetString(Encoding.Convert(Encoding.Unicode, Encoding.Default, binaryBasePart))
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p =>
                {
                    int equalsPos = p.IndexOf('=');
                    return equalsPos < 0 ? null :
                        new
                        {
                            id = p.Substring(0, equalsPos),
                            value = p.Substring(equalsPos + 1).Trim(new[] { '\r', '\n' })
                        };
                })
                .Where(p => p != null)
                .GroupBy(p => p.id)
                .ToDictionary(
                    p => p.Key,
                    p => p.First().value
                );
        }

        /// <summary>
        /// Expects day-month-year joined by '-', optionally followed by a space and hours:minutes
        /// or hours:minutes:seconds; a missing time means midnight.
        /// </summary>
        internal static DateTime KeyPrmAsDateTime(this byte[] buff)
        {
            var v = KeyPrmAsString(buff).Split(' ');
            if (v.Length < 1) return DateTime.MinValue;

            int[] date = v[0].Split('-').Select(int.Parse).ToArray();
            int[] time = v.Length > 1
                ? v[1].Split(':').Select(int.Parse).ToArray()
                : new[] { 0, 0, 0 };

            // All three date parts zero means no date and gives DateTime.MinValue.
            if (date[0] == 0 && date[1] == 0 && date[2] == 0)
                return DateTime.MinValue;

            if (date.Length == 3 && time.Length == 3)
                return new DateTime(date[2], date[1], date[0], time[0], time[1], time[2]);
            if (date.Length == 3 && time.Length == 2)
                return new DateTime(date[2], date[1], date[0], time[0], time[1], 0);
            return DateTime.MinValue;
        }

        /// <summary>
        /// An empty record reads as 0; any other bytes must be ASCII digits, or int.Parse throws.
        /// </summary>
        internal static int KeyPrmAsInt(this byte[] buff)
        {
            if (buff.Length == 0)
                return 0;
            return int.Parse(Encoding.ASCII.GetString(buff));
        }

        /// <summary>
        /// Decodes with code page 1251 and trims surrounding whitespace.
        /// </summary>
        internal static string KeyPrmAsString(this byte[] buff)
        {
            return Encoding.GetEncoding(1251).GetString(buff).Trim();
        }

        /// <summary>
        /// A missing key or a whitespace-only value gives null; otherwise the untrimmed value is
        /// returned.
        /// </summary>
        internal static string GetStringValue(this Dictionary<string, string> values, string key)
        {
            if (!values.TryGetValue(key, out var svalue))
                return null;

            return string.IsNullOrEmpty(svalue.Trim()) ? null : svalue;
        }

        /// <summary>
        /// Splits on both ';' and ',' without trimming, and returns null when the key is absent or
        /// blank.
        /// </summary>
        internal static string[] GetWebHosts(this Dictionary<string, string> values)
        {
            string sHosts = values.GetStringValue("WebHosts");
            return sHosts != null ? sHosts.Split(';', ',') : null;
        }
    }
}
