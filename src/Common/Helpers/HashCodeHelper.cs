using System.Security.Cryptography;
using System.Text;

namespace EvviVel.Common.Helpers
{
    public static class HashCodeHelper
    {
        /// <summary>
        /// Объединение хэш-кодов для 2-х параметров
        /// </summary>
        /// <param name="x">Хэш-код 1-го параметра</param>
        /// <param name="y">Хэш-код 2-го параметра</param>
        /// <returns>Объединённый хэш-код</returns>
        public static int Combine(int x, int y) =>
            unchecked((y << 1) ^ x);

        /// <summary>
        /// Объединение хэш-кодов для нескольких параметров
        /// </summary>
        /// <param name="args">Массив хэш-кодов параметров</param>
        /// <returns>Объединённый хэш-код</returns>
        public static int Combine(params int[] args)
        {
            unchecked
            {
                // The fold starts at zero, so an empty array yields 0 and a single element yields
                // itself unchanged.
                ulong val = 0;
                for (int i = 0; i < args.Length; i++)
                    val ^= (ulong)args[i] << i;
                // Only the low 32 bits survive, so bits shifted past bit 31 are discarded.
                return (int)val;
            }
        }

        /// <summary>
        /// Кэширование запроса в MD5-хэш
        /// </summary>
        /// <param name="src">Строка для кодирования</param>
        /// <returns>Кэш-код запроса</returns>
        public static string GetMD5(string src)
        {
            using (MD5 md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                byte[] hashBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(src));
                // Two uppercase hex digits per byte give a fixed 32-character key for the 16-byte
                // hash, so the same input always maps to the same cache key.
                foreach (byte b in hashBytes)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
