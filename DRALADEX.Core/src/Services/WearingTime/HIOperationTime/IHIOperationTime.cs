using System.Collections.Concurrent;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.WearingTime.HIOperationTime;

/// <summary>
/// Gives operation time per ear side and notifies registered observers when it changes.
/// </summary>
public interface IHIOperationTime
{
    Task<ConcurrentDictionary<EarSide, int>> GetOperationTime();

    /// <summary>
    /// This method will have a callback method to invoke when the values are updated for operational time
    /// </summary>
    void AddObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback);
    /// <summary>
    /// Must receive the same delegate instance that was passed to AddObserver.
    /// </summary>
    void RemoveObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback);
}
