using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Структура необходимая ЛПУ
    /// </summary>
    public class LibKeyLPU
    {
        /// <summary>
        /// Пароль требуемый для создания "Снимка" БД
        /// </summary>
        public string PasswordSnapShot { get; set;  }
        /// <summary>
        /// Коллекция id библиотек которые требуеется сохранить "Снимком"
        /// </summary>
        public HashSet<ushort> SnapShotLibs { get; set; } = new HashSet<ushort>();
        /// <summary>
        /// Колекция id библиотек за котрыми необходимо установить "Наблюдение"
        /// </summary>
        public HashSet<ushort> WatchLibs { get; set; } = new HashSet<ushort>();
        /// <summary>
        /// Коллекция ключей <id бд значения идентификаторов>, <ключ доступа>
        /// </summary>
        public Dictionary<uint, string> Keys { get; set; } = new Dictionary<uint, string>();
    }
}
