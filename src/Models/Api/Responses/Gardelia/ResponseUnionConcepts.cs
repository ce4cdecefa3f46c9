/*
 * Response pairing an Alert with a ResultUnionConcepts report; Result starts as a new instance,
 * not null.
 */
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseUnionConcepts : Interfaces.IResponseBase<ResultUnionConcepts>
    {
        public Alert Alert { get; set; }
        public ResultUnionConcepts Result { get; set; } = new();
    }
}
