namespace TKCommon
{
    /// <summary>
    /// Реализация на месте шифра ГОСТ 28147-89 в режиме гаммирования.
    /// </summary>
    internal sealed class GOSTAlgorithm
    {
        /// <summary>
        /// Размер таблиц подстановки.
        /// </summary>
        private const int length = 256;

        /// <summary>
        /// Константы для генерации ключей.
        /// </summary>
        private const uint C1 = 0x01010104, C2 = 0x01010101;

        /// <summary>
        /// Таблицы подстановки.
        /// </summary>
        private readonly byte[]
            k8 = new byte[16]
            {
                14, 4, 13, 1, 2, 15, 11, 8, 3, 10, 6, 12, 5, 9, 0, 7
            },
            k7 = new byte[16]
            {
                15, 1, 8, 14, 6, 11, 3, 4, 9, 7, 2, 13, 12, 0, 5, 10
            },
            k6 = new byte[16]
            {
                10, 0, 9, 14, 6, 3, 15, 5, 1, 13, 12, 7, 11, 4, 2, 8
            },
            k5 = new byte[16]
            {
                7, 13, 14, 3, 0, 6, 9, 10, 1, 2, 8, 5, 11, 12, 4, 15
            },
            k4 = new byte[16]
            {
                2, 12, 4, 1, 7, 10, 11, 6, 8, 5, 3, 15, 13, 0, 14, 9
            },
            k3 = new byte[16]
            {
                12, 1, 10, 15, 9, 2, 6, 8, 0, 13, 3, 4, 14, 7, 5, 11
            },
            k2 = new byte[16]
            {
                4, 11, 2, 14, 15, 0, 8, 13, 3, 12, 9, 7, 5, 10, 6, 1
            },
            k1 = new byte[16]
            {
                13, 2, 8, 4, 6, 15, 11, 1, 10, 9, 3, 14, 5, 0, 12, 7
            },
            k87 = new byte[length], k65 = new byte[length],
            k43 = new byte[length], k21 = new byte[length];
        
        /// <summary>
        /// Ключ ГОСТа.
        /// </summary>
        private readonly uint[] _key;
        
        /// <summary>
        /// Гамма ГОСТа.
        /// </summary>
        private readonly uint[] _iv;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="iv">Гамма ГОСТа.</param>
        /// <param name="key">Ключ ГОСТа.</param>
        internal GOSTAlgorithm(uint[] iv, uint[] key)
        {
            // Both arrays are kept by reference. key needs 8 words and iv needs 2.
            this._iv = iv;
            this._key = key;

            // Генерация таблиц подстановки
            for (int i = 0; i < length; i++)
            {
                // Merges two 4-bit tables into one byte table: the high nibble goes through k8 and
                // the low nibble through k7. Example: i = 0x12 gives (4 << 4) | 8 = 0x48.
                k87[i] = (byte)((k8[i >> 4] << 4) | k7[i & 15]);
                k65[i] = (byte)((k6[i >> 4] << 4) | k5[i & 15]);
                k43[i] = (byte)((k4[i >> 4] << 4) | k3[i & 15]);
                k21[i] = (byte)((k2[i >> 4] << 4) | k1[i & 15]);
            }
        }

        /// <summary>
        /// Шифрование/расшифровка буфера в режиме гаммирования.
        /// </summary>
        /// <param name="InArray">Входной массив.</param>
        /// <param name="startIndexIn">Смещение, с которого
        /// начинаются шифруемые данные во входном массиве.</param>
        /// <param name="OutArray">Выходной массив.</param>
        /// <param name="startIndexOut">Смещение, с которого
        /// начинаются зашифрованные данные в выходном массиве.</param>
        /// <param name="len">Длина шифруемых данных в байтах.</param>
        internal void gostofb(
            byte[] InArray,
            int startIndexIn,
            byte[] OutArray,
            int startIndexOut,
            int len)
        {
            // Шифрование гаммы
            gostcrypt(_iv, temp);

            // Only whole 8-byte blocks are processed. Example: len 20 handles 16 bytes and leaves
            // the last 4 of OutArray untouched. temp is re-derived from _iv on every call, so each
            // call restarts the gamma.
            len /= 8;

            while (len-- != 0 )
            {
                // Addition modulo 2^32 − 1: a wrap adds the lost carry back as +1.
                temp[0] += C2;
                if (temp[0] < C2)
                    ++temp[0];

                temp[1] += C1;
                if (temp[1] < C1)
                    ++temp[1];

                // Шифрование гаммы HashBlock
                gostcrypt(temp, gamma);

                // Гаммирование
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ gamma[0]);
                // Each gamma word is applied lowest byte first.
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[0] >> 8));
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[0] >> 16));
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[0] >> 24));
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ gamma[1]);
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[1] >> 8));
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[1] >> 16));
                OutArray[startIndexOut++] = (byte)(InArray[startIndexIn++] ^ (gamma[1] >> 24));
            }
        }

        /// <summary>
        /// Массивы для хранения половин гаммы HashBlock.
        /// </summary>
        private readonly uint[] temp = new uint[2];
        /// <summary>
        /// Shared per instance, so concurrent calls on one instance corrupt each other's gamma.
        /// </summary>
        private readonly uint[] gamma = new uint[2];

        /// <summary>
        /// Шифрование 64-битного целочисленного массива.
        /// </summary>
        /// <param name="In">Входной массив.</param>
        /// <param name="Out">Выходной массив.</param>
        private void gostcrypt(uint[] In, uint[] Out)
        {
            uint n1 = In[0];
            uint n2 = In[1];

            // Прямой порядок ключей, три прохода
            for (int pass = 0; pass < 3; pass++)
            {
                // Three forward passes over 8 subkeys give 24 rounds, and the reversed pass adds 8
                // more for 32.
                for (int k = 0; k < 8; k += 2)
                {
                    n2 ^= f(n1 + _key[k]);
                    n1 ^= f(n2 + _key[k + 1]);
                }
            }

            // Обратный порядок ключей
            for (int k = 7; k > 0; k -= 2)
            {
                n2 ^= f(n1 + _key[k]);
                n1 ^= f(n2 + _key[k - 1]);
            }

            // Halves are swapped on output.
            Out[0] = n2;
            Out[1] = n1;
        }

        /// <summary>
        /// Функция подстановки.
        /// </summary>
        /// <param name="x">Входное значение.</param>
        /// <returns>Выходное значение.</returns>
        private uint f (uint x)
        {
            // Unbind 32bit word into 8bit bytes
            // and inplace substitution
            x = (uint)(
                (k87[(int)((x >> 24) & 0xFF)] << 24) |
                (k65[(int)((x >> 16) & 0xFF)] << 16) |
                (k43[(int)((x >> 8) & 0xFF)] << 8) |
                k21[(int)(x & 0xFF)]);

            // Rotate left 11 bits
            return ((x << 11) | (x >> (32 - 11)));
        }
    }
}
