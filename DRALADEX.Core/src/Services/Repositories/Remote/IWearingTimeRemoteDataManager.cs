using Component.Http.Model;
using DRALADEX.Core.EnumTypes;
using System.Collections.Concurrent;

namespace DRALADEX.Core.Services.Repositories.Remote;

/// <summary>
/// Represents the wearing time remote data manager.
/// </summary>
public interface IWearingTimeRemoteDataManager
{
    /// <summary>
    /// Posts the wearing time asynchronous.
    /// </summary>
    /// <param name="wearingTimeDictionary">The earside and corresponding wearing time dictionary.</param>
    Task<Response> PostWearingTimeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary);

    /// <summary>
    /// Wearings the time data exchange asynchronous.
    /// </summary>
    /// <param name="wearingTimeDictionary">The earside and corresponding wearing time dictionary.</param>
    Task WearingTimeDataExchangeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary);
}
