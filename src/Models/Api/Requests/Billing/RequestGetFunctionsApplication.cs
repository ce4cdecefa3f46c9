using EvviVel.Attributes;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Arguments;

namespace EvviVel.Models.Api.Requests.Billing
{
    /// <summary>
    /// Класс запроса на получения списка доступного функционала.
    /// </summary>
    [ValidKey(Name = nameof(Arguments) + "." + nameof(Arguments.Key), NameInMessage = AttributeStatic.NameArgs + "." + AttributeStatic.NameKey)]
    [ValidAuthKey(Name = nameof(Arguments) + "." + nameof(Arguments.AuthKey), NameInMessage = AttributeStatic.NameArgs + "." + AttributeStatic.NameKeyAuth)]
    [ValidApplication(Name = nameof(Arguments) + "." + nameof(Arguments.Application), NameInMessage = AttributeStatic.NameArgs + "." + AttributeStatic.NameApplications)]
    [MessageValue(Name = nameof(Arguments), Message = AttributeStatic.MsgParametres)]
    public class RequestGetFunctionsApplication : IRequestBase<ArgsGetFunctionsApplication>
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Аргументы.
        /// </summary>
        public ArgsGetFunctionsApplication Arguments { get; set; }
    }
}
