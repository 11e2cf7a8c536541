/*
 * Parses a version 5.0 license key. The key starts with a text header naming the key kind and
 * version, followed by a CMS signed message whose signing certificate must appear in a fixed
 * allow-list. The signed content holds a small header and key material, then an AES-256-CBC
 * ciphertext whose key is the SHA-256 of that key material; the decrypted payload is a zip
 * archive. The constructor runs LoadLicense, which calls GetKeyVersion, CheckFileSignature and
 * parseBasePart in that order and then reads the device-list and key entries from the archive into
 * the read-only properties. Format or check failures throw instead of returning a partly loaded
 * key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using Ionic.Zip;

namespace ServerKey
{
    /// <summary>
    /// Allow-list entry: a certificate in the signed message is accepted when its issuer contains
    /// Issuer, its subject contains Subject, and its thumbprint equals Thumbprint exactly.
    /// </summary>
    internal class AllowedCertificate
    {
        public AllowedCertificate(string issuer, string subject, string thumbprint)
        {
            Issuer = issuer;
            Subject = subject;
            Thumbprint = thumbprint;
        }

        public string Issuer { get; }
        public string Subject { get; }
        public string Thumbprint { get; }
    }

    public class JalvoNorServerKey
    {
        #region Properties

        /// <summary>
        /// Uses the same format that parseBasePart uses to parse Creation Date, so the text
        /// round-trips; a key without a creation date shows DateTime.MinValue.
        /// </summary>
        public string CreatedDate => Created.ToString(DT_FORMAT);

        public DateTime Created { get; private set; }

        /// <summary>
        /// Stays null when the key has no Valid Date or holds the NULL_DATE placeholder.
        /// </summary>
        public DateTime? ValidUntil { get; private set; }

        public DateTime InternalWorkDate { get; private set; }

        public int LicenseNumber { get; private set; }

        public string LawNumber { get; private set; }

        public string[] WebHosts { get; private set; }

        public int LicensedCopies { get; private set; }

        public LicenseType LicenseType { get; private set; }

        public LicenseActivityKind ActivityKind { get; private set; }

        public string FileName { get; private set; }

        public string UID { get; private set; }

        public string User { get; private set; }

        public ServerKeyDevices Devices { get; private set; }

        public ServerKeyMails Mails { get; private set; }

        public int ServerID { get; private set; }

        public int DealerID { get; private set; }

        public string Dealer { get; private set; }

        public string City { get; private set; }

        public string Address { get; private set; }

        public string INN { get; private set; }

        public string Contacts { get; private set; }

        public ServerKeyCheckParams Params { get; private set; }

        public ServerKeyModules Modules { get; private set; }

        public ServerKeyReceivers Receivers { get; set; }

        public byte[] CryptoKey { get; private set; }

        public byte[] Content { get; private set; }

        public ServerKeyRedirectLimits RedirectLimits { get; private set; }

        #endregion Properties

        #region Private members

        /// <summary>
        /// Number of version characters that follow each header text, as in 5.0.
        /// </summary>
        private const int ID_LENGTH = 3;
        /// <summary>
        /// Placeholder for "no date"; fields with this value are skipped and keep their defaults.
        /// </summary>
        private const string NULL_DATE = "00-00-0000";
        private const string DT_FORMAT = "dd-MM-yyyy HH:mm UTC";
        private const string DT_SHORT_FORMAT = "dd-MM-yyyy";

        /// <summary>
        /// The three key kinds GetKeyVersion recognises; each is followed directly by the
        /// ID_LENGTH-character version.
        /// </summary>
        private const string TK_CONV_HEADER = "JalvoNor Converter License Key V";
        private const string TK_SRV_HEADER = "JalvoNor Server License Key V";
        private const string TK_ATOM_HEADER = "JalvoNor Conf License Key V";

        /// <summary>
        /// Checked by CheckFileSignature; one matching certificate anywhere in the signed message
        /// is enough.
        /// </summary>
        private List<AllowedCertificate> AllowedCertificates = new List<AllowedCertificate>
        {
            new AllowedCertificate("license-vendor-ROOT-CA", "my.license-vendor.example", "1EFE93C87C6E751FC4C24D788F43C743AD49677C"),
            new AllowedCertificate("Symantec Class 3 EV SSL CA - G3", "my.license-vendor.example", "2650F5C35524338BCD522CB7AD67A38DF3D39CEB"),
            new AllowedCertificate("GlobalSign Extended Validation CA - SHA256 - G2", "my.license-vendor.example", "24A6283CF3AABBE0D81CD4CEA1575338D753AFB3"),
            new AllowedCertificate("GlobalSign Organization Validation CA - SHA256 - G2", "my.license-vendor.example", "2DE767DBF5269D696631E6CD6C48621767266367")
        };

        /// <summary>
        /// Type codes in the block headers: the outer signed content must be Description, and the
        /// decrypted inner block must be ZipFile.
        /// </summary>
        private enum LicenseBlockType
        {
            Description = 0,
            ZipFile = 1
        }

        #endregion

        #region Constructors

        public JalvoNorServerKey(byte[] buff, string fileName = null)
        {
            LoadLicense(buff, fileName);
        }

        #endregion Constructors

        #region Private

        private void LoadLicense(byte[] buff, string fileName = null)
        {
            FileName = fileName;
            // offset is the header length plus the version length, so the signed message starts
            // right after the version text.
            var version = GetKeyVersion(buff, out var offset);
            // Only 5.0 keys have the signed, encrypted layout, so other versions are rejected
            // before any cryptography runs.
            if (version != "5.0")
                throw new InvalidDataException($"Version {version} not supported");
            var jar = CheckFileSignature(buff.Skip(offset).ToArray());
            using (var zip = ZipFile.Read(new MemoryStream(jar)))
            {
                // BasePart is the only mandatory entry; it holds the encoded key fields.
                var basePart = zip.IfExist("BasePart", a => a);

                if (basePart == null)
                    throw new InvalidDataException("Can't read base part");

                // Must come before the device lines below, because parseBasePart creates Devices
                // and those lines then replace its lists.
                parseBasePart(basePart);

                // A missing device entry yields an empty array rather than null.
                Devices.Serials = (zip.IfExist("HardwareDevices", a => a.GetIntArray()) ?? new int[0]).ToArray();
                Devices.Wifi = (zip.IfExist("WiFiOnlyDevices", a => a.GetIntArray()) ?? new int[0]).ToArray();
                Devices.Redirect = (zip.IfExist("RedirectDevices", a => a.GetIntArray()) ?? new int[0]).ToArray();
                Devices.Converter = (zip.IfExist("ConverterDevices", a => a.GetIntArray()) ?? new int[0]).ToArray();

                CryptoKey = (zip.IfExist("TahoStorageData", a => a) ?? new byte[0]).ToArray();

                // Content keeps the whole original buffer, header included, not the decrypted
                // archive.
                Content = buff;
            }
        }

        /// <summary>
        /// Compares the start of the buffer with each header text in turn and returns the three
        /// characters after the one that matches. KeyHeaderLength is set to header length plus
        /// version length. A buffer shorter than a header makes GetString throw
        /// ArgumentOutOfRangeException instead of reaching the Corrupted license error.
        /// </summary>
        private string GetKeyVersion(byte[] buff, out int KeyHeaderLength)
        {
            KeyHeaderLength = 0;

            if (TK_CONV_HEADER == Encoding.Default.GetString(buff, 0, TK_CONV_HEADER.Length))
            {
                KeyHeaderLength = TK_CONV_HEADER.Length + ID_LENGTH;
                return Encoding.Default.GetString(buff, TK_CONV_HEADER.Length, ID_LENGTH);
            }

            if (TK_SRV_HEADER == Encoding.Default.GetString(buff, 0, TK_SRV_HEADER.Length))
            {
                KeyHeaderLength = TK_SRV_HEADER.Length + ID_LENGTH;
                return Encoding.Default.GetString(buff, TK_SRV_HEADER.Length, ID_LENGTH);
            }

            if (TK_ATOM_HEADER == Encoding.Default.GetString(buff, 0, TK_ATOM_HEADER.Length))
            {
                KeyHeaderLength = TK_ATOM_HEADER.Length + ID_LENGTH;
                return Encoding.Default.GetString(buff, TK_ATOM_HEADER.Length, ID_LENGTH);
            }

            throw new InvalidDataException("Corrupted license");
        }

        /// <summary>
        /// Fills the scalar properties and builds the device, mail, check-parameter and
        /// redirect-limit objects from the decoded base part. Enum fields are cast from raw
        /// integers, so an unknown code becomes an unnamed enum value rather than an error.
        /// </summary>
        private void parseBasePart(byte[] binaryBasePart)
        {
            var del = Extenders.Decode(binaryBasePart);
            LicenseNumber = Extenders.GetIntValue(del, "License ID", 0);
            LicenseType = (LicenseType)Extenders.GetIntValue(del, "License Type", 0);
            LicensedCopies = Extenders.GetIntValue(del, "LicensedCopiesCount", 0);
            LawNumber = Extenders.GetStringValue(del, "LawLicenseNumber");
            WebHosts = Extenders.GetWebHosts(del);
            UID = Extenders.GetStringValue(del, "UID");
            DealerID = Extenders.GetIntValue(del, "Diler ID", 0);
            ServerID = Extenders.GetIntValue(del, "Server ID", 0);
            Dealer = Extenders.GetStringValue(del, "Dealer");
            User = Extenders.GetStringValue(del, "User");
            City = Extenders.GetStringValue(del, "City");
            Address = Extenders.GetStringValue(del, "Address");
            INN = Extenders.GetStringValue(del, "INN");
            Contacts = Extenders.GetStringValue(del, "Contacts");
            ActivityKind = (LicenseActivityKind)Extenders.GetIntValue(del, "KindOfActivity", 0);
            Modules = Extenders.GetAllowedModules(del);
            Receivers = Extenders.GetAllowedReceivers(del);
            Devices = new ServerKeyDevices(del);
            Mails = new ServerKeyMails(del);
            Params = new ServerKeyCheckParams(del);
            RedirectLimits = new ServerKeyRedirectLimits(del);
            var val = Extenders.GetStringValue(del, "Creation Date");
            // Dates are parsed as UTC and returned with Kind Utc. A value that does not match the
            // format throws FormatException and aborts the load. Creation Date carries a time; the
            // other two dates carry only day-month-year.
            if (val != null && val != NULL_DATE)
                Created = DateTime.ParseExact(val, DT_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUniversalTime();
            val = Extenders.GetStringValue(del, "Valid Date");
            if (val != null && val != NULL_DATE)
                ValidUntil = DateTime.ParseExact(val, DT_SHORT_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUniversalTime();
            val = Extenders.GetStringValue(del, "IntLicenseDate");
            if (val != null && val != NULL_DATE)
                InternalWorkDate = DateTime.ParseExact(val, DT_SHORT_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUniversalTime();
        }


        /// <summary>
        /// Возвращает байтовую блоку jar-файла лицензии проверенного на подлинность
        /// </summary>
        /// <param name="fileBody">Необработанная цепочка байт прочитанное из файла лицензии (весь)</param>
        /// <returns></returns>
        private byte[] CheckFileSignature(byte[] fileBody)
        {
            var cms = new SignedCms();
            cms.Decode(fileBody);
            // Passing true verifies the signatures only, without building certificate chains, so
            // trust comes from the allow-list check that follows.
            cms.CheckSignature(true);

            var found = false;
            foreach (var cert in cms.Certificates)
            {
                if (AllowedCertificates.Any(c => cert.Issuer.Contains(c.Issuer) && cert.Subject.Contains(c.Subject) && c.Thumbprint == cert.Thumbprint))
                {
                    found = true;
                    break;
                }
            }
            if (!found)
                throw new InvalidDataException("Файл лицензии поврежден");

            // Content layout: int32 total size, int32 cryptIndex, int32 block type, further key
            // material up to byte cryptIndex+3, then ciphertext to the end.
            var baseBody = cms.ContentInfo.Content;
            var basePartSize = BitConverter.ToInt32(baseBody, 0);
            var cryptIndex = BitConverter.ToInt32(baseBody, 4);
            var blockType = (LicenseBlockType) BitConverter.ToInt32(baseBody, 8);
            // The declared size must equal the actual content length.
            if (basePartSize != baseBody.Length || blockType != LicenseBlockType.Description)
                throw new InvalidDataException("Неверный размер лицензии");

            // Example: with cryptIndex 100, the AES-256 key is the SHA-256 of bytes 4 to 103, and
            // decryption starts at byte 104.
            using (var _ = SHA256.Create())
            using (var _2 = new RijndaelManaged
            {
                KeySize = 256,
                BlockSize = 128,
                Padding = PaddingMode.PKCS7,
                Key = _.ComputeHash(baseBody, 4, cryptIndex),
                IV = new byte[16],
                Mode = CipherMode.CBC
            })
            {
                Array.Clear(_2.IV, 0, _2.IV.Length);

                using (var sourceStream = new MemoryStream(baseBody, cryptIndex + 4, baseBody.Length - 4 - cryptIndex))
                using (var cryptoStream = new CryptoStream(sourceStream, _2.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    var decryptedData = new byte[basePartSize];
                    // dataLength is the byte count that Read reports, and it must match the size
                    // stored in the decrypted header.
                    var dataLength = cryptoStream.Read(decryptedData, 0, decryptedData.Length);

                    // Decrypted layout: int32 size equal to the bytes read, int32 block type
                    // ZipFile, then the zip archive.
                    var contentSize = BitConverter.ToInt32(decryptedData, 0);
                    var contentBlockType = (LicenseBlockType) BitConverter.ToInt32(decryptedData, 4);
                    if (contentSize != dataLength || contentBlockType != LicenseBlockType.ZipFile)
                        throw new InvalidDataException("Файл лицензии поврежден");

                    // Strips the 8-byte inner header and returns only the archive bytes.
                    return decryptedData.Skip(8).Take(dataLength - 8).ToArray();
                }
            }
        }

        #endregion Private
    }
}
