/*
 * Declares cache operations as a blocking interface and a Task-returning twin with matching
 * members. IsANJCacheding and IsIndexCaching both take RequestCaching, while ReNew takes
 * RequestModeling from the general requests namespace rather than the cache one.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Cache;
using EvviVel.Models.Api.Responses.Cache;

namespace EvviVel.Interfaces.Controllers;

public interface ICache
{
    ResponseIsANJCacheding IsANJCacheding(RequestCaching request);

    ResponseIsIndexCaching IsIndexCaching(RequestCaching request);

    ResponseReNew ReNew(RequestModeling request);

    ResponseReNewSingle ReNewSingle(RequestReNewSingle request);

    ResponseSyncDbForcePull SyncDbForcePull(RequestSyncDbForcePull request);
}

public interface ICacheAsync
{
    Task<ResponseIsANJCacheding> IsANJCacheding(RequestCaching request);

    Task<ResponseIsIndexCaching> IsIndexCaching(RequestCaching request);

    Task<ResponseReNew> ReNew(RequestModeling request);

    Task<ResponseReNewSingle> ReNewSingle(RequestReNewSingle request);

    Task<ResponseSyncDbForcePull> SyncDbForcePull(RequestSyncDbForcePull request);
}
