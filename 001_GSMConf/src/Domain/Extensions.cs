using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GSMConf.Domain
{
    public static class Extensions
    {
        /// <summary>
        /// Stands for the decoder of the program's hidden strings. It decodes nothing: the text
        /// comes back unchanged. A hidden server address is taken from the settings instead (see
        /// LicenseClientConfig).
        /// </summary>
        public static string Decrypt(string text, int key)
        {
            return text;
        }

        /// <summary>
        /// The fields of a device reply ("1,2,id,..."): the part after '=' when the reply repeats
        /// the command, without the closing ';', split at ','. Null for an empty reply.
        /// </summary>
        public static string[] ParseReplayCommand(this string reply)
        {
            if (string.IsNullOrWhiteSpace(reply))
            {
                return null;
            }
            string value = reply.Trim().TrimEnd(';');
            int equals = value.IndexOf('=');
            if (equals >= 0)
            {
                value = value.Substring(equals + 1);
            }
            return value.Split(',');
        }

        /// <summary>The whole number in the text; 0 when there is none.</summary>
        public static int Parse(this string value)
        {
            return int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out int result) ? result : 0;
        }

        /// <summary>
        /// The text as a value of type T, read in the current culture, or with '.' as the decimal
        /// mark when that fails.
        /// </summary>
        public static T Parse<T>(this string value)
        {
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return (T)Convert.ChangeType(value.Replace(',', '.'), typeof(T), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The low bitCount bits as '0'/'1' text, highest bit first: 5 with 8 bits gives
        /// "00000101".
        /// </summary>
        public static string ToBinaryString(this long value, int bitCount)
        {
            string bits = Convert.ToString(value, 2);
            if (bits.Length > bitCount)
            {
                return bits.Substring(bits.Length - bitCount);
            }
            return bits.PadLeft(bitCount, '0');
        }

        /// <summary>
        /// Bits of an 8-byte CAN message as '0'/'1', counted from 1 at the first (highest) bit of
        /// the message as written: startBit 9 with 4 bits are the high half of the second byte.
        /// </summary>
        public static IEnumerable<char> GetBitFromMessage(this long message, int startBit, int bitCount)
        {
            string bits = message.ToBinaryString(64);
            int start = Math.Max(startBit, 1) - 1;
            if (start >= bits.Length || bitCount <= 0)
            {
                return Enumerable.Empty<char>();
            }
            return bits.Substring(start, Math.Min(bitCount, bits.Length - start));
        }

        /// <summary>The number held in those bits (see GetBitFromMessage).</summary>
        public static long GetValueFromMessage(this long message, int startBit, int bitCount)
        {
            string bits = new string(message.GetBitFromMessage(startBit, bitCount).ToArray());
            return bits.Length == 0 ? 0 : Convert.ToInt64(bits, 2);
        }

        /// <summary>The 8 bytes of the message in the opposite order.</summary>
        public static long ToBigIndian(this long message)
        {
            byte[] bytes = BitConverter.GetBytes(message);
            Array.Reverse(bytes);
            return BitConverter.ToInt64(bytes, 0);
        }

        /// <summary>Adds the entry unless the key is there already.</summary>
        public static bool TryAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (dictionary.ContainsKey(key))
            {
                return false;
            }
            dictionary.Add(key, value);
            return true;
        }

        /// <summary>The items without the last count of them.</summary>
        public static IEnumerable<T> SkipLast<T>(this IEnumerable<T> source, int count)
        {
            var items = source.ToList();
            return items.Take(Math.Max(items.Count - count, 0));
        }
    }
}
