namespace EvviVel.Common
{
    /// <summary>
    /// Преобразователи данных для совместимости со старыми версиями кодов.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Получает длинный ключ.
        /// </summary>
        /// <param name="lib">Идентификатор библиотеки.</param>
        /// <param name="id">Идентификатор концепта.</param>
        /// <returns>Длинный ключ.</returns>
        public static ulong GetLongID(ushort lib, uint id) => id * Consts.LongID_Dif + lib;

        /// <summary>
        /// Получает библиотеку.
        /// </summary>
        /// <param name="id">Длинный ключ концепта.</param>
        /// <returns>Идентификатор библиотеки.</returns>
        public static ushort GetLib(ulong id) => (ushort)(id % Consts.LongID_Dif);

        /// <summary>
        /// Получает идентификатор концепта.
        /// </summary>
        /// <param name="id">Длинный ключ концепта.</param>
        /// <returns>Идентификатор концепта.</returns>
        public static uint GetID(ulong id) => (uint)(id / Consts.LongID_Dif);

        /// <summary>
        /// Получает пару: библиотека и идентификатор концепта.
        /// </summary>
        /// <param name="ulongID">Длинный ключ концепта.</param>
        /// <param name="lib">Идентификатор библиотеки.</param>
        /// <param name="id">Идентификатор концепта.</param>
        public static void GetPairID(ulong ulongID, out ushort lib, out uint id)
        {
            // Lib is the remainder modulo 10000 and id is the quotient, so 1234567 gives lib 4567
            // and id 123.
            lib = GetLib(ulongID);
            // Round-trips with GetLongID only when lib is below 10000; a larger lib overlaps into
            // the id part, and a quotient above uint.MaxValue is truncated by the cast.
            id = GetID(ulongID);
        }
    }
}
