/*
 * Response pairing an Alert with a ResultModeling summary as its Result.
 */
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseModeling : Interfaces.IResponseBase<ResultModeling>
    {
        public Alert Alert { get; set; }
        public ResultModeling Result { get; set; }
    }
}
