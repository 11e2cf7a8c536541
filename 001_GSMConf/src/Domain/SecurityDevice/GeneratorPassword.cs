/*
 * Builds an 8-character random password from a fixed alphabet, drawing each character with a
 * cryptographic random number generator.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GSMConf.Domain.SecurityDevice
{
    public class GeneratorPassword
    {
        const string VALID_SYMBOLS = "QWERTYUPASDFGHJKLZXCVBNMqwertyuiopasdfghjkzxcvbnm23456789";
        const int VALID_LEN_OF_PASSWORD = 8;

        public string GeneratePassword()
        {
            string new_pass = "";

            char[] valid_chars = VALID_SYMBOLS.ToCharArray();

            using (var rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < VALID_LEN_OF_PASSWORD; i++)
                {
                    // Four fresh random bytes per character form an unsigned 32-bit value, taken
                    // modulo the alphabet length to give an index.
                    rng.GetBytes(buffer);
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    new_pass += valid_chars[value % (uint)valid_chars.Length].ToString();
                }
            }

            return new_pass;
        }
    }
}
