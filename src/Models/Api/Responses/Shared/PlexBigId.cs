using System;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Same layout as Plex, except Id, IdA and IdB are uint. ParentId stays ulong?. NodeType is
    /// computed from IdA and IdB being zero.
    /// </summary>
    public class PlexBigId
    {
        /// <summary>
        /// Возвращает "Id" узла.
        /// </summary>
        public uint Id { get; set; }
        /// <summary>
        /// Возвращает "Тип":
        /// <list type="number">
        /// <item>
        /// <description>"1" - Occurrence</description>
        /// </item>
        /// <item>
        /// <description>"2" - Trivia</description>
        /// </item>
        /// <item>
        /// <description>"4" - Taxonomy</description>
        /// </item>
        /// </list>
        /// </summary>
        public short Type { get; set; }
        /// <summary>
        /// Возвращает "Тип узла":
        /// <list type="number">
        /// <item>
        /// <description>"0" - Link ("IdA" и "IdB" не пустые)</description>
        /// </item>
        /// <item>
        /// <description>"1" - Plex ("IdA" и "IdB" пустые)</description>
        /// </item>
        /// </list>
        /// </summary>
        public short NodeType { get { return (IdA != 0 || IdB != 0) ? (short)0 : (short)1; }  }
        /// <summary>
        /// Возвращает "Глубину" узла.
        /// </summary>
        public short Deep { get; set; }
        /// <summary>
        /// Возвращает "ID" родительского узла.
        /// </summary>
        public ulong? ParentId { get; set; }
        /// <summary>
        /// Возвращает "Id" уровня текущего узла.
        /// </summary>
        public ushort Level { get; set; }
        /// <summary>
        /// Возвращает "Маршрут":
        /// <list type="number">
        /// <item>
        /// <description>"-1" - Вверх.</description>
        /// </item>
        /// <item>
        /// <description>"0" - Центр.</description>
        /// </item>
        /// <item>
        /// <description>"1" - Вниз.</description>
        /// </item>
        /// <item>
        /// <description>"2" - Справа (Вверх).</description>
        /// </item>
        /// <item>
        /// <description>"3" - Справа (Вниз)..</description>
        /// </item>
        /// </list>
        /// </summary>
        public short Route { get; set; }
        /// <summary>
        /// Возвращает "Id" уз
        /// ла "A".
        /// </summary>
        public uint IdA { get; set; }
        /// <summary>
        /// Возвращает "Id" уровня узла "A".
        /// </summary>
        public ushort LevelA { get; set; }
        /// <summary>
        /// Возвращает "Id" узла "B".
        /// </summary>
        public uint IdB { get; set; }
        /// <summary>
        /// Возвращает "Id" уровня узла "B".
        /// </summary>
        public ushort LevelB { get; set; }
        /// <summary>
        /// Возвращает значение "Взаимосвязи" "A".
        /// </summary>
        public double? ValueA { get; set; }
        /// <summary>
        /// Возвращает значение "Взаимосвязи" "B".
        /// </summary>
        public double? ValueB { get; set; }
        /// <summary>
        /// Возвращает значение "Взаимосвязи" "C".
        /// </summary>
        public double? ValueC { get; set; }
        /// <summary>
        /// Возвращает значение "Взаимосвязи" "D".
        /// </summary>
        public double? ValueD { get; set; }
        /// <summary>
        /// Возвращает значение "Сортировки".
        /// </summary>
        public uint? Sort { get; set; }

    }
}
