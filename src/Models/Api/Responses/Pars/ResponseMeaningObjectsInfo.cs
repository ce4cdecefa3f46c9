using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Pars
{
    /// <summary>
    /// Ответ состоящий из индексов и сериализованных до нужного типа объектов
    /// Этот метод позволяет делать UMQL которые работеют на объетках прямо из объекта
    /// тем самым значительно сокращаются ненужные запросы в АПИ и загрузка уже имеющихся данных
    /// Делаюсь объекты до нужного типа
    /// </summary>
    public class ResponseMeaningObjectsInfo : IResponseBase<List<TextParseInfo>>
    {
        /// <summary>
        /// Starts as an empty list rather than null, so a caller can append parse results or
        /// iterate the result without a null check.
        /// </summary>
        public List<TextParseInfo> Result { get; set; } = new List<TextParseInfo>();
        public Alert Alert { get; set; }
        /// <summary>
        /// Extra alerts beside the single Alert, for reporting more than one message in a single
        /// response.
        /// </summary>
        public List<Alert> Alerts { get; set; }
    }
}
