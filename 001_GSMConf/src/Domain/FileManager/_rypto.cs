/*
 * Wraps two separate jobs: generic JSON saving and loading of a config object to a file, and AES
 * string encryption with PKCS7 padding that turns text into Base64 ciphertext and back. The AES
 * key and IV are rebuilt on every call by passing the stored strings and number through
 * Extensions.Decrypt and reading the result as Base64. Encrypt and Decrypt stay symmetric only
 * while both use the same fields in the same roles.
 */
using System;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;
using GSMConf.Domain.Device;

namespace GSMConf.Domain.FileManager
{
    internal class Сrypto
    {
        //не подлежит публикации и над быть скрыто компилятором обфускации
        static private string key = "<ENCRYPTED_AES_IV_PLACEHOLDER>";
        static private string iV  = "<ENCRYPTED_AES_KEY_PLACEHOLDER>";

        static private int number = 384607;

        static public void SaveFile<T>(string fileName, T config) where T : class
        {
            var cfgSerialize = JsonConvert.SerializeObject(config);

            // Creates the parent folder first so the write does not fail on a first save; existing
            // folders are left as they are.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, cfgSerialize);
        }
        static public T LoadFile<T>(string fileName) where T : class
        {
            // A missing file is reported as FileNotFoundException rather than by returning null.
            if (!File.Exists(fileName))
                throw new FileNotFoundException();

            var cfgEncode = File.ReadAllText(fileName);

            return JsonConvert.DeserializeObject<T>(cfgEncode);
        }

        public static string Decrypt(string src)
        {
            using Aes acsp = Aes.Create();

            var nn = acsp.Key = Convert.FromBase64String(Extensions.Decrypt(iV, number));
            var cc = acsp.IV = Convert.FromBase64String(Extensions.Decrypt(key, number));
            var mw = acsp.Padding = PaddingMode.PKCS7;

            using MemoryStream ms = new(Convert.FromBase64String(src));
            using CryptoStream cs = new(ms, acsp.CreateDecryptor(), CryptoStreamMode.Read);
            using StreamReader sr = new(cs);
            // Input that is not valid Base64 fails before decryption, and a wrong key or broken
            // padding throws while the stream is read here.
            return sr.ReadToEnd();
        }

        public static string Encrypt(string src)
        {
            string encryptedString;
            using Aes acsp = Aes.Create();
            var nn = acsp.Key = Convert.FromBase64String(Extensions.Decrypt(iV, number));
            var cc = acsp.IV = Convert.FromBase64String(Extensions.Decrypt(key, number));
            var mw = acsp.Padding = PaddingMode.PKCS7;

            var originalBytes = EncodingDevice.UTF8.GetBytes(src);

            using var encryptor = new MemoryStream();
            using (var stream = new CryptoStream(encryptor, acsp.CreateEncryptor(), CryptoStreamMode.Write))
            {
                stream.Write(originalBytes, 0, originalBytes.Length);
                // Writes the final padded block before the buffer is read; without it ToArray
                // would lack the last block.
                stream.FlushFinalBlock();
                encryptedString = Convert.ToBase64String(encryptor.ToArray());
            }

            return encryptedString;
        }
    }
}
