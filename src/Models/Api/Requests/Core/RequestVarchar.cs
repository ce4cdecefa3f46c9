using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
    /// <summary>
    /// Запрос символьного набора текстов
    /// </summary>
    [DataContract]
	public class RequestVarchar : RequestBase
    {
    }
}
