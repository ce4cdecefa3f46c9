using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Автоматист для различных классификационных схем поиска/парсинга
    /// </summary>
    public sealed class FilterClassification
    {
        #region Поля
        /// <summary>
        /// Идентификатор 
        /// </summary>
        public ILibId GardeliaId {  get; set; }  
        
        /// <summary>
        /// Уровень ГМККЛ.
        /// </summary>
        public ushort? Level { get; set; } 
        
        /// <summary>
        /// Класс посредника.
        /// </summary>
        public short? Route { get; set; }  
        #endregion Поля
    }
}
