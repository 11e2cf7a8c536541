/*
 * Reads the older fixed-size license key formats 2.0 to 2.6. After a text header, a chain of
 * parameter records starts at a fixed offset; each record holds an encoded value, the offset of
 * the next record, and a hash of the value. LoadKeyFile checks the size and picks the loader for
 * the version. The loader walks the chain through GetNextParameter, which advances the shared
 * currentOffset and decodes each value with DecodeParameter, and assigns parameters by their
 * position in the chain. CheckLicenseHash then reads a whole-file hash at the record where the
 * chain stopped, so it must run after the last GetNextParameter call. Hash mismatches only clear
 * flags, while format errors throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ServerKey
{
    public class JalvoNorServerKeyV3
    {
        #region Properties

        /// <summary>
        /// Set only by the whole-file check at the end of a loader; an early stop in Load20Key
        /// leaves it false.
        /// </summary>
        public bool LicenseHashValid { get; private set; }

        public string CreatedDate => Created.ToString(DT_FORMAT);

        public DateTime Created { get; private set; }

        public DateTime? ValidUntil { get; private set; }

        public int LicenseNumber { get; private set; }

        public string Dealer { get; private set; }

        public string User { get; private set; }

        public string UID { get; private set; }

        public string FileName { get; private set; }

        /// <summary>
        /// Default with count 0, replaced when record 6 is read in the 2.1 and later formats.
        /// </summary>
        public ServerKeyDevices Devices { get; private set; } = new ServerKeyDevices(0);

        public byte[] Content { get; private set; }

        #endregion Properties

        #region Private members

        private const string DT_FORMAT = "dd-MM-yyyy HH:mm UTC";

        private const string AG_HEADER = "JalvoNor Server License Key V";

        private const int AG_HEADER_VERSION_LENGTH = 3;

        /// <summary>
        /// File offset of the first parameter record.
        /// </summary>
        private const int FIRST_OFFSET_V3 = 0x3E49;

        /// <summary>
        /// Shared cursor: each GetNextParameter that finds a next record moves it forward, and
        /// CheckLicenseHash reads from its final value. It is never reset, so an instance parses
        /// only once.
        /// </summary>
        private int currentOffset = FIRST_OFFSET_V3;

        /// <summary>
        /// Written over the stored file hash before hashing, so the hash does not cover itself.
        /// </summary>
        private byte[] initHashValue = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        #endregion

        #region Constructors

        public JalvoNorServerKeyV3(byte[] buff, string fileName = null)
        {
            LoadKeyFile(buff, fileName);
        }

        #endregion Constructors

        #region Private

        private void LoadKeyFile(byte[] buff, string fileName = null)
        {
            // Makes legacy code-page encodings available on .NET Core, where only a few encodings
            // are built in.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            LicenseHashValid = false;
            // Only two exact sizes are accepted: 65,536 or 1,000,000 bytes.
            if (buff.Length != 0x10000 && buff.Length != 1000000)   // 64 Кб или 1 Мб с корпоративными
                throw new InvalidDataException("Corrupted license");
            FileName = fileName;
            // A copy is kept because CheckLicenseHash later overwrites 16 bytes of buff, which is
            // the caller's own array.
            Content = buff.ToArray();
            switch (GetFileVersion(buff))
            {
                case LicenseFileVersion.V20:
                    Load20Key(buff);
                    break;
                case LicenseFileVersion.V21:
                    Load21Key(buff);
                    break;
                case LicenseFileVersion.V22:
                    Load22Key(buff);
                    break;
                case LicenseFileVersion.V24:
                    Load24Key(buff);
                    break;
                default:
                    // Not reached with the current enum values, since GetFileVersion already
                    // throws for unknown version texts.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private LicenseFileVersion GetFileVersion(byte[] buff)
        {
            // 0x21 = 33 bytes covers the 29-character header plus the 3-character version.
            var hdr = Encoding.ASCII.GetString(buff, 0, 0x21);
            if (!hdr.Substring(0, AG_HEADER.Length).Equals(AG_HEADER))
                throw new InvalidDataException("Wrong license data");
            hdr = hdr.Substring(AG_HEADER.Length, AG_HEADER_VERSION_LENGTH);

            // 2.2 and 2.3 share one layout, and 2.4 to 2.6 share another.
            switch (hdr)
            {
                case "2.0":
                    return LicenseFileVersion.V20;
                case "2.1":
                    return LicenseFileVersion.V21;
                case "2.2":
                case "2.3":
                    return LicenseFileVersion.V22;
                case "2.4":
                case "2.5":
                case "2.6":
                    return LicenseFileVersion.V24;
                default:
                    throw new InvalidDataException($"Version {hdr} not supportted");
            }
        }

        /// <summary>
        /// Version 2.0 uses four records: creation date, license number, dealer and user. A missing
        /// or mismatching record stops parsing and leaves LicenseHashValid false.
        /// </summary>
        private void Load20Key(byte[] buff)
        {
            var parameter = GetNextParameter(buff, out var isValid);
            if (parameter == null || !isValid)
                return;
            Created = parameter.KeyPrmAsDateTime();
            parameter = GetNextParameter(buff, out isValid);
            if (parameter == null || !isValid)
                return;
            LicenseNumber = parameter.KeyPrmAsInt();
            parameter = GetNextParameter(buff, out isValid);
            if (parameter == null || !isValid)
                return;
            Dealer = parameter.KeyPrmAsString();
            parameter = GetNextParameter(buff, out isValid);
            if (parameter == null || !isValid)
                return;
            User = parameter.KeyPrmAsString();
            // Two further records are consumed unread so that currentOffset reaches the record
            // holding the whole-file hash.
            GetNextParameter(buff, out isValid);
            GetNextParameter(buff, out isValid);
            LicenseHashValid = CheckLicenseHash(LicenseFileVersion.V20, buff);
        }

        /// <summary>
        /// Records are assigned by position: 0 date, 1 number, 2 dealer, 3 user, 4 and 5 ignored, 6
        /// device count. Every later record shorter than 6 bytes is read as a device serial, and
        /// zero serials are dropped. The loop ends at the end of the chain or at the first record
        /// whose hash does not match.
        /// </summary>
        private void Load21Key(byte[] buff)
        {
            var parameter = GetNextParameter(buff, out var isValid);

            var iParam = 0;
            List<int> serials = new List<int>();
            while (parameter != null & isValid)
            {
                switch (iParam)
                {
                    case 0:
                        Created = parameter.KeyPrmAsDateTime();
                        break;
                    case 1:
                        LicenseNumber = parameter.KeyPrmAsInt();
                        break;
                    case 2:
                        Dealer = parameter.KeyPrmAsString();
                        break;
                    case 3:
                        User = parameter.KeyPrmAsString();
                        break;
                    case 4:
                    case 5:
                        break;
                    case 6:
                        Devices = new ServerKeyDevices(parameter.KeyPrmAsInt());
                        break;
                    default:
                        if (parameter.Length < 6)
                        {
                            var serial = parameter.KeyPrmAsInt();
                            if (serial != 0)
                                serials.Add(serial);
                        }

                        break;
                }

                parameter = GetNextParameter(buff, out isValid);
                iParam++;
            }

            // Runs even when the loop stopped on a bad record. Serials are set after the loop,
            // overwriting whatever the device object held.
            LicenseHashValid = CheckLicenseHash(LicenseFileVersion.V21, buff);
            Devices.Serials = serials.ToArray();
        }
        
        /// <summary>
        /// Same layout as 2.1 plus record 7, the expiry date. From record 8 on, records shorter
        /// than 8 bytes are serials.
        /// </summary>
        private void Load22Key(byte[] buff)
        {
            var parameter = GetNextParameter(buff, out var isValid);

            var iParam = 0;
            List<int> serials = new List<int>();
            while (parameter != null & isValid)
            {
                switch (iParam)
                {
                    case 0:
                        Created = parameter.KeyPrmAsDateTime();
                        break;
                    case 1:
                        LicenseNumber = parameter.KeyPrmAsInt();
                        break;
                    case 2:
                        Dealer = parameter.KeyPrmAsString();
                        break;
                    case 3:
                        User = parameter.KeyPrmAsString();
                        break;
                    case 4:
                    case 5:
                        break;
                    case 6:
                        Devices = new ServerKeyDevices(parameter.KeyPrmAsInt());
                        break;
                    case 7:
                        var vu = parameter.KeyPrmAsDateTime();
                        // DateTime.MinValue means no expiry and leaves ValidUntil null.
                        if (vu != DateTime.MinValue)
                            ValidUntil = vu;
                        break;
                    default:
                        if (parameter.Length < 8)
                        {
                            var serial = parameter.KeyPrmAsInt();
                            if (serial != 0)
                                serials.Add(serial);
                        }

                        break;
                }

                parameter = GetNextParameter(buff, out isValid);
                iParam++;
            }

            // Uses the 2.1 hash position, 4 bytes past the start of the final record.
            LicenseHashValid = CheckLicenseHash(LicenseFileVersion.V21, buff);
            Devices.Serials = serials.ToArray();
        }

        /// <summary>
        /// Same as 2.2 except that record 8 is the UID, so serials start at record 9.
        /// </summary>
        private void Load24Key(byte[] buff)
        {
            var parameter = GetNextParameter(buff, out var isValid);

            var iParam = 0;
            List<int> serials = new List<int>();
            while (parameter != null & isValid)
            {
                switch (iParam)
                {
                    case 0:
                        Created = parameter.KeyPrmAsDateTime();
                        break;
                    case 1:
                        LicenseNumber = parameter.KeyPrmAsInt();
                        break;
                    case 2:
                        Dealer = parameter.KeyPrmAsString();
                        break;
                    case 3:
                        User = parameter.KeyPrmAsString();
                        break;
                    case 4:
                    case 5:
                        break;
                    case 6:
                        Devices = new ServerKeyDevices(parameter.KeyPrmAsInt());
                        break;
                    case 7:
                        var vu = parameter.KeyPrmAsDateTime();
                        if (vu != DateTime.MinValue)
                            ValidUntil = vu;
                        break;
                    case 8:
                        UID = parameter.KeyPrmAsString();
                        break;
                    default:
                        if (parameter.Length < 8)
                        {
                            var serial = parameter.KeyPrmAsInt();
                            if (serial != 0)
                                serials.Add(serial);
                        }

                        break;
                }

                parameter = GetNextParameter(buff, out isValid);
                iParam++;
            }
            LicenseHashValid = CheckLicenseHash(LicenseFileVersion.V21, buff);   
            Devices.Serials = serials.ToArray();
        }

        /// <summary>
        /// Reads the 16-byte file hash at currentOffset (2.0) or 4 bytes later (other versions). It
        /// blanks that hash in buff with initHashValue, hashes buff with the same MD5, shuffle, MD5
        /// scheme as ComputeHash, and compares the results. buff stays modified afterwards.
        /// </summary>
        private bool CheckLicenseHash(LicenseFileVersion ver, byte[] buff)
        {
            var verOffset = ver == LicenseFileVersion.V20 ? 0 : 4;

            // Returns false instead of throwing when the hash would run past the end of the
            // buffer.
            if (currentOffset == 0 || (currentOffset + verOffset + 16 > buff.Length))
                return false;

            var extractedHash =
                 buff.Skip(currentOffset + verOffset).Take(16).ToArray();

            Array.Copy(initHashValue, 0, buff, currentOffset + verOffset, 16);

            using (var _ = MD5.Create())
            {
                // Covers every byte except the last, because the count is Length - 1.
                var hash = _.ComputeHash(buff, 0, buff.Length - 1);

                ShuffleBytes(hash);

                var hh = _.ComputeHash(hash);

                return extractedHash.SequenceEqual(hh);
            }
        }

        /// <summary>
        /// Возвращает параметр в виде байтового массива
        /// В случае одинакового хэша, который находится сразу после последнего байта параметра и хэша прочитанного из лицензии isValid будет равен true
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private byte[] GetNextParameter(byte[] buff, out bool isValid)
        {
            isValid = false;
            // Record layout at currentOffset: uint32 length L, L encoded bytes, uint32 next
            // offset, 16-byte hash. Example: at offset 100 with L = 10, the data is bytes 104–113,
            // the next offset 114–117 and the hash 118–133, so a record spans L + 24 bytes.
            var lenght = BitConverter.ToUInt32(buff, currentOffset);
            // int plus uint is evaluated as long, so a huge length fails this check instead of
            // wrapping around.
            if (currentOffset + lenght + 24 > buff.Length)
                throw new InvalidDataException("Corrupted license data");

            var nextOffset = BitConverter.ToUInt32(buff, currentOffset + 4 + (int)lenght);
            // A zero or out-of-range next offset ends the chain. This record is not decoded, null
            // is returned, and currentOffset stays on it, which is where CheckLicenseHash then
            // looks.
            if (nextOffset == 0 || nextOffset > buff.Length - 24)
                return null;

            // The stored hash covers the encoded bytes, not the decoded ones.
            var extractedHash = buff.Skip((int)(currentOffset + lenght + 8)).Take(16).ToArray();
            var computedHash = ComputeHash(buff, currentOffset + 4, (int)lenght);

            // A mismatch is only reported: the value is still decoded and the cursor still
            // advances.
            isValid = extractedHash.SequenceEqual(computedHash);

            var parameter = DecodeParameter(buff, currentOffset + 4, (int)lenght);
            currentOffset = (int)nextOffset;

            return parameter;
        }

        /// <summary>
        /// MD5 of the range, with its byte groups rotated by ShuffleBytes, then MD5 of that 16-byte
        /// result.
        /// </summary>
        private byte[] ComputeHash(byte[] buff, int offset, int length)
        {
            using (var _ = MD5.Create())
            {
                var hash = _.ComputeHash(buff, offset, length);
                ShuffleBytes(hash);

                return _.ComputeHash(hash);
            }
        }

        /// <summary>
        /// Rotates each 4-byte group right by one, so bytes a b c d become d a b c. The length must
        /// be a multiple of 4, as MD5's 16 bytes are.
        /// </summary>
        private void ShuffleBytes(byte[] hashBytes)
        {
            var b = new byte[4];
            for (var i = 0; i < hashBytes.Length; i += 4)
            {
                Array.Copy(hashBytes, i, b, 0, 4);
                hashBytes[i] = b[3];
                hashBytes[i + 1] = b[0];
                hashBytes[i + 2] = b[1];
                hashBytes[i + 3] = b[2];
            }
        }

        /// <summary>
        /// Adds 0x19 to each byte and wraps modulo 255 rather than 256, keeping 255 as is.
        /// Examples: 0x10 gives 0x29, 230 gives 255, 231 gives 1, and 255 gives 25. No input
        /// decodes to 0, and both 0 and 255 decode to 25.
        /// </summary>
        private byte[] DecodeParameter(byte[] buff, int offset, int length)
        {
            var parameter = new byte[length];

            for (var i = 0; i < length; i++)
            {
                var t = buff[offset + i] + 0x19;
                parameter[i] = t == 0xFF ? (byte)t : (byte)(t % 0xFF);
            }

            return parameter;
        }

        #endregion Private
    }
}
