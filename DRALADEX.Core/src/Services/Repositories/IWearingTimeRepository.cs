using Component.Http.Model;
using DRALADEX.Core.EnumTypes;
using System.Collections.Concurrent;

namespace DRALADEX.Core.Services.Repositories;

/// <summary>
/// Represents the wearing time repository service.
/// </summary>
public interface IWearingTimeRepository
{
    /// <summary>
    /// Posts the wearing time asynchronous.
    /// </summary>
    /// <param name="wearingTimeDictionary">The earside and corresponding wearing time dictionary.</param>
    Task<Response> PostWearingTimeAsync(
        ConcurrentDictionary<EarSide, int> wearingTimeDictionary);

    /// <summary>
    /// Shares the wearing time data.
    /// </summary>
    /// <param name="wearingTimeDictionary">The wearing time dictionary.</param>
    Task ShareWearingTimeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary);
}
