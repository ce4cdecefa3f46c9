/*
 * Response pairing an Alert with a ResultGetInfoKey that holds nullable activity and end-date
 * values.
 */
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Results;

namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseGetInfoKey : IResponseBase<ResultGetInfoKey>
    {
        public Alert Alert { get; set; }
        public ResultGetInfoKey Result { get; set; }
    }
}
