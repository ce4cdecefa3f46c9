/*
 * Base response contracts: an Alert that WebPostRequestHelper fills on failure, plus a typed
 * Result.
 */
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces;

public interface IResponseBase
{
    Alert Alert { get; set; }
}

public interface IResponseBase<T> : IResponseBase
{
    T Result { get; set; }
}
