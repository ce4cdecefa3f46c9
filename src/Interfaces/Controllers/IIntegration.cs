/*
 * Declares integration operations in blocking and Task-returning forms with matching members.
 * GetAndWriteConfig reports only an Alert.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Integration;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.Integration;

namespace EvviVel.Interfaces.Controllers;

public interface IIntegration
{
    ResponseGetLibsKeys GetLibsKeysByLPU(RequestGetLibsKeys request);

    Alert GetAndWriteConfig(RequestGetAndWriteConfig request);

    /// <summary>
    /// Uses the same RequestCacheSnapShot as GetAndWriteSnapShotCache, so the two differ only in
    /// name and response type.
    /// </summary>
    ResponseReadAndSetSnapShotCache ReadAndSetSnapShotCache(RequestCacheSnapShot request);

    ResponseGetAndWriteSnapShotCache GetAndWriteSnapShotCache(RequestCacheSnapShot request);
}

public interface IIntegrationAsync
{
    Task<ResponseGetLibsKeys> GetLibsKeysByLPU(RequestGetLibsKeys request);

    Task<Alert> GetAndWriteConfig(RequestGetAndWriteConfig request);

    Task<ResponseReadAndSetSnapShotCache> ReadAndSetSnapShotCache(RequestCacheSnapShot request);

    Task<ResponseGetAndWriteSnapShotCache> GetAndWriteSnapShotCache(RequestCacheSnapShot request);
}
